using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FileSearch.Ui
{
	public partial class MainForm
	{
		private bool cancelled;

		private void tScan_Click(object sender, EventArgs e)
		{
			this.Folders1_StartClick(this.Folders1.SelectedPath);
		}
		private void Folders1_StartClick(string path)
		{
			this.ShowMessage(this.Search(path));
		}
		private void ShowMessage(string message)
		{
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
			long size1 = 0, size2 = 0, unit = 1L << (10 * this.txtSizeOption.SelectedIndex);
			if (string.IsNullOrEmpty(folder))
			{
				return "Please choose a folder.";
			}
			if (this.chkSizeRange.Checked && !(long.TryParse(this.txtSize1.Text, out size1) && long.TryParse(this.txtSize2.Text, out size2)))
			{
				return "The sizes must be whole numbers.";
			}
			List<Regex> masks = new List<Regex>();
			foreach (string mask in this.txtFileMask.Text.Split(';'))
			{
				masks.Add(new Regex("^" + Regex.Escape(mask.Trim()).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase));
			}
			ListView list = this.MyTabCtl1.SelectedList;
			list.Items.Clear();
			list.BeginUpdate();
			this.cancelled = false;
			this.tScan.Enabled = false;
			Stack<string> folders = new Stack<string>();
			folders.Push(folder);
			while (folders.Count > 0 && !this.cancelled)
			{
				try
				{
					DirectoryInfo current = new DirectoryInfo(folders.Pop());
					foreach (FileInfo file in current.GetFiles())
					{
						// A name without an extension fits "*.*" as it does on Windows.
						string name = file.Name.Contains(".") ? file.Name : file.Name + ".";
						if (masks.Exists(mask => mask.IsMatch(file.Name) || mask.IsMatch(name))
							&& (!this.chkSizeRange.Checked || (file.Length >= size1 * unit && file.Length <= size2 * unit))
							&& (!this.chkDateRange.Checked || (file.LastWriteTime.Date >= this.txtDate1.Value.Date && file.LastWriteTime.Date <= this.txtDate2.Value.Date)))
						{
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
				Application.DoEvents();
			}
			list.EndUpdate();
			this.tScan.Enabled = true;
			return null;
		}
		private void tCancel_Click(object sender, EventArgs e)
		{
			this.cancelled = true;
		}
		private void chkSizeRange_CheckedChanged(object sender, EventArgs e)
		{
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
			this.TopMost = this.m_AlwaysOnTop.Checked = !this.TopMost;
		}
		/// <summary>
		/// Sets the captions from Languages.txt: a row a control, its property name, then English,
		/// French, Dutch and Spanish, in the order of the language items.
		/// </summary>
		private void Language_Click(object sender, EventArgs e)
		{
			int column = this.m_Language.DropDownItems.IndexOf((ToolStripItem)sender) + 1;
			foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages.txt")))
			{
				string[] cells = line.Split('\t');
				object control = typeof(MainForm).GetProperty(cells[0], BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this, null);
				control.GetType().GetProperty("Text").SetValue(control, cells[column], null);
			}
			foreach (ToolStripMenuItem item in this.m_Language.DropDownItems)
			{
				item.Checked = item == sender;
			}
		}
		private void m_newSession_Click(object sender, EventArgs e)
		{
		}
		private void m_SaveResult_Click(object sender, EventArgs e)
		{
		}
		private void m_LoadResult_Click(object sender, EventArgs e)
		{
		}
		private void tSaveExcel_Click(object sender, EventArgs e)
		{
		}
		private void tSaveCSV_Click(object sender, EventArgs e)
		{
		}
		private void tSaveHTML_Click(object sender, EventArgs e)
		{
		}
		private void tPrint_Click(object sender, EventArgs e)
		{
		}
		private void m_BuyNow_Click(object sender, EventArgs e)
		{
		}
		private void m_Activate_Click(object sender, EventArgs e)
		{
		}
		private void m_UserManual_Click(object sender, EventArgs e)
		{
		}
		private void m_CheckUpdate_Click(object sender, EventArgs e)
		{
		}
		private void m_CreateTicket_Click(object sender, EventArgs e)
		{
		}
		private void m_AboutUs_Click(object sender, EventArgs e)
		{
		}
	}
}
