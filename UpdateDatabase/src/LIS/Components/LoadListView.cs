/*
 * Copies DataTable rows into a WinForms ListView as items, one string per column, and can select
 * an item by matching its text. ListViewBinIndex puts a 1-based row number in front of each row
 * and ends the list with one extra row. The bind methods add to the existing items without
 * clearing them, and they report any exception in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace LIS.Components
{
	internal class LoadListView
	{
		public void ListViewBin(ListView lvwName, DataTable tb)
		{
			try
			{
				if (tb.Rows.Count > 0)
				{
					for (int i = 0; i < tb.Rows.Count; i++)
					{
						// ToString turns each cell into text; a DBNull cell becomes an empty
						// string.
						string[] arrListStr = new string[tb.Columns.Count];
						for (int j = 0; j < tb.Columns.Count; j++)
						{
							arrListStr[j] = tb.Rows[i][j].ToString();
						}
						ListViewItem mainItem = new ListViewItem(arrListStr);
						lvwName.Items.Add(mainItem);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		public void ListViewBinIndex(ListView lvwName, DataTable tb)
		{
			try
			{
				if (tb.Rows.Count > 0)
				{
					// The extra slot at index 0 holds the row number. With 2 table columns, each
					// item has 3 columns.
					int fCount = tb.Columns.Count + 1;
					int i = 0;
					int j = 0;
					int indexRow = 0;
					string[] arrListStr;
					ListViewItem mainItem;
					for (i = 0; i < tb.Rows.Count; i++)
					{
						arrListStr = new string[fCount];
						indexRow = i + 1;
						arrListStr[0] = indexRow.ToString();
						for (j = 0; j < tb.Columns.Count; j++)
						{
							arrListStr[j + 1] = tb.Rows[i][j].ToString();
						}
						mainItem = new ListViewItem(arrListStr);
						lvwName.Items.Add(mainItem);
					}
					// i is now the row count, so this row's number follows the last data row. It
					// carries the fixed label in the second column and blanks in the later
					// columns.
					arrListStr = new string[fCount];
					indexRow = i + 1;
					arrListStr[0] = indexRow.ToString();
					arrListStr[1] = "Tæ chøc";
					for (j = 1; j < tb.Columns.Count; j++)
					{
						arrListStr[j + 1] = string.Empty;
					}
					mainItem = new ListViewItem(arrListStr);
					lvwName.Items.Add(mainItem);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Only the first match is selected and scrolled into view; the selection of other items is
		/// left as it is.
		/// </summary>
		public void selectedListview(ListView lvw, string strValue)
		{
			for (int i = 0; i < lvw.Items.Count; i++)
			{
				if (lvw.Items[i].Text == strValue)
				{
					lvw.Items[i].Selected = true;
					lvw.Items[i].EnsureVisible();
					return;
				}
			}
		}
		public void selectedListview(ListView lvw, string strValue1, string strValue2)
		{
			for (int i = 0; i < lvw.Items.Count; i++)
			{
				// Reads the second column of each item it checks, so those items need at least two
				// columns.
				if (lvw.Items[i].Text == strValue1 && lvw.Items[i].SubItems[1].Text == strValue2)
				{
					lvw.Items[i].Selected = true;
					lvw.Items[i].EnsureVisible();
					return;
				}
			}
		}
    }
}
