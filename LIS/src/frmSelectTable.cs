using System;
using System.Reflection;
using System.Windows.Forms;

namespace LIS
{
    /// <summary>
    /// Lists the sheets of an Excel workbook and hands the picked one to the import screen that
    /// opened it through that screen's static SelectedTable field. The screen is the one its
    /// callerId names, not the Owner: under Mono the Owner of a dialog that an MDI child opens is
    /// the MDI parent.
    /// </summary>
    public partial class frmSelectTable : Form
    {
        // Which import screen asks (0 = frmLayThongTinTuExcel, 1 = frmCapNhatThongTinTuExcel, ...).
        private int callerId;
        private static readonly Type[] callers = { typeof(frmLayThongTinTuExcel), typeof(frmCapNhatThongTinTuExcel),
            typeof(frmCapNhatThongTinTuExcel2), null, typeof(frmLayThongTinTuPhanMemKhac), null, typeof(frmCapNhatTuSoMucKe),
            typeof(frmLayThongTinTuSoMucKe), null, typeof(frmLayNghiaVuTaichinhTuExcel), typeof(frmLayThongTinHanCheQuyenTuExcel),
            null, typeof(frmLayTaiLieuDoDac), null, null, typeof(frmGMLXML) };

        public frmSelectTable(string[] tables, int callerId)
        {
            InitializeComponent();
            this.callerId = callerId;
            // The sheet list holds empty slots after the last name.
            foreach (string table in tables)
            {
                if (table != null && table != "")
                    lstTable.Items.Add(table);
            }
            if (lstTable.Items.Count > 0)
                lstTable.SelectedIndex = 0;
        }

        private void SetSelectedTable(string table)
        {
            FieldInfo field = callers[callerId].GetField("SelectedTable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            if (field != null)
                field.SetValue(null, table);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstTable.SelectedItem == null)
            {
                MessageBox.Show("Chọn một bảng (sheet) trong danh sách!", Components.GlobalDefining.messCaption);
                return;
            }
            SetSelectedTable(lstTable.SelectedItem.ToString());
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            SetSelectedTable(string.Empty);
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void lstTable_DoubleClick(object sender, EventArgs e)
        {
            btnOK_Click(sender, e);
        }
    }
}
