/*
 * Drives MainForm's search, options and menu items directly against real temporary folders. The
 * assembly attribute turns off parallel runs, so no two tests run at once.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FileSearch.Ui;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileSearch.Tests
{
	public class SearchTests
	{
		/// <summary>
		/// Makes a randomly named folder under the temp path. A name with / in it creates
		/// subfolders, and each file holds its own name. With no names, the root is not created.
		/// </summary>
		internal static string Folder(params string[] files)
		{
			string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			foreach (string file in files)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(root, file)));
				File.WriteAllText(Path.Combine(root, file), file);
			}
			return root;
		}
		private static string[] Names(MainForm form)
		{
			// Sorted, because the search order depends on its stack.
			return form.SessionTabs.SelectedList.Items.Cast<ListViewItem>().Select(item => item.Text).OrderBy(name => name).ToArray();
		}
		/// <summary>
		/// Writes length zero bytes and then sets the modified time.
		/// </summary>
		private static void Touch(string root, string file, int length, string modified)
		{
			File.WriteAllBytes(Path.Combine(root, file), new byte[length]);
			File.SetLastWriteTime(Path.Combine(root, file), DateTime.Parse(modified));
		}

		[Fact]
		public void StartOpensOneEmptySessionInEnglish()
		{
			using (MainForm form = new MainForm())
			{
				Assert.Equal(1, form.SessionTabs.TabCount);
				Assert.Empty(form.SessionTabs.SelectedList.Items);
				Assert.Equal("File", form.m_file.Text);
				Assert.True(form.mEnglish.Checked);
				Assert.False(form.txtSize1.Enabled || form.txtDate1.Enabled);
			}
		}
		[Fact]
		public void ScanAndDoubleClickSearchTheFolderAndItsSubfolders()
		{
			string root = Folder("a.txt", "sub/b.txt");
			using (MainForm form = new MainForm())
			{
				// Walks from the first drive down through root's path parts, expanding each node
				// so OnBeforeExpand loads its children. It expects the temp folder to be on the
				// first drive.
				TreeNode node = form.FolderTree.Nodes[0];
				foreach (string part in root.Split(Path.DirectorySeparatorChar).Where(part => part.Length > 0))
				{
					node.Expand();
					node = node.Nodes.Cast<TreeNode>().Single(child => child.Text == part);
				}
				form.FolderTree.SelectedNode = node;
				form.tScan.PerformClick();
				Assert.Equal(new[] { "a.txt", "b.txt" }, Names(form));
				node.Expand();
				// The invoked method is virtual, so FolderTreeView's override runs and raises
				// StartClick for the sub node, its only child. The form is expected to search on
				// that.
				typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.FolderTree, new object[] { new TreeNodeMouseClickEventArgs(node.Nodes[0], MouseButtons.Left, 2, 0, 0) });
				Assert.Equal(new[] { "b.txt" }, Names(form));
			}
		}
		[Fact]
		public void MasksSplitBySemicolonsChooseTheNames()
		{
			string root = Folder("a.txt", "b.md", "c.log", "README");
			using (MainForm form = new MainForm())
			{
				// Two masks split by the semicolon.
				form.txtFileMask.Text = "*.txt;*.md";
				form.Search(root);
				Assert.Equal(new[] { "a.txt", "b.md" }, Names(form));
				// ? stands for one character, and the match ignores case.
				form.txtFileMask.Text = "?.LOG";
				form.Search(root);
				Assert.Equal(new[] { "c.log" }, Names(form));
				// README has no dot but still fits *.*, so all four files are listed.
				form.txtFileMask.Text = "*.*";
				form.Search(root);
				Assert.Equal(4, Names(form).Length);
			}
		}
		[Fact]
		public void SizeAndDateRangesIncludeBothEnds()
		{
			string root = Folder();
			Directory.CreateDirectory(root);
			// The sizes sit just around 1 KB and 2 KB, and the times sit a minute either side of
			// the day bounds.
			Touch(root, "1023", 1023, "2026-01-09 23:59");
			Touch(root, "1024", 1024, "2026-01-10 00:00");
			Touch(root, "2048", 2048, "2026-01-20 23:59");
			Touch(root, "2049", 2049, "2026-01-21 00:00");
			using (MainForm form = new MainForm())
			{
				form.chkSizeRange.Checked = true;
				form.txtSize1.Text = "1";
				form.txtSize2.Text = "2";
				// Index 1 is KB, so 1 to 2 keeps lengths 1024 to 2048, both ends included.
				form.txtSizeOption.SelectedIndex = 1;
				form.Search(root);
				Assert.Equal(new[] { "1024", "2048" }, Names(form));
				form.chkSizeRange.Checked = false;
				form.chkDateRange.Checked = true;
				form.txtDate1.Value = new DateTime(2026, 1, 10);
				form.txtDate2.Value = new DateTime(2026, 1, 20);
				form.Search(root);
				Assert.Equal(new[] { "1024", "2048" }, Names(form));
			}
		}
		[Fact]
		public void NoFolderOrAWrongSizeGetsAMessageAndNoSearch()
		{
			string root = Folder("a.txt");
			using (MainForm form = new MainForm())
			{
				form.Search(root);
				// Without a folder, Search returns a message and the earlier rows stay.
				Assert.NotNull(form.Search(null));
				form.chkSizeRange.Checked = true;
				// 1.5 is not a whole number, so Search stops before it reaches the missing folder,
				// and the list still holds a.txt.
				form.txtSize1.Text = "1.5";
				form.txtSize2.Text = "2";
				Assert.NotNull(form.Search(root + "/missing"));
				Assert.Equal(new[] { "a.txt" }, Names(form));
			}
		}
		[Fact]
		public void CancelKeepsWhatWasFound()
		{
			string root = Folder("a.txt", "sub/b.txt");
			using (MainForm form = new MainForm())
			{
				// Show creates the window handle that BeginInvoke needs. The queued Cancel runs in
				// Search's DoEvents after the root folder, so sub is never read.
				form.Show();
				form.BeginInvoke(new MethodInvoker(form.tCancel.PerformClick));
				form.Search(root);
				Assert.Equal(new[] { "a.txt" }, Names(form));
				Assert.True(form.tScan.Enabled);
			}
		}
		[Fact]
		public void CheckBoxesEnableTheirFields()
		{
			using (MainForm form = new MainForm())
			{
				form.chkSizeRange.Checked = true;
				Assert.True(form.txtSize1.Enabled && form.txtSize2.Enabled && form.txtSizeOption.Enabled);
				Assert.False(form.txtDate1.Enabled);
				form.chkDateRange.Checked = true;
				Assert.True(form.txtDate1.Enabled && form.txtDate2.Enabled);
			}
		}
		[Fact]
		public void CloseEndsTheWindow()
		{
			// No using: closing a shown form disposes it.
			MainForm form = new MainForm();
			form.Show();
			form.m_close.PerformClick();
			Assert.True(form.IsDisposed);
		}
		[Fact]
		public void AlwaysOnTopToggles()
		{
			using (MainForm form = new MainForm())
			{
				form.m_AlwaysOnTop.PerformClick();
				Assert.True(form.TopMost && form.m_AlwaysOnTop.Checked);
				form.m_AlwaysOnTop.PerformClick();
				Assert.False(form.TopMost || form.m_AlwaysOnTop.Checked);
			}
		}
		[Fact]
		public void LanguageSetsEveryCaption()
		{
			using (MainForm form = new MainForm())
			{
				// Expects the French captions from the third column of Languages.txt.
				form.mFrench.PerformClick();
				Assert.Equal(new[] { "Fichier", "Analyser", "Dossiers :", "Taille entre" }, new[] { form.m_file.Text, form.tScan.Text, form.Label5.Text, form.chkSizeRange.Text });
				Assert.True(form.mFrench.Checked && !form.mEnglish.Checked);
				form.mEnglish.PerformClick();
				Assert.Equal("File", form.m_file.Text);
			}
		}
	}
}
