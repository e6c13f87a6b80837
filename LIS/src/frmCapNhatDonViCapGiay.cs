/*
 * Lists and bulk-updates the current commune's parcels by certificate serial-number range.
 * CapNhatDanhSach queries ThuaDat with the commune code and the two text boxes as parameters,
 * binds the result to the grid, and shows the row count. btnUpdate writes the chosen agency code
 * and its index to every row in the same range, then reloads the list so the grid shows the new
 * values. Both statements use the same WHERE clause, so the list and the update cover the same
 * rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Sets the agency that issued the certificates of the chosen commune whose serial numbers
    /// lie from txtTuSo to txtDenSo: NoiCapGCN 'CH', 'CT' or 'CS' with DonViCap 0, 1 or 2, as
    /// UpdateDatabase pairs them.
    /// </summary>
    public partial class frmCapNhatDonViCapGiay : Form
    {
        /// <summary>
        /// Indexed by cboDonViCap.SelectedIndex, so its order must match the combo items added in
        /// the constructor. For example, index 1 stores "CT" with DonViCap 1.
        /// </summary>
        private static readonly string[] dsNoiCap = { "CH", "CT", "CS" };

        public frmCapNhatDonViCapGiay()
        {
            InitializeComponent();
            cboDonViCap.Items.AddRange(new object[] { "CH - Cấp huyện", "CT - Cấp tỉnh", "CS - Sở Tài nguyên và Môi trường" });
            // The DropDownList style prevents free text. Starting at index 0 means the dsNoiCap
            // lookup always receives 0, 1 or 2.
            cboDonViCap.SelectedIndex = 0;
            // At construction both bounds are still empty strings when the first list is loaded.
            CapNhatDanhSach();
        }

        private void CapNhatDanhSach()
        {
            string sSQLmoi = "Select SH_BD, Ma_Thua, Dien_Tich, SoPhatHanhGCN, SoGCN, NgayCapGCN, NoiCapGCN, DonViCap, ThuaDatID from ThuaDat ";
            // The ? placeholders are positional and are bound in order: commune, lower bound,
            // upper bound. Both bounds are inclusive, so 100 to 105 includes both 100 and 105.
            sSQLmoi += " Where Ma_Xa = ? and SoPhatHanhGCN >= ? and SoPhatHanhGCN <= ? order by SoPhatHanhGCN ";
            DataSet oDataSet = ParameterQuery.Fill(sSQLmoi, GlobalDefining.strMaXa, txtTuSo.Text.Trim(), txtDenSo.Text.Trim());
            dgvThuaDat.DataSource = oDataSet.Tables[0];
            // Each spec has the form column|header|width.
            ParameterQuery.SetColumns(dgvThuaDat, "SH_BD|Tờ|45", "Ma_Thua|Thửa|50", "Dien_Tich|Diện tích|80", "SoPhatHanhGCN|Số phát hành|110",
                "SoGCN|Số vào sổ|80", "NgayCapGCN|Ngày cấp|90", "NoiCapGCN|Nơi cấp|70", "DonViCap|Đơn vị cấp|80", "ThuaDatID|ID|0");
            lbSoChu.Text = "Có " + oDataSet.Tables[0].Rows.Count + " thửa đất có số phát hành trong khoảng đã chọn";
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Unlike listing, updating refuses to run with either bound empty.
            if (txtTuSo.Text.Trim() == "" || txtDenSo.Text.Trim() == "")
            {
                MessageBox.Show("Vui lòng nhập số phát hành từ số và đến số !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The values follow the ? order: NoiCapGCN, DonViCap, Ma_Xa, lower bound, upper bound.
            // The returned count is reported as the number of parcels changed.
            int iSoThua = ParameterQuery.Execute("Update ThuaDat set NoiCapGCN = ?, DonViCap = ? Where Ma_Xa = ? and SoPhatHanhGCN >= ? and SoPhatHanhGCN <= ?",
                dsNoiCap[cboDonViCap.SelectedIndex], cboDonViCap.SelectedIndex, GlobalDefining.strMaXa, txtTuSo.Text.Trim(), txtDenSo.Text.Trim());
            MessageBox.Show("Đã cập nhật cơ quan cấp cho " + iSoThua + " thửa đất !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Reloading reruns the query with the same bounds, so the grid shows the updated rows.
            CapNhatDanhSach();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnXem is also wired to this handler, so both buttons just reload the list with the
            // current bounds.
            CapNhatDanhSach();
        }
    }
}
