using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Owners of the chosen commune whose name or birth year needs checking: a name that is empty
    /// or carries stray spaces, or a birth year (of the owner or the spouse) that is not a
    /// four-digit number. Corrections are typed in the grid and saved with btnUpdate.
    /// </summary>
    public partial class frmKiemTraThongTinChu : Form
    {
        ProcessData DatabaseHelper;
        private DataSet oDataSet;
        private const string sSQLCapNhat = "Select Ho_CSD, Ten_CSD, Nam_Sinh, [HO_TEN(V/C)], NamSinhVC, Ma_Xa, Ma_CSD from CHUSD ";

        public frmKiemTraThongTinChu()
        {
            InitializeComponent();
            DatabaseHelper = new ProcessData();
            CapNhatDanhSach();
        }

        private void CapNhatDanhSach()
        {
            string sSQLmoi = sSQLCapNhat + " Where Ma_Xa = ? and ";
            if (optHoTen.Checked)
            {
                // An empty given name, or a family or given name with leading, trailing or
                // doubled spaces.
                sSQLmoi += " ( Ten_CSD is null or Trim(Ten_CSD) = '' or Ten_CSD <> Trim(Ten_CSD) or InStr(Ten_CSD, '  ') > 0 ";
                sSQLmoi += " or Ho_CSD <> Trim(Ho_CSD) or InStr(Ho_CSD, '  ') > 0 ) ";
            }
            else
            {
                // A birth year that is given but is not a number of four digits.
                sSQLmoi += " ( ( Nam_Sinh is not null and Trim(Nam_Sinh) <> '' and ( not IsNumeric(Nam_Sinh) or Len(Trim(Nam_Sinh)) <> 4 ) ) ";
                sSQLmoi += " or ( NamSinhVC is not null and Trim(NamSinhVC) <> '' and ( not IsNumeric(NamSinhVC) or Len(Trim(NamSinhVC)) <> 4 ) ) ) ";
            }
            sSQLmoi += " order by Ho_CSD, Ten_CSD ";
            oDataSet = ParameterQuery.Fill(sSQLmoi, GlobalDefining.strMaXa);
            oDataSet.Tables[0].TableName = "MDSD";
            dgvThuaDat.DataSource = oDataSet.Tables["MDSD"];
            ParameterQuery.SetColumns(dgvThuaDat, "Ho_CSD|Họ|120", "Ten_CSD|Tên|80", "Nam_Sinh|Năm sinh|70",
                "HO_TEN(V/C)|Họ tên VC|160", "NamSinhVC|Năm sinh VC|80", "Ma_Xa|Mã xã|0", "Ma_CSD|Mã CSD|0");
            int iSoChu = oDataSet.Tables[0].Rows.Count;
            lbSoChu.Text = (iSoChu > 0 ? "Có " + iSoChu + " chủ sử dụng cần kiểm tra" : "Không có chủ sử dụng nào cần kiểm tra")
                + (optHoTen.Checked ? " họ tên" : " năm sinh");
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (oDataSet.HasChanges())
            {
                DatabaseHelper.UpdateDB(oDataSet, "MDSD", sSQLCapNhat);
                MessageBox.Show("Đã cập nhật xong họ tên và năm sinh của chủ sử dụng !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                CapNhatDanhSach();
            }
        }

        private void optHoTen_CheckedChanged(object sender, EventArgs e)
        {
            lblTieuDe.Text = optHoTen.Checked ? "DANH SÁCH CHỦ SỬ DỤNG CẦN KIỂM TRA LẠI HỌ TÊN" : "DANH SÁCH CHỦ SỬ DỤNG CẦN KIỂM TRA LẠI NĂM SINH";
            CapNhatDanhSach();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CapNhatDanhSach();
        }
    }
}
