/*
 * Lists the owners of the current commune whose SO_CMND occurs more than once among that commune's
 * owners, in a grid whose cells can be edited. CapNhatDanhSach runs the filtered query and
 * replaces the shared oDataSet. btnUpdate_Click passes the changed MDSD table and the unfiltered
 * base select to ProcessData.UpdateDB, then reloads. Cancel reloads as well. The constructor loads
 * the list at once, so GlobalDefining.strMaXa must be set before the form is created.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Owners of the chosen commune who share one personal ID number with another owner of the
    /// commune, grouped by that number. Wrong numbers are corrected in the grid and saved.
    /// </summary>
    public partial class frmKTTrungCMND : Form
    {
        ProcessData DatabaseHelper;
        private DataSet oDataSet;
        /// <summary>
        /// Base select with no Where clause. UpdateDB gets it as it stands, and CapNhatDanhSach
        /// appends the filter. Ma_Xa and Ma_CSD are read but shown with width 0.
        /// </summary>
        private const string sSQLCapNhat = "Select Ho_CSD, Ten_CSD, Nam_Sinh, SO_CMND, NGAY_CAP, CAP_TAI, DIA_CHI, Ma_Xa, Ma_CSD from CHUSD ";

        public frmKTTrungCMND()
        {
            InitializeComponent();
            DatabaseHelper = new ProcessData();
            CapNhatDanhSach();
        }

        private void CapNhatDanhSach()
        {
            // The commune code fills both ?, so a number shared only with an owner in another
            // commune is not listed. Blank and whitespace-only numbers never form a group. For
            // example, three owners sharing one number are all listed, while a lone owner with
            // that number is not.
            string sSQLmoi = sSQLCapNhat + " Where Ma_Xa = ? and SO_CMND in ";
            sSQLmoi += " ( Select SO_CMND from CHUSD Where Ma_Xa = ? and SO_CMND is not null and Trim(SO_CMND) <> '' group by SO_CMND having Count(*) > 1 ) ";
            sSQLmoi += " order by SO_CMND, Ho_CSD, Ten_CSD ";
            oDataSet = ParameterQuery.Fill(sSQLmoi, GlobalDefining.strMaXa, GlobalDefining.strMaXa);
            // UpdateDB and the grid binding both find the table by this name.
            oDataSet.Tables[0].TableName = "MDSD";
            dgvThuaDat.DataSource = oDataSet.Tables["MDSD"];
            ParameterQuery.SetColumns(dgvThuaDat, "Ho_CSD|Họ|120", "Ten_CSD|Tên|70", "Nam_Sinh|Năm sinh|65",
                "SO_CMND|Số định danh|100", "NGAY_CAP|Ngày cấp|80", "CAP_TAI|Nơi cấp|110", "DIA_CHI|Địa chỉ|260",
                "Ma_Xa|Mã xã|0", "Ma_CSD|Mã CSD|0");
            int iSoChu = oDataSet.Tables[0].Rows.Count;
            lbSoChu.Text = iSoChu > 0 ? "Có " + iSoChu + " chủ sử dụng trùng số định danh cá nhân" : "Không có chủ sử dụng nào trùng số định danh cá nhân";
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // When no cell changed, nothing is written and the list is not reloaded.
            if (oDataSet.HasChanges())
            {
                DatabaseHelper.UpdateDB(oDataSet, "MDSD", sSQLCapNhat);
                MessageBox.Show("Đã cập nhật xong số định danh của chủ sử dụng !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // After reloading, owners whose corrected number is no longer shared drop out of
                // the list.
                CapNhatDanhSach();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Replacing the DataSet discards every unsaved edit in the grid.
            CapNhatDanhSach();
        }
    }
}
