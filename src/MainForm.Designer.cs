using System;
using System.Drawing;
using System.Windows.Forms;

namespace FileSearch.Ui
{
	public partial class MainForm
	{
		private Panel _OptionsPanel;
		private MenuStrip _tMenu;
		private ToolStripMenuItem _m_file, _m_newSession, _m_SaveResult, _m_LoadResult, _m_close, _m_action, _m_view, _m_Language, _mEnglish, _mFrench, _mDutch, _mSpanish,
			_m_AlwaysOnTop, _m_help, _m_BuyNow, _m_Activate, _m_UserManual, _m_CheckUpdate, _m_CreateTicket, _m_AboutUs;
		private ToolStripSeparator _FileMenuSeparatorOne, _FileMenuSeparatorTwo, _LanguageSeparator, _sep_buynow, _HelpSeparator, _TicketSeparator, _ExportSeparator;
		private ToolStrip _ts_main;
		private ToolStripButton _tScan, _tCancel, _tSaveExcel, _tSaveCSV, _tSaveHTML, _tPrint;
		private rLD9iiwSnMfFuANMW0r.SearchTabControl _SessionTabs;
		private jfQG7JjM9MJpXTlHuW.FolderTreeView _FolderTree;
		private Label _Label5, _lblFilter, _FirstLabel, _Label3;
		private DateTimePicker _txtDate1, _txtDate2;
		private ComboBox _txtFileMask, _txtSizeOption;
		private CheckBox _chkSizeRange, _chkDateRange;
		private TextBox _txtSize1, _txtSize2;

