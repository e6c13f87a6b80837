/*
 * Loads the chosen commune's parcels into oDataSet, whose table the grid is bound to. The load can
 * be limited to parcels whose MDSDChiTiet is empty. btnLayTheoDanhMuc fills empty details only in
 * that in-memory table, and btnUpdate then writes the table's changes back through
 * ProcessData.UpdateDB. Every reload replaces oDataSet, so unsaved edits are dropped when the
 * option changes or Cancel is clicked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// The detailed land use (MDSDChiTiet, MDSDChiTiet2) of the parcels of the chosen commune.
    /// btnLayTheoDanhMuc fills each empty detail with the certificate wording of the parcel's
    /// land-use code (LoaiDat.MDSuDungGCN); btnUpdate saves the grid.
    /// </summary>
    public partial class frmCapNhatMucDichChiTiet : Form
    {
        ProcessData DatabaseHelper;
        private DataSet oDataSet;
        /// <summary>
        /// The same select text is handed to UpdateDB on save, so loading and saving share one
        /// column list.
        /// </summary>
        private const string sSQLCapNhat = "Select SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, MDSDChiTiet, MDSDChiTiet2, Ma_Xa, ThuaDatID from ThuaDat ";

        public frmCapNhatMucDichChiTiet()
        {
            InitializeComponent();
            DatabaseHelper = new ProcessData();
            CapNhatDanhSach();
        }

        private void CapNhatDanhSach()
        {
            string sSQLmoi = sSQLCapNhat + " Where Ma_Xa = ? ";
            // Only MDSDChiTiet is tested; a parcel with just MDSDChiTiet2 filled still counts as
            // having no detail.
            if (optChuaCoChiTiet.Checked)
            {
                sSQLmoi += " and ( MDSDChiTiet is null or Trim(MDSDChiTiet) = '' ) ";
            }
            sSQLmoi += " order by SH_BD, Ma_Thua ";
            oDataSet = ParameterQuery.Fill(sSQLmoi, GlobalDefining.strMaXa);
            // btnLayTheoDanhMuc and UpdateDB look the table up by the name "MDSD", so it is
            // renamed on every load.
            oDataSet.Tables[0].TableName = "MDSD";
            dgvThuaDat.DataSource = oDataSet.Tables["MDSD"];
            ParameterQuery.SetColumns(dgvThuaDat, "SH_BD|Tờ|45", "Ma_Thua|Thửa|50", "Dien_Tich|Diện tích|80", "Ma_MDSD|Mục đích|70",
                "MDSDChiTiet|Mục đích sử dụng chi tiết|300", "MDSDChiTiet2|Mục đích sử dụng chi tiết 2|250", "Ma_Xa|Mã xã|0", "ThuaDatID|ID|0");
            lbSoChu.Text = "Có " + oDataSet.Tables[0].Rows.Count + " thửa đất" + (optChuaCoChiTiet.Checked ? " chưa có mục đích sử dụng chi tiết" : "");
        }

        private void btnLayTheoDanhMuc_Click(object sender, EventArgs e)
        {
            // Keys ignore case, so a parcel code "luc" finds a LoaiDat row "LUC". A MDSuDung that
            // appears twice keeps the wording of the last row read.
            Dictionary<string, string> dsMucDich = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow dRow in ParameterQuery.Fill("Select MDSuDung, MDSuDungGCN from LoaiDat").Tables[0].Rows)
            {
                dsMucDich[dRow["MDSuDung"].ToString()] = dRow["MDSuDungGCN"].ToString();
            }
            foreach (DataRow dRow in oDataSet.Tables["MDSD"].Rows)
            {
                string sMucDich;
                // Details that are blank after trimming are filled. Codes absent from LoaiDat are
                // left untouched. Nothing reaches the database until btnUpdate.
                if (dRow["MDSDChiTiet"].ToString().Trim() == "" && dsMucDich.TryGetValue(dRow["Ma_MDSD"].ToString(), out sMucDich))
                {
                    dRow["MDSDChiTiet"] = sMucDich;
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // With no pending change nothing is saved and no message is shown.
            if (oDataSet.HasChanges())
            {
                DatabaseHelper.UpdateDB(oDataSet, "MDSD", sSQLCapNhat);
                MessageBox.Show("Đã cập nhật xong mục đích sử dụng chi tiết của các thửa đất !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                CapNhatDanhSach();
            }
        }

        /// <summary>
        /// CheckedChanged fires both when the option is ticked and when it is unticked, so
        /// switching either radio button reloads with the matching filter.
        /// </summary>
        private void optChuaCoChiTiet_CheckedChanged(object sender, EventArgs e)
        {
            CapNhatDanhSach();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CapNhatDanhSach();
        }
    }
}
