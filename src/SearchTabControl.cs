/*
 * Builds tabs that each hold one detail-view file list and hands back the list on the shown tab.
 */
using System.Windows.Forms;

namespace rLD9iiwSnMfFuANMW0r
{
	/// <summary>
	/// Each tab is a search session holding one list of found files.
	/// </summary>
	public class SearchTabControl : TabControl
	{
		public ListView AddSession()
		{
			ListView list = new ListView();
			list.View = View.Details;
			list.FullRowSelect = true;
			list.Dock = DockStyle.Fill;
			foreach (string column in new string[] { "Name", "Folder", "Size", "Modified" })
			{
				list.Columns.Add(column, 150);
			}
			// Counted before the page is added, so with two tabs open the new one is Session 3.
			TabPage page = new TabPage("Session " + (this.TabPages.Count + 1));
			page.Controls.Add(list);
			this.TabPages.Add(page);
			this.SelectedTab = page;
			return list;
		}
		public ListView SelectedList
		{
			get
			{
				// Expects the list to be the page's first control, as AddSession adds it.
				return (ListView)this.SelectedTab.Controls[0];
			}
		}
	}
}
