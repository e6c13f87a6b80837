/*
 * Copies DataTable rows into a ListView as text items, optionally with a leading row-number column
 * and a closing summary row, and selects items by matching text. Rows are appended to whatever
 * items the ListView already holds. Load errors are reported in a message box instead of being
 * thrown to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace Data
{
    internal class ListViewLoader
    {
        public ListViewLoader()
        {
        }
        /// <summary>
        /// Each row becomes one item. Column 0 supplies the item text and the remaining columns
        /// become subitems, in table column order. An empty table adds nothing.
        /// </summary>
        public void FillListView(ListView li, DataTable dt)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string[] row = new string[dt.Columns.Count];
                        for (int col = 0; col < dt.Columns.Count; col++)
                        {
                            // A database null value converts to an empty string through ToString.
                            row[col] = dt.Rows[i][col].ToString();
                        }
                        ListViewItem item = new ListViewItem(row);
                        li.Items.Add(item);
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
            }
        }
        /// <summary>
        /// Adds one extra first column holding the 1-based row number, then a closing row. With 3
        /// data rows, the items are numbered 1, 2 and 3, and the closing row is numbered 4.
        /// </summary>
        public void FillListViewWithRowNumbers(ListView li, DataTable dt)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    // One extra cell is reserved for the row number, so data column j is written
                    // to cell j+1.
                    int cot = dt.Columns.Count + 1;
                    int i = 0, j = 0,ndk=0;
                    for (i = 0; i < dt.Rows.Count; i++)
                    {
                        string[] row = new string[cot];
                        ndk = i + 1;
                        row[0] = ndk.ToString();
                        for (j = 0; j < dt.Columns.Count; j++)
                        {
                            row[j + 1] = dt.Rows[i][j].ToString();
                        }

                        ListViewItem item = new ListViewItem(row);
                        li.Items.Add(item);
                    }
                    string[] row_cts = new string[cot];
                    ndk = i + 1;
                    row_cts[0] = ndk.ToString();
                    // The closing row's second cell gets fixed text. This index exists whenever
                    // the table has at least one column.
                    row_cts[1] = "Tæ chøc";
                    // Here i equals dt.Rows.Count, one past the last row, so the remaining cells
                    // of the closing row are left empty.
                    for (j = 1; j < dt.Columns.Count; j++)
                    {
                        row_cts[j + 1] = string.Empty;
                    }
                    ListViewItem item_cts = new ListViewItem(row_cts);
                    li.Items.Add(item_cts);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Only the first item whose Text matches exactly is selected and scrolled into view.
        /// Selections already made on other items are left unchanged.
        /// </summary>
        public void SelectItemByText(ListView li, string strSearch)
        {

            for (int i = 0; i < li.Items.Count; i++)
            {
                if (li.Items[i].Text == strSearch)
                {
                    li.Items[i].Selected = true;
                    li.Items[i].EnsureVisible();
                    return;
                }
            }
        }
        public void SelectItemByTextAndSubItem(ListView li, string strSearch1, string strSearch2)
        {
            for (int i = 0; i < li.Items.Count; i++)
            {
                // Compares the second column through SubItems[1], so each item checked needs at
                // least one subitem besides its text.
                if ((li.Items[i].Text == strSearch1) && (li.Items[i].SubItems[1].Text == strSearch2))
                {
                    li.Items[i].Selected = true;
                    li.Items[i].EnsureVisible();
                    return;
                }
            }
        }
    }
}
