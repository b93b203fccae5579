/*
 * Runs the main window: searching folders into the selected session's list, range filters, session
 * save and load, exports, printing, captions from a language table and the help menu's web
 * requests. Search runs on the UI thread and pumps messages, so Cancel can set the shared
 * cancelled flag between folders. SaveList and PrintList both take their rows from Rows, header
 * first, and LoadList reads back the tab-separated text SaveList writes as format 0. The help
 * actions return a message or null, and ShowMessage shows only the non-null ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace FileSearch.Ui
{
	public partial class MainForm
	{
		/// <summary>
		/// Cleared when each search starts, set by Cancel, and checked before each folder is read.
		/// </summary>
		private bool cancelled;

		private void tScan_Click(object sender, EventArgs e)
		{
			// SelectedPath is null when nothing is selected, and Search turns that into a message.
			this.FolderTree_StartClick(this.FolderTree.SelectedPath);
		}
		private void FolderTree_StartClick(string path)
		{
			this.ShowMessage(this.Search(path));
		}
		private void ShowMessage(string message)
		{
			// Null means there is nothing to tell; Search and the help methods return null on
			// success.
			if (message != null)
			{
				MessageBox.Show(this, message, this.Text);
			}
		}
		/// <summary>
		/// Lists in the selected session the files under the folder that fit the options, or
		/// returns why it cannot search.
		/// </summary>
		internal string Search(string folder)
		{
			int shown = Environment.TickCount;
			// unit is 1024 to the power of the size list's index: Bytes 1, KB 1024, MB 1,048,576,
			// GB 1,073,741,824.
			long size1 = 0, size2 = 0, unit = 1L << (10 * this.txtSizeOption.SelectedIndex);
			// Both checks return before the list is cleared, so a refused search leaves the old
			// rows in place.
			if (string.IsNullOrEmpty(folder))
			{
				return "Please choose a folder.";
			}
			// TryParse rejects decimals and empty text. When the range is unchecked, nothing is
			// parsed and both sizes stay 0.
			if (this.chkSizeRange.Checked && !(long.TryParse(this.txtSize1.Text, out size1) && long.TryParse(this.txtSize2.Text, out size2)))
			{
				return "The sizes must be whole numbers.";
			}
			List<Regex> masks = new List<Regex>();
			// Each mask becomes an anchored, case-insensitive regex. Regex.Escape turns * into \*
			// and ? into \?, and these then become .* and ., so *.txt gives ^.*\.txt$ and ?.LOG
			// gives ^.\.LOG$.
			foreach (string mask in this.txtFileMask.Text.Split(';'))
			{
				masks.Add(new Regex("^" + Regex.Escape(mask.Trim()).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase));
			}
			ListView list = this.SessionTabs.SelectedList;
			list.Items.Clear();
			// Matched by the EndUpdate after the loop; until then the list is redrawn only by the
			// periodic refresh below.
			list.BeginUpdate();
			this.cancelled = false;
			// Scan is disabled while a search runs, because DoEvents could otherwise start a
			// second search inside this one.
			this.tScan.Enabled = false;
			// The stack gives a depth-first walk. Subfolders come out in reverse of GetDirectories
			// order, so the rows are not sorted.
			Stack<string> folders = new Stack<string>();
			folders.Push(folder);
			while (folders.Count > 0 && !this.cancelled)
			{
				// If reading a folder throws, its subfolders are not queued; rows already added
				// from it stay.
				try
				{
					DirectoryInfo current = new DirectoryInfo(folders.Pop());
					// A file is kept if any mask fits its name and it passes each checked range.
					// Both ends are inclusive, so 1 to 2 KB keeps lengths 1024 to 2048, and dates
					// compare by day, with the time of day dropped.
					foreach (FileInfo file in current.GetFiles())
					{
						// A name without an extension fits "*.*" as it does on Windows.
						if (masks.Exists(mask => mask.IsMatch(file.Name) || (!file.Name.Contains(".") && mask.IsMatch(file.Name + ".")))
							&& (!this.chkSizeRange.Checked || (file.Length >= size1 * unit && file.Length <= size2 * unit))
							&& (!this.chkDateRange.Checked || (file.LastWriteTime.Date >= this.txtDate1.Value.Date && file.LastWriteTime.Date <= this.txtDate2.Value.Date)))
						{
							// The cells are name, folder, length in bytes and local modified time,
							// in the column order that Rows and SaveList use.
							list.Items.Add(new ListViewItem(new string[] { file.Name, file.DirectoryName, file.Length.ToString(), file.LastWriteTime.ToString() }));
						}
					}
					foreach (DirectoryInfo child in current.GetDirectories())
					{
						folders.Push(child.FullName);
					}
				}
				catch (SystemException)
				{
				}
				// The list is drawn anew twice a second: drawing it after each file would take longer than the search.
				if (Environment.TickCount - shown > 500)
				{
					list.EndUpdate();
					list.BeginUpdate();
					shown = Environment.TickCount;
				}
				// Lets the window repaint and handle clicks, Cancel among them, once per folder.
				// The flag is seen at the next loop test, so the current folder is finished first.
				Application.DoEvents();
			}
			list.EndUpdate();
			// Also reached after a cancel, so Scan is usable again.
			this.tScan.Enabled = true;
			return null;
		}
		private void tCancel_Click(object sender, EventArgs e)
		{
			this.cancelled = true;
		}
		private void chkSizeRange_CheckedChanged(object sender, EventArgs e)
		{
			// One checkbox drives three controls. The designer calls this once at start-up so they
			// match the box from the start.
			this.txtSize1.Enabled = this.txtSize2.Enabled = this.txtSizeOption.Enabled = this.chkSizeRange.Checked;
		}
		private void chkDateRange_CheckedChanged(object sender, EventArgs e)
		{
			this.txtDate1.Enabled = this.txtDate2.Enabled = this.chkDateRange.Checked;
		}
		private void m_close_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void m_AlwaysOnTop_Click(object sender, EventArgs e)
		{
			// Flips TopMost and sets the menu check mark to the same new value.
			this.TopMost = this.m_AlwaysOnTop.Checked = !this.TopMost;
		}
		/// <summary>
		/// Sets the captions from Languages.txt: a row a control, its property name, then English,
		/// French, Dutch and Spanish, in the order of the language items.
		/// </summary>
		private void Language_Click(object sender, EventArgs e)
		{
			// Column 0 holds the property name, so the item at index i reads column i + 1: English
			// is column 1, French column 2.
			int column = this.m_Language.DropDownItems.IndexOf((ToolStripItem)sender) + 1;
			// The file is read from the program's folder on each click, including the
			// constructor's English call; if it is missing, the read throws.
			foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages.txt")))
			{
				string[] cells = line.Split('\t');
				// cells[0] must name a non-public instance property of MainForm whose value has a
				// Text property; otherwise GetProperty returns null and this line throws.
				object control = typeof(MainForm).GetProperty(cells[0], BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this, null);
				control.GetType().GetProperty("Text").SetValue(control, cells[column], null);
			}
			foreach (ToolStripMenuItem item in this.m_Language.DropDownItems)
			{
				// Only the clicked language stays checked.
				item.Checked = item == sender;
			}
		}
		private void m_newSession_Click(object sender, EventArgs e)
		{
			this.SessionTabs.AddSession();
		}
		private void m_SaveResult_Click(object sender, EventArgs e)
		{
			// Format 0 is the tab-separated text that LoadList reads back.
			this.SaveAs("Result|*.txt", 0);
		}
		private void m_LoadResult_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Result|*.txt";
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					this.LoadList(dialog.FileName);
				}
			}
		}
		private void tSaveCSV_Click(object sender, EventArgs e)
		{
			this.SaveAs("CSV|*.csv", 1);
		}
		private void tSaveHTML_Click(object sender, EventArgs e)
		{
			this.SaveAs("HTML|*.html", 2);
		}
		private void tSaveExcel_Click(object sender, EventArgs e)
		{
			this.SaveAs("Excel|*.xls", 3);
		}
		private void SaveAs(string filter, int format)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = filter;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					this.SaveList(dialog.FileName, format);
				}
			}
		}
		/// <summary>
		/// A format a row: what opens the file, each row and each cell, and what ends the file.
		/// </summary>
		private static readonly string[][] Formats = new string[][]
		{
			new string[] { "", "", "\t", "\r\n", "" },
			new string[] { "", "\"", "\",\"", "\"\r\n", "" },
			new string[] { "<html><body><table>\r\n", "<tr><td>", "</td><td>", "</td></tr>\r\n", "</table></body></html>\r\n" },
			new string[] { "<?xml version=\"1.0\"?>\r\n<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"><Worksheet ss:Name=\"Result\"><Table>\r\n",
				"<Row><Cell><Data ss:Type=\"String\">", "</Data></Cell><Cell><Data ss:Type=\"String\">", "</Data></Cell></Row>\r\n", "</Table></Worksheet></Workbook>\r\n" }
		};
		/// <summary>
		/// Writes the selected session's rows, header first, as tab-separated text (0), CSV (1), HTML (2) or an XML Spreadsheet (3).
		/// </summary>
		internal void SaveList(string path, int format)
		{
			// Each row is parts[1], then the cells joined by parts[2], then parts[3]; in CSV, the
			// cells x and y become "x","y" followed by CR LF.
			string[] parts = Formats[format];
			StringBuilder text = new StringBuilder(parts[0]);
			foreach (string[] row in this.Rows())
			{
				// Escaping follows the format: CSV doubles quotes, HTML and XML encode markup
				// characters, and plain text is written unchanged.
				IEnumerable<string> cells = row.Select(cell => format == 1 ? cell.Replace("\"", "\"\"") : format == 2 ? WebUtility.HtmlEncode(cell) : format == 3 ? SecurityElement.Escape(cell) : cell);
				text.Append(parts[1]).Append(string.Join(parts[2], cells)).Append(parts[3]);
			}
			// The whole text goes out in one write, which replaces any existing file.
			File.WriteAllText(path, text.Append(parts[4]).ToString());
		}
		internal void LoadList(string path)
		{
			// Skip(1) drops the header line. Each remaining line splits on tabs into one item and
			// its subitems, all added to a new session from AddSession.
			this.SessionTabs.AddSession().Items.AddRange(File.ReadAllLines(path).Skip(1).Select(line => new ListViewItem(line.Split('\t'))).ToArray());
		}
		private List<string[]> Rows()
		{
			ListView list = this.SessionTabs.SelectedList;
			List<string[]> rows = new List<string[]>();
			// The header row comes first, from the column captions; then comes one row per item,
			// whose first cell is the item's own text.
			rows.Add(list.Columns.Cast<ColumnHeader>().Select(column => column.Text).ToArray());
			foreach (ListViewItem item in list.Items)
			{
				rows.Add(item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray());
			}
			return rows;
		}
		private void tPrint_Click(object sender, EventArgs e)
		{
			using (PrintDialog dialog = new PrintDialog())
			{
				dialog.Document = this.PrintList();
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					dialog.Document.Print();
				}
			}
		}
		/// <summary>
		/// A document of the selected session's rows, header first, a line a row, on as many pages as they need.
		/// </summary>
		internal PrintDocument PrintList()
		{
			List<string[]> rows = this.Rows();
			// The handler captures next and keeps it across PrintPage calls, so each page starts
			// at the first row not yet printed.
			int next = 0;
			PrintDocument document = new PrintDocument();
			document.PrintPage += (sender, e) =>
			{
				float y = e.MarginBounds.Top, height = this.Font.GetHeight(e.Graphics);
				StringFormat format = new StringFormat();
				// Cells are joined with tabs, and the tabs line up on a stop a quarter of the
				// margin width across.
				format.SetTabStops(0, new float[] { e.MarginBounds.Width / 4f });
				for (; next < rows.Count && y + height <= e.MarginBounds.Bottom; next++, y += height)
				{
					e.Graphics.DrawString(string.Join("\t", rows[next]), this.Font, Brushes.Black, e.MarginBounds.Left, y, format);
				}
				// True makes the document raise PrintPage again for another page.
				e.HasMorePages = next < rows.Count;
			};
			return document;
		}
		/// <summary>
		/// Read once from the app configuration. Page names are appended straight to it, so the
		/// setting must end with a slash.
		/// </summary>
		private static readonly string SiteAddress = ConfigurationManager.AppSettings["Site"];

		private void m_BuyNow_Click(object sender, EventArgs e)
		{
			this.ShowMessage(OpenPage(SiteAddress + "buy"));
		}
		private void m_UserManual_Click(object sender, EventArgs e)
		{
			this.ShowMessage(OpenPage(SiteAddress + "manual"));
		}
		private void m_CreateTicket_Click(object sender, EventArgs e)
		{
			this.ShowMessage(OpenPage(SiteAddress + "ticket"));
		}
		internal static string OpenPage(string address)
		{
			try
			{
				Process.Start(address);
				// Null means the page opened, so no message is shown.
				return null;
			}
			catch (Win32Exception)
			{
				return "No web browser could be started. The page is at " + address;
			}
		}
		private void m_Activate_Click(object sender, EventArgs e)
		{
			// InputBox returns an empty string on Cancel, and Activate answers that without
			// sending a request.
			this.ShowMessage(Activate(SiteAddress, Interaction.InputBox("Licence key:", this.Text, "", -1, -1)));
		}
		/// <summary>
		/// Has the licence server check the key and tells its answer. Nothing is unlocked or stored here.
		/// </summary>
		internal static string Activate(string site, string key)
		{
			if (key.Trim().Length == 0)
			{
				return "Please enter a licence key.";
			}
			try
			{
				// The trimmed key is escaped into the query. Only an answer of exactly OK, after
				// Ask trims it, counts as accepted.
				return Ask(site + "activate?key=" + Uri.EscapeDataString(key.Trim())) == "OK" ? "The licence key was accepted." : "The licence key is not valid.";
			}
			catch (WebException)
			{
				return "The licence server could not be reached.";
			}
		}
		private void m_CheckUpdate_Click(object sender, EventArgs e)
		{
			this.ShowMessage(CheckUpdate(SiteAddress));
		}
		internal static string CheckUpdate(string site)
		{
			try
			{
				string latest = Ask(site + "version");
				// Text after a plus sign in ProductVersion is dropped before parsing. Version
				// compares the parts as numbers, so a site answer of 1.2 against 1.10.0 gives the
				// latest-version message.
				return new Version(latest) > new Version(Application.ProductVersion.Split('+')[0]) ? "Version " + latest + " is available." : "You have the latest version.";
			}
			catch (WebException)
			{
				return "The update site could not be reached.";
			}
		}
		private static string Ask(string address)
		{
			using (WebClient client = new WebClient())
			{
				// Trimming drops a trailing newline, so the answer can be compared or parsed.
				return client.DownloadString(address).Trim();
			}
		}
		private void m_AboutUs_Click(object sender, EventArgs e)
		{
			this.ShowMessage(Application.ProductName + " " + Application.ProductVersion);
		}
	}
}
