/*
 * Lists the parcels of the commune in GlobalDefining.strMaXa whose area is missing, zero or
 * negative, or smaller than their residential area. The user corrects the areas in the grid and
 * saves them through ProcessData.UpdateDB. CapNhatDanhSach reloads the list on open, after a save
 * and on cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Parcels of the chosen commune whose area does not fit their land use: no area, or a
    /// residential area (DienTichTho) larger than the parcel. Areas are corrected in the grid and saved.
    /// </summary>
    public partial class frmSaiDienTichHoacMucDich : Form
    {
        ProcessData DatabaseHelper;
        private DataSet oDataSet;
        private const string sSQLCapNhat = "Select SH_BD, Ma_Thua, Dien_Tich, DienTichTho, Ma_MDSD, Ma_Xa, ThuaDatID from ThuaDat ";

        public frmSaiDienTichHoacMucDich()
        {
            // Comes first because CapNhatDanhSach uses the grid and the count label.
            InitializeComponent();
            DatabaseHelper = new ProcessData();
            CapNhatDanhSach();
        }

        private void CapNhatDanhSach()
        {
            // A parcel with Dien_Tich 200 and DienTichTho 300 is listed, and so is one with
            // Dien_Tich 0. When DienTichTho is null the last comparison is unknown in SQL, so the
            // row is listed only if Dien_Tich is null or not positive.
            string sSQLmoi = sSQLCapNhat + " Where Ma_Xa = ? and ( Dien_Tich is null or Dien_Tich <= 0 or DienTichTho > Dien_Tich ) ";
            sSQLmoi += " order by SH_BD, Ma_Thua ";
            oDataSet = ParameterQuery.Fill(sSQLmoi, GlobalDefining.strMaXa);
            // Must match the table name passed to UpdateDB.
            oDataSet.Tables[0].TableName = "MDSD";
            dgvThuaDat.DataSource = oDataSet.Tables["MDSD"];
            ParameterQuery.SetColumns(dgvThuaDat, "SH_BD|Tờ|45", "Ma_Thua|Thửa|50", "Dien_Tich|Diện tích|90", "DienTichTho|Diện tích đất ở|100", "Ma_MDSD|Mục đích sử dụng|120", "Ma_Xa|Mã xã|0", "ThuaDatID|ID|0");
            int iSoThua = oDataSet.Tables[0].Rows.Count;
            // Three rows give "Có 3 thửa đất ...", and zero rows give the "Không có" message.
            lbSoChu.Text = iSoThua > 0 ? "Có " + iSoThua + " thửa đất có diện tích không phù hợp với mục đích sử dụng" : "Không có thửa đất nào có diện tích không phù hợp với mục đích sử dụng";
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Without edits, nothing is saved or shown.
            if (oDataSet.HasChanges())
            {
                DatabaseHelper.UpdateDB(oDataSet, "MDSD", sSQLCapNhat);
                MessageBox.Show("Đã cập nhật xong diện tích của các thửa đất !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Corrected parcels drop out of the reloaded list.
                CapNhatDanhSach();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The reload discards unsaved grid edits.
            CapNhatDanhSach();
        }
    }
}
