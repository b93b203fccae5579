/*
 * Exposes the form's child controls through properties that each wrap a private backing field, so
 * the rest of the form reads and assigns controls through the property rather than the field.
 * Getters just return the field. Every setter is marked Synchronized, so assignments on one form
 * instance take a lock on that instance and run one at a time. For the controls whose events the
 * form listens to, the setter unhooks the form's method from the control it currently holds,
 * stores the new control, then hooks the method onto it. Handlers therefore follow whichever
 * control was assigned last, and assigning null leaves none attached.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FileSearch.Ui
{
	public partial class MainForm : KsRGTADJMIka3WxV3i.DesignerFormBase
	{
		/// <summary>
		/// The setter only stores the reference. Replacing this panel does not move any event
		/// wiring or child controls over to the new one.
		/// </summary>
		internal virtual Panel OptionsPanel
		{
			get
			{
				Panel result = this._OptionsPanel;
				return result;
			}
			// Only the setter carries the lock. The getter above returns whatever the field holds
			// at the moment it is read.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._OptionsPanel = value;
			}
		}
		/// <summary>
		/// This setter also only stores the reference. Swapping the strip here does not rewire the
		/// menu items' Click handlers, because that wiring is tied to each item's own property, not
		/// to this strip.
		/// </summary>
		internal virtual MenuStrip tMenu
		{
			get
			{
				MenuStrip result = this._tMenu;
				return result;
			}
			// MethodImplOptions.Synchronized on an instance member locks on this. This setter
			// therefore shares one lock with every other setter in the class, so two threads
			// assigning different controls on the same form still wait for each other.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._tMenu = value;
			}
		}
		internal virtual ToolStripMenuItem m_file
		{
			get
			{
				ToolStripMenuItem result = this._m_file;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._m_file = value;
			}
		}
		/// <summary>
		/// This is the first property whose setter wires an event. Assigning an item here is what
		/// connects its Click to m_newSession_Click, so an item stored in the field any other way
		/// never reaches that handler.
		/// </summary>
		internal virtual ToolStripMenuItem m_newSession
		{
			get
			{
				ToolStripMenuItem result = this._m_newSession;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// A new delegate is built on every call, yet the removal below still finds the
				// earlier subscription. Delegates compare equal when they point at the same method
				// on the same target object.
				EventHandler handler = new EventHandler(this.m_newSession_Click);
				// The old item must be read before the field is overwritten. Reading it afterwards
				// would unhook the new item instead and leave the old one still calling the
				// handler.
				ToolStripMenuItem item = this._m_newSession;
				// This null check covers the first assignment, when the field has never held an
				// item, and any assignment that follows one that stored null.
				if (item != null)
				{
					// Removing a handler that was never added does nothing, so this step cannot
					// fail if the old item was not subscribed.
					item.Click -= handler;
				}
				this._m_newSession = value;
				item = this._m_newSession;
				if (item != null)
				{
					// Worked case: assign item A, then item B. The first call skips the removal
					// because the field is null, then adds the handler to A. The second call
					// removes it from A and adds it to B, so only B still reaches
					// m_newSession_Click.
					item.Click += handler;
				}
			}
		}
		internal virtual ToolStripSeparator FileMenuSeparatorOne
		{
			get
			{
				ToolStripSeparator result = this._FileMenuSeparatorOne;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._FileMenuSeparatorOne = value;
			}
		}
		internal virtual ToolStripMenuItem m_SaveResult
		{
			get
			{
				ToolStripMenuItem result = this._m_SaveResult;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// This is the same swap as m_newSession, bound to m_SaveResult_Click instead. Each
				// wired property names its own field and its own handler, so a copied block must
				// have both changed.
				EventHandler handler = new EventHandler(this.m_SaveResult_Click);
				ToolStripMenuItem item = this._m_SaveResult;
				if (item != null)
				{
					item.Click -= handler;
				}
				this._m_SaveResult = value;
				item = this._m_SaveResult;
				if (item != null)
				{
					item.Click += handler;
				}
			}
		}
		internal virtual ToolStripMenuItem m_LoadResult
		{
			get
			{
				ToolStripMenuItem result = this._m_LoadResult;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Assigning the same item twice in a row still leaves one subscription. On the
				// second call the removal takes off the handler added by the first call before it
				// is added again.
				EventHandler handler = new EventHandler(this.m_LoadResult_Click);
				ToolStripMenuItem item = this._m_LoadResult;
				if (item != null)
				{
					item.Click -= handler;
				}
				this._m_LoadResult = value;
				item = this._m_LoadResult;
				if (item != null)
				{
					item.Click += handler;
				}
			}
		}
		internal virtual ToolStripSeparator FileMenuSeparatorTwo
		{
			get
			{
				ToolStripSeparator result = this._FileMenuSeparatorTwo;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._FileMenuSeparatorTwo = value;
			}
		}
		internal virtual ToolStripMenuItem m_close
		{
			get
			{
				ToolStripMenuItem result = this._m_close;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Storing null here unhooks m_close_Click from the current item and then stops,
				// because the second null check skips the add.
				EventHandler handler = new EventHandler(this.m_close_Click);
				ToolStripMenuItem item = this._m_close;
				if (item != null)
				{
					item.Click -= handler;
				}
				this._m_close = value;
				item = this._m_close;
				if (item != null)
				{
					item.Click += handler;
				}
			}
		}
		/// <summary>
		/// This setter hooks no event, and neither do the setters of m_view, m_Language and m_help.
		/// </summary>
		internal virtual ToolStripMenuItem m_action
		{
			get
			{
				ToolStripMenuItem result = this._m_action;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._m_action = value;
			}
		}
		internal virtual ToolStripMenuItem m_view
		{
			get
			{
				ToolStripMenuItem result = this._m_view;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._m_view = value;
			}
		}
		internal virtual ToolStripMenuItem m_Language
		{
			get
			{
				ToolStripMenuItem result = this._m_Language;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._m_Language = value;
			}
		}
		/// <summary>
		/// The setters of the four language items, mEnglish, mFrench, mDutch and mSpanish, only
		/// store the reference and subscribe nothing, unlike m_AlwaysOnTop below.
		/// </summary>
		internal virtual ToolStripMenuItem mEnglish
		{
			get
			{
				ToolStripMenuItem result = this._mEnglish;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._mEnglish = value;
			}
		}
		internal virtual ToolStripMenuItem mFrench
		{
			get
			{
				ToolStripMenuItem result = this._mFrench;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._mFrench = value;
			}
		}
		internal virtual ToolStripMenuItem mDutch
		{
			get
			{
				ToolStripMenuItem result = this._mDutch;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._mDutch = value;
			}
		}
		internal virtual ToolStripMenuItem mSpanish
		{
			get
			{
				ToolStripMenuItem result = this._mSpanish;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._mSpanish = value;
			}
		}
		internal virtual ToolStripSeparator LanguageSeparator
		{
			get
			{
				ToolStripSeparator result = this._LanguageSeparator;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._LanguageSeparator = value;
			}
		}
		internal virtual ToolStripMenuItem m_AlwaysOnTop
		{
			get
			{
				ToolStripMenuItem result = this._m_AlwaysOnTop;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// This is wired to Click, not CheckedChanged. Setting the item's Checked property
				// from code does not raise Click, so that path never reaches m_AlwaysOnTop_Click.
				EventHandler handler = new EventHandler(this.m_AlwaysOnTop_Click);
				ToolStripMenuItem item = this._m_AlwaysOnTop;
				if (item != null)
				{
					item.Click -= handler;
				}
				this._m_AlwaysOnTop = value;
				item = this._m_AlwaysOnTop;
				if (item != null)
				{
					item.Click += handler;
				}
			}
		}
		internal virtual ToolStripMenuItem m_help
		{
			get
			{
				ToolStripMenuItem result = this._m_help;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._m_help = value;
			}
		}
		internal virtual ToolStripMenuItem m_BuyNow
		{
			get
			{
				ToolStripMenuItem result = this._m_BuyNow;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.m_BuyNow_Click);
				ToolStripMenuItem item = this._m_BuyNow;
				if (item != null)
				{
					item.Click -= handler;
				}
				this._m_BuyNow = value;
				item = this._m_BuyNow;
				if (item != null)
				{
					item.Click += handler;
				}
			}
		}
		internal virtual ToolStripMenuItem m_Activate
		{
			get
			{
				ToolStripMenuItem result = this._m_Activate;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.m_Activate_Click);
				ToolStripMenuItem item = this._m_Activate;
				if (item != null)
				{
					item.Click -= handler;
				}
				this._m_Activate = value;
				item = this._m_Activate;
				if (item != null)
				{
					item.Click += handler;
				}
			}
		}
		internal virtual ToolStripSeparator sep_buynow
		{
			get
			{
				ToolStripSeparator result = this._sep_buynow;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._sep_buynow = value;
			}
		}
		internal virtual ToolStripMenuItem m_UserManual
		{
			get
			{
				ToolStripMenuItem result = this._m_UserManual;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.m_UserManual_Click);
				ToolStripMenuItem item = this._m_UserManual;
				if (item != null)
				{
					item.Click -= handler;
				}
				this._m_UserManual = value;
				item = this._m_UserManual;
				if (item != null)
				{
					item.Click += handler;
				}
			}
		}
		internal virtual ToolStripSeparator HelpSeparator
		{
			get
			{
				ToolStripSeparator result = this._HelpSeparator;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._HelpSeparator = value;
			}
		}
		internal virtual ToolStripMenuItem m_CheckUpdate
		{
			get
			{
				ToolStripMenuItem result = this._m_CheckUpdate;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The handler moves while the lock is held. Two concurrent setters therefore
				// cannot both read the same old item and leave it subscribed, although an unlocked
				// getter may still return either the old or the new item.
				EventHandler handler = new EventHandler(this.m_CheckUpdate_Click);
				ToolStripMenuItem item = this._m_CheckUpdate;
				if (item != null)
				{
					item.Click -= handler;
				}
				this._m_CheckUpdate = value;
				item = this._m_CheckUpdate;
				if (item != null)
				{
					item.Click += handler;
				}
			}
		}
		internal virtual ToolStripMenuItem m_CreateTicket
		{
			get
			{
				ToolStripMenuItem result = this._m_CreateTicket;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.m_CreateTicket_Click);
				ToolStripMenuItem item = this._m_CreateTicket;
				if (item != null)
				{
					item.Click -= handler;
				}
				this._m_CreateTicket = value;
				item = this._m_CreateTicket;
				if (item != null)
				{
					item.Click += handler;
				}
			}
		}
		internal virtual ToolStripSeparator TicketSeparator
		{
			get
			{
				ToolStripSeparator result = this._TicketSeparator;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TicketSeparator = value;
			}
		}
		internal virtual ToolStripMenuItem m_AboutUs
		{
			get
			{
				ToolStripMenuItem result = this._m_AboutUs;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.m_AboutUs_Click);
				ToolStripMenuItem item = this._m_AboutUs;
				if (item != null)
				{
					item.Click -= handler;
				}
				this._m_AboutUs = value;
				item = this._m_AboutUs;
				if (item != null)
				{
					item.Click += handler;
				}
			}
		}
		/// <summary>
		/// This setter only stores the reference, as with tMenu. Each button below carries its own
		/// wiring through its own property.
		/// </summary>
		internal virtual ToolStrip ts_main
		{
			get
			{
				ToolStrip result = this._ts_main;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ts_main = value;
			}
		}
		internal virtual ToolStripButton tScan
		{
			get
			{
				ToolStripButton result = this._tScan;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// ToolStripButton raises Click as an EventHandler, just as the menu items do, so
				// the same swap applies unchanged; only the local is typed as a button.
				EventHandler handler = new EventHandler(this.tScan_Click);
				ToolStripButton button = this._tScan;
				if (button != null)
				{
					button.Click -= handler;
				}
				this._tScan = value;
				button = this._tScan;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}
		internal virtual ToolStripButton tCancel
		{
			get
			{
				ToolStripButton result = this._tCancel;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Each button has its own field and handler. Replacing tScan has no effect on
				// tCancel's subscription, and replacing tCancel has none on tScan's.
				EventHandler handler = new EventHandler(this.tCancel_Click);
				ToolStripButton button = this._tCancel;
				if (button != null)
				{
					button.Click -= handler;
				}
				this._tCancel = value;
				button = this._tCancel;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}
		internal virtual ToolStripSeparator ExportSeparator
		{
			get
			{
				ToolStripSeparator result = this._ExportSeparator;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ExportSeparator = value;
			}
		}
		internal virtual ToolStripButton tSaveExcel
		{
			get
			{
				ToolStripButton result = this._tSaveExcel;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.tSaveExcel_Click);
				ToolStripButton button = this._tSaveExcel;
				if (button != null)
				{
					button.Click -= handler;
				}
				this._tSaveExcel = value;
				button = this._tSaveExcel;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}
		internal virtual ToolStripButton tSaveCSV
		{
			get
			{
				ToolStripButton result = this._tSaveCSV;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.tSaveCSV_Click);
				ToolStripButton button = this._tSaveCSV;
				if (button != null)
				{
					button.Click -= handler;
				}
				this._tSaveCSV = value;
				button = this._tSaveCSV;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}
		internal virtual ToolStripButton tSaveHTML
		{
			get
			{
				ToolStripButton result = this._tSaveHTML;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.tSaveHTML_Click);
				ToolStripButton button = this._tSaveHTML;
				if (button != null)
				{
					button.Click -= handler;
				}
				this._tSaveHTML = value;
				button = this._tSaveHTML;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}
		internal virtual ToolStripButton tPrint
		{
			get
			{
				ToolStripButton result = this._tPrint;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.tPrint_Click);
				ToolStripButton button = this._tPrint;
				if (button != null)
				{
					button.Click -= handler;
				}
				this._tPrint = value;
				button = this._tPrint;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}
		/// <summary>
		/// This setter only stores the reference. It subscribes to no event of this tab control.
		/// </summary>
		internal virtual rLD9iiwSnMfFuANMW0r.SearchTabControl SessionTabs
		{
			get
			{
				rLD9iiwSnMfFuANMW0r.SearchTabControl result = this._SessionTabs;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._SessionTabs = value;
			}
		}
		internal virtual jfQG7JjM9MJpXTlHuW.FolderTreeView FolderTree
		{
			get
			{
				jfQG7JjM9MJpXTlHuW.FolderTreeView result = this._FolderTree;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// This uses the same swap as the menu items, but with the folder tree's own
				// StartClick delegate type. FolderTree_StartClick must keep the signature that this
				// delegate declares, or this line will not compile.
				jfQG7JjM9MJpXTlHuW.FolderTreeView.FolderTreeStartHandler handler = new jfQG7JjM9MJpXTlHuW.FolderTreeView.FolderTreeStartHandler(this.FolderTree_StartClick);
				// The old tree is read before the overwrite for the same reason as with the menu
				// items: StartClick must come off the tree being replaced.
				jfQG7JjM9MJpXTlHuW.FolderTreeView tree = this._FolderTree;
				if (tree != null)
				{
					tree.StartClick -= handler;
				}
				this._FolderTree = value;
				tree = this._FolderTree;
				if (tree != null)
				{
					tree.StartClick += handler;
				}
			}
		}
		internal virtual Label Label5
		{
			get
			{
				Label result = this._Label5;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label5 = value;
			}
		}
		/// <summary>
		/// This setter only stores the reference. Nothing on this picker is subscribed through the
		/// property, unlike chkDateRange.
		/// </summary>
		internal virtual DateTimePicker txtDate2
		{
			get
			{
				DateTimePicker result = this._txtDate2;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._txtDate2 = value;
			}
		}
		internal virtual ComboBox txtFileMask
		{
			get
			{
				ComboBox result = this._txtFileMask;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._txtFileMask = value;
			}
		}
		internal virtual Label lblFilter
		{
			get
			{
				Label result = this._lblFilter;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lblFilter = value;
			}
		}
		/// <summary>
		/// This setter attaches no handler. Its selection, like the text of txtSize1 and txtSize2,
		/// is only seen when something reads it.
		/// </summary>
		internal virtual ComboBox txtSizeOption
		{
			get
			{
				ComboBox result = this._txtSizeOption;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._txtSizeOption = value;
			}
		}
		internal virtual CheckBox chkSizeRange
		{
			get
			{
				CheckBox result = this._chkSizeRange;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// This hooks CheckedChanged rather than Click. The handler therefore also runs
				// when Checked is set from code, and it runs on each change in either direction.
				EventHandler handler = new EventHandler(this.chkSizeRange_CheckedChanged);
				CheckBox checkBox = this._chkSizeRange;
				if (checkBox != null)
				{
					checkBox.CheckedChanged -= handler;
				}
				this._chkSizeRange = value;
				checkBox = this._chkSizeRange;
				if (checkBox != null)
				{
					checkBox.CheckedChanged += handler;
				}
			}
		}
		internal virtual DateTimePicker txtDate1
		{
			get
			{
				DateTimePicker result = this._txtDate1;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._txtDate1 = value;
			}
		}
		internal virtual TextBox txtSize1
		{
			get
			{
				TextBox result = this._txtSize1;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._txtSize1 = value;
			}
		}
		internal virtual CheckBox chkDateRange
		{
			get
			{
				CheckBox result = this._chkDateRange;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// This is the same CheckedChanged swap as chkSizeRange, with its own handler.
				// Subscribing does not raise the event, so attaching a box that is already checked
				// does not run the handler.
				EventHandler handler = new EventHandler(this.chkDateRange_CheckedChanged);
				CheckBox checkBox = this._chkDateRange;
				if (checkBox != null)
				{
					checkBox.CheckedChanged -= handler;
				}
				this._chkDateRange = value;
				checkBox = this._chkDateRange;
				if (checkBox != null)
				{
					checkBox.CheckedChanged += handler;
				}
			}
		}
		internal virtual Label FirstLabel
		{
			get
			{
				Label result = this._FirstLabel;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._FirstLabel = value;
			}
		}
		internal virtual Label Label3
		{
			get
			{
				Label result = this._Label3;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label3 = value;
			}
		}
		/// <summary>
		/// This setter only stores the reference, as with txtFileMask, and hooks nothing onto the
		/// new text box.
		/// </summary>
		internal virtual TextBox txtSize2
		{
			get
			{
				TextBox result = this._txtSize2;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._txtSize2 = value;
			}
		}
	}
}
