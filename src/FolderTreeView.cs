/*
 * Shows a folder tree that is filled in as it is expanded. StartClick reports the folder the user
 * double-clicks, and SelectedPath gives the selected folder; both read the full path kept in each
 * node's Tag. Every node starts with one empty, untagged child so that it can be expanded, and
 * OnBeforeExpand swaps that child for the real subfolders.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace jfQG7JjM9MJpXTlHuW
{
	/// <summary>
	/// Folders from the logical drives down; a folder's subfolders are read when it is first expanded.
	/// </summary>
	public class FolderTreeView : TreeView
	{
		public delegate void FolderTreeStartHandler(string path);
		public event FolderTreeStartHandler StartClick;
		public FolderTreeView()
		{
			foreach (string drive in Environment.GetLogicalDrives())
			{
				this.AddFolder(this.Nodes, drive);
			}
		}
		public string SelectedPath
		{
			get
			{
				return this.SelectedNode == null ? null : (string)this.SelectedNode.Tag;
			}
		}
		private void AddFolder(TreeNodeCollection nodes, string path)
		{
			string name = Path.GetFileName(path);
			// Path.GetFileName of a drive root such as C:\ is empty, so a root node shows its
			// whole path instead.
			TreeNode node = nodes.Add(name.Length > 0 ? name : path);
			node.Tag = path;
			node.Nodes.Add("");
		}
		protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
		{
			// Only the untagged placeholder passes this test, so a folder is read once. A folder
			// found empty, or one that could not be read, keeps no children and is not read again.
			if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Tag == null)
			{
				e.Node.Nodes.Clear();
				try
				{
					string[] folders = Directory.GetDirectories((string)e.Node.Tag);
					Array.Sort(folders, StringComparer.OrdinalIgnoreCase);
					foreach (string folder in folders)
					{
						this.AddFolder(e.Node.Nodes, folder);
					}
				}
				catch (SystemException)
				{
				}
			}
			base.OnBeforeExpand(e);
		}
		protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
		{
			base.OnNodeMouseDoubleClick(e);
			if (this.StartClick != null)
			{
				this.StartClick((string)e.Node.Tag);
			}
		}
	}
}
