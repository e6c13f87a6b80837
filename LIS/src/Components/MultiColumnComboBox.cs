using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace LIS.Components
{
    /// <summary>
    /// Combo box whose drop-down shows every column of its bound table side by side (code, name).
    /// The edit part shows the first column, so Text is the code the forms store and search by.
    /// </summary>
    public class MultiColumnComboBox : ComboBox
    {
        public MultiColumnComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            // Bound without a DisplayMember, the first column becomes the shown text.
            DataTable table = DataSource as DataTable;
            if (table != null && table.Columns.Count > 0 && DisplayMember == "")
                DisplayMember = table.Columns[0].ColumnName;
            base.OnDataSourceChanged(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                DataRowView row = Items[e.Index] as DataRowView;
                string text;
                if (row != null)
                {
                    // Columns are joined with a wide gap: "01   Đất ở".
                    object[] values = row.Row.ItemArray;
                    text = string.Join("   ", Array.ConvertAll(values, v => Convert.ToString(v)));
                }
                else
                    text = GetItemText(Items[e.Index]);
                using (Brush brush = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
            }
            e.DrawFocusRectangle();
        }
    }
}
