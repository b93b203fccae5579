/*
 * Tests sessions, saving, loading, exports and printing on a real MainForm. Its list is filled by
 * searching temporary folders built with SearchTests.Folder.
 */
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using FileSearch.Ui;
using Xunit;

namespace FileSearch.Tests
{
	public class ResultTests
	{
		/// <summary>
		/// Reads every item's cells, like the form's own Rows but without the header row.
		/// </summary>
		private static string[][] Rows(ListView list)
		{
			return list.Items.Cast<ListViewItem>().Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray()).ToArray();
		}

		[Fact]
		public void NewSessionKeepsTheOldRows()
		{
			using (MainForm form = new MainForm())
			{
				// The first session's list object is kept so that it can be checked after a new
				// session is opened.
				form.Search(SearchTests.Folder("a.txt"));
				ListView first = form.SessionTabs.SelectedList;
				form.m_newSession.PerformClick();
				Assert.Equal("Session 2", form.SessionTabs.SelectedTab.Text);
				form.Search(SearchTests.Folder("b.txt", "c.txt"));
				Assert.Equal(2, form.SessionTabs.SelectedList.Items.Count);
				// The new session's search must not touch the first list.
				Assert.Equal("a.txt", first.Items.Cast<ListViewItem>().Single().Text);
			}
		}
		[Fact]
		public void SaveThenLoadGivesTheSameRows()
		{
			string path = Path.GetTempFileName();
			using (MainForm form = new MainForm())
			{
				form.Search(SearchTests.Folder("a.txt", "sub/b.txt"));
				string[][] rows = Rows(form.SessionTabs.SelectedList);
				// Format 0 is what LoadList reads. It skips the header and loads into a new tab,
				// so two tabs result and the selected tab holds the same rows.
				form.SaveList(path, 0);
				form.LoadList(path);
				Assert.Equal(2, form.SessionTabs.TabCount);
				Assert.Equal(rows, Rows(form.SessionTabs.SelectedList));
			}
		}
		[Fact]
		public void ExportsWriteTheHeaderAndEscapeTheirText()
		{
			string path = Path.GetTempFileName();
			using (MainForm form = new MainForm())
			{
				// The name holds a quote, <, &, > and an apostrophe, to check each format's
				// escaping.
				form.Search(SearchTests.Folder("a\"<&>'.txt"));
				form.SaveList(path, 1);
				Assert.StartsWith("\"Name\",\"Folder\",\"Size\",\"Modified\"\r\n\"a\"\"<&>'.txt\",", File.ReadAllText(path));
				form.SaveList(path, 2);
				Assert.StartsWith("<html><body><table>\r\n<tr><td>Name</td><td>Folder</td><td>Size</td><td>Modified</td></tr>\r\n<tr><td>a&quot;&lt;&amp;&gt;&#39;.txt</td>", File.ReadAllText(path));
				form.SaveList(path, 3);
				XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
				string[] cells = XDocument.Load(path).Descendants(ss + "Data").Select(data => data.Value).ToArray();
				// Parsing the XML and reading the Data values shows that the escaped text comes
				// back unchanged.
				Assert.Equal(new[] { "Name", "Folder", "Size", "Modified", "a\"<&>'.txt" }, cells.Take(5));
			}
		}
		[Fact]
		public void PrintingManyRowsGivesMoreThanOnePage()
		{
			using (MainForm form = new MainForm())
			{
				// Expects 150 rows plus the header to need more than one page at the default
				// margins.
				form.Search(SearchTests.Folder(Enumerable.Range(0, 150).Select(i => i + ".txt").ToArray()));
				PrintDocument document = form.PrintList();
				// The preview controller renders pages without a printer, one page for each
				// PrintPage call.
				PreviewPrintController controller = new PreviewPrintController();
				document.PrintController = controller;
				document.Print();
				Assert.True(controller.GetPreviewPageInfo().Length > 1);
			}
		}
	}
}
