/*
 * Lists the parcels of the commune in GlobalDefining.strMaXa whose non-blank land address matches
 * none of that commune's place names, lets the user edit them in the grid, and saves them.
 * CapNhatDanhSach rebuilds oDataSet and rebinds the grid on open, after a save and on cancel, and
 * btnUpdate_Click passes that same DataSet to ProcessData.UpdateDB.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Parcels of the chosen commune whose land address is not one of the commune's place names
    /// (Dia_Danh), as a misspelt address is not. The address is corrected in the grid and saved.
    /// </summary>
    public partial class frmSaiDiaChiDat : Form
    {
        ProcessData DatabaseHelper;
        private DataSet oDataSet;
        private const string sSQLCapNhat = "Select SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, Dia_Danh, Ma_Xa, ThuaDatID from ThuaDat ";

        public frmSaiDiaChiDat()
        {
            // Must run before CapNhatDanhSach, which writes to dgvThuaDat and lbSoChu.
            InitializeComponent();
            DatabaseHelper = new ProcessData();
            CapNhatDanhSach();
        }

        private void CapNhatDanhSach()
        {
            // Both ? placeholders take the commune code: one filters the parcels, the other limits
            // the place-name list to the same commune. Null or blank addresses are left out.
            string sSQLmoi = sSQLCapNhat + " Where Ma_Xa = ? and Dia_Danh is not null and Trim(Dia_Danh) <> '' and Dia_Danh not in ( Select TEN_DD from Dia_Danh Where Ma_Xa = ? ) ";
            sSQLmoi += " order by SH_BD, Ma_Thua ";
            oDataSet = ParameterQuery.Fill(sSQLmoi, GlobalDefining.strMaXa, GlobalDefining.strMaXa);
            // UpdateDB is called with this table name, so the two must stay the same.
            oDataSet.Tables[0].TableName = "MDSD";
            dgvThuaDat.DataSource = oDataSet.Tables["MDSD"];
            ParameterQuery.SetColumns(dgvThuaDat, "SH_BD|Tờ|45", "Ma_Thua|Thửa|50", "Dien_Tich|Diện tích|80", "Ma_MDSD|Mục đích|70", "Dia_Danh|Địa chỉ đất|400", "Ma_Xa|Mã xã|0", "ThuaDatID|ID|0");
            int iSoThua = oDataSet.Tables[0].Rows.Count;
            lbSoChu.Text = iSoThua > 0 ? "Có " + iSoThua + " thửa đất cần kiểm tra lại địa chỉ đất" : "Không có thửa đất nào cần kiểm tra lại địa chỉ đất";
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // With no edits, nothing is saved and no message appears.
            if (oDataSet.HasChanges())
            {
                DatabaseHelper.UpdateDB(oDataSet, "MDSD", sSQLCapNhat);
                MessageBox.Show("Đã cập nhật xong địa chỉ của các thửa đất !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // After reloading, parcels whose address now matches a place name drop out of the
                // list.
                CapNhatDanhSach();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The reload replaces oDataSet, so unsaved grid edits are discarded.
            CapNhatDanhSach();
        }
    }
}
