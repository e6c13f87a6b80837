/*
 * Lists the parcels of the commune in GlobalDefining.strMaXa whose land-use code is null or absent
 * from LoaiDat.MDSuDung. The user corrects the code in the grid and saves it through
 * ProcessData.UpdateDB. CapNhatDanhSach rebuilds oDataSet and rebinds the grid on open, after a
 * save and on cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Parcels of the chosen commune whose land-use code is missing or is not in the land-use
    /// catalog (LoaiDat.MDSuDung). The code is corrected in the grid and saved.
    /// </summary>
    public partial class frmSaiMucDichSuDung : Form
    {
        ProcessData DatabaseHelper;
        private DataSet oDataSet;
        /// <summary>
        /// The same column list is read for display and handed to UpdateDB on save.
        /// </summary>
        private const string sSQLCapNhat = "Select SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, Ma_Xa, ThuaDatID from ThuaDat ";

        public frmSaiMucDichSuDung()
        {
            InitializeComponent();
            DatabaseHelper = new ProcessData();
            CapNhatDanhSach();
        }

        private void CapNhatDanhSach()
        {
            // A null code is tested separately because NOT IN gives unknown, not true, for null.
            string sSQLmoi = sSQLCapNhat + " Where Ma_Xa = ? and ( Ma_MDSD is null or Ma_MDSD not in ( Select MDSuDung from LoaiDat ) ) ";
            sSQLmoi += " order by SH_BD, Ma_Thua ";
            oDataSet = ParameterQuery.Fill(sSQLmoi, GlobalDefining.strMaXa);
            // Must equal the table name passed to UpdateDB.
            oDataSet.Tables[0].TableName = "MDSD";
            dgvThuaDat.DataSource = oDataSet.Tables["MDSD"];
            ParameterQuery.SetColumns(dgvThuaDat, "SH_BD|Tờ|45", "Ma_Thua|Thửa|50", "Dien_Tich|Diện tích|90", "Ma_MDSD|Mục đích sử dụng|120", "Ma_Xa|Mã xã|0", "ThuaDatID|ID|0");
            int iSoThua = oDataSet.Tables[0].Rows.Count;
            lbSoChu.Text = iSoThua > 0 ? "Có " + iSoThua + " thửa đất sai mục đích sử dụng" : "Không có thửa đất nào sai mục đích sử dụng";
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // With no edits, nothing is saved and no message appears.
            if (oDataSet.HasChanges())
            {
                DatabaseHelper.UpdateDB(oDataSet, "MDSD", sSQLCapNhat);
                MessageBox.Show("Đã cập nhật xong mục đích sử dụng của các thửa đất !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Parcels whose code is now in the catalog drop out.
                CapNhatDanhSach();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The reload discards unsaved edits.
            CapNhatDanhSach();
        }
    }
}