		public MainForm()
		{
			this.InitializeComponent();
			this.Language_Click(this.mEnglish, EventArgs.Empty);
		}
		private void InitializeComponent()
		{
			this.tMenu = new MenuStrip();
			this.m_file = new ToolStripMenuItem();
			this.m_newSession = new ToolStripMenuItem();
			this.FileMenuSeparatorOne = new ToolStripSeparator();
			this.m_SaveResult = new ToolStripMenuItem();
			this.m_LoadResult = new ToolStripMenuItem();
			this.FileMenuSeparatorTwo = new ToolStripSeparator();
			this.m_close = new ToolStripMenuItem();
			this.m_action = new ToolStripMenuItem();
			this.m_view = new ToolStripMenuItem();
			this.m_Language = new ToolStripMenuItem();
			this.mEnglish = new ToolStripMenuItem("English");
			this.mFrench = new ToolStripMenuItem("Français");
			this.mDutch = new ToolStripMenuItem("Nederlands");
			this.mSpanish = new ToolStripMenuItem("Español");
			this.LanguageSeparator = new ToolStripSeparator();
			this.m_AlwaysOnTop = new ToolStripMenuItem();
			this.m_help = new ToolStripMenuItem();
			this.m_BuyNow = new ToolStripMenuItem();
			this.m_Activate = new ToolStripMenuItem();
			this.sep_buynow = new ToolStripSeparator();
			this.m_UserManual = new ToolStripMenuItem();
			this.HelpSeparator = new ToolStripSeparator();
			this.m_CheckUpdate = new ToolStripMenuItem();
			this.m_CreateTicket = new ToolStripMenuItem();
			this.TicketSeparator = new ToolStripSeparator();
			this.m_AboutUs = new ToolStripMenuItem();
			this.ts_main = new ToolStrip();
			this.tScan = new ToolStripButton();
			this.tCancel = new ToolStripButton();
			this.ExportSeparator = new ToolStripSeparator();
			this.tSaveExcel = new ToolStripButton();
			this.tSaveCSV = new ToolStripButton();
			this.tSaveHTML = new ToolStripButton();
			this.tPrint = new ToolStripButton();
			this.OptionsPanel = new Panel();
			this.Label5 = new Label();
			this.FolderTree = new jfQG7JjM9MJpXTlHuW.FolderTreeView();
			this.lblFilter = new Label();
			this.txtFileMask = new ComboBox();
			this.chkSizeRange = new CheckBox();
			this.txtSize1 = new TextBox();
			this.Label3 = new Label();
			this.txtSize2 = new TextBox();
			this.txtSizeOption = new ComboBox();
			this.chkDateRange = new CheckBox();
			this.txtDate1 = new DateTimePicker();
			this.FirstLabel = new Label();
			this.txtDate2 = new DateTimePicker();
			this.SessionTabs = new rLD9iiwSnMfFuANMW0r.SearchTabControl();
			this.tMenu.Items.AddRange(new ToolStripItem[] { this.m_file, this.m_action, this.m_view, this.m_help });
			this.m_file.DropDownItems.AddRange(new ToolStripItem[] { this.m_newSession, this.FileMenuSeparatorOne, this.m_SaveResult, this.m_LoadResult, this.FileMenuSeparatorTwo, this.m_close });
			this.m_view.DropDownItems.AddRange(new ToolStripItem[] { this.m_Language, this.LanguageSeparator, this.m_AlwaysOnTop });
			this.m_Language.DropDownItems.AddRange(new ToolStripItem[] { this.mEnglish, this.mFrench, this.mDutch, this.mSpanish });
			foreach (ToolStripItem item in this.m_Language.DropDownItems)
			{
				item.Click += new EventHandler(this.Language_Click);
			}
			this.m_help.DropDownItems.AddRange(new ToolStripItem[] { this.m_BuyNow, this.m_Activate, this.sep_buynow, this.m_UserManual, this.HelpSeparator, this.m_CheckUpdate, this.m_CreateTicket, this.TicketSeparator, this.m_AboutUs });
			this.ts_main.Items.AddRange(new ToolStripItem[] { this.tScan, this.tCancel, this.ExportSeparator, this.tSaveExcel, this.tSaveCSV, this.tSaveHTML, this.tPrint });
			this.OptionsPanel.Dock = DockStyle.Left;
			this.OptionsPanel.Width = 224;
			this.Place(this.Label5, 4, 4, 214, 16);
			this.Place(this.FolderTree, 4, 22, 214, 280);
			this.Place(this.lblFilter, 4, 308, 214, 16);
			this.Place(this.txtFileMask, 4, 326, 214, 21);
			this.Place(this.chkSizeRange, 4, 354, 214, 20);
			this.Place(this.txtSize1, 4, 376, 58, 21);
			this.Place(this.Label3, 64, 379, 34, 16);
			this.Place(this.txtSize2, 100, 376, 58, 21);
			this.Place(this.txtSizeOption, 162, 376, 56, 21);
			this.Place(this.chkDateRange, 4, 406, 214, 20);
			this.Place(this.txtDate1, 4, 428, 214, 21);
			this.Place(this.FirstLabel, 4, 453, 214, 16);
			this.Place(this.txtDate2, 4, 471, 214, 21);
			this.txtFileMask.Text = "*.*";
			this.txtSizeOption.DropDownStyle = ComboBoxStyle.DropDownList;
			this.txtSizeOption.Items.AddRange(new object[] { "Bytes", "KB", "MB", "GB" });
			this.txtSizeOption.SelectedIndex = 0;
			this.txtDate1.Format = DateTimePickerFormat.Short;
			this.txtDate2.Format = DateTimePickerFormat.Short;
			this.chkSizeRange_CheckedChanged(this, EventArgs.Empty);
			this.chkDateRange_CheckedChanged(this, EventArgs.Empty);
			this.SessionTabs.Dock = DockStyle.Fill;
			this.SessionTabs.AddSession();
			this.Controls.AddRange(new Control[] { this.SessionTabs, this.OptionsPanel, this.ts_main, this.tMenu });
			this.MainMenuStrip = this.tMenu;
			this.ClientSize = new Size(800, 560);
			this.Text = "File Search";
		}
		private void Place(Control control, int x, int y, int width, int height)
		{
			control.SetBounds(x, y, width, height);
			this.OptionsPanel.Controls.Add(control);
		}
	}
}
