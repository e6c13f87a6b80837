/*
 * Lists, read-only, the parcels of the commune in GlobalDefining.strMaXa that carry a certificate
 * serial. Their areas are summed into the status label. The list is loaded once, in the
 * constructor, and is not refreshed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Parcels of the chosen commune whose certificate is printed, that is, has a serial number
    /// (SoPhatHanhGCN), with their owner, the number of parcels and their total area.
    /// </summary>
    public partial class frmDanhSachThuaDaInGCN : Form
    {
        public frmDanhSachThuaDaInGCN()
        {
            InitializeComponent();
            CapNhatDanhSach();
        }

        private void CapNhatDanhSach()
        {
            string sSQLmoi = "Select Ho_CSD & ' ' & Ten_CSD as ChuSuDung, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, SoPhatHanhGCN, SoGCN, MaVach, NgayCapGCN ";
            // Trim excludes serials that are empty or only spaces, as well as nulls.
            sSQLmoi += " from ThuaDat a, ChuSD b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = ? and SoPhatHanhGCN is not null and Trim(SoPhatHanhGCN) <> '' ";
            sSQLmoi += " order by SH_BD, Ma_Thua ";
            DataTable tblThuaDat = ParameterQuery.Fill(sSQLmoi, GlobalDefining.strMaXa).Tables[0];
            dgvThuaDat.DataSource = tblThuaDat;
            ParameterQuery.SetColumns(dgvThuaDat, "ChuSuDung|Chủ sử dụng|200", "SH_BD|Tờ|45", "Ma_Thua|Thửa|50", "Dien_Tich|Diện tích|80",
                "Ma_MDSD|Mục đích|70", "SoPhatHanhGCN|Số phát hành|110", "SoGCN|Số vào sổ|80", "MaVach|Mã vạch|120", "NgayCapGCN|Ngày cấp|90");
            double dDienTich = 0;
            foreach (DataRow dRow in tblThuaDat.Rows)
            {
                // A parcel with no recorded area adds 0 to the total.
                dDienTich += dRow["Dien_Tich"] == DBNull.Value ? 0 : Convert.ToDouble(dRow["Dien_Tich"]);
            }
            // With "#,##0.0", a total of 12345.67 shows as 12,345.7 in a culture that uses comma
            // grouping.
            lbSoChu.Text = "Có " + tblThuaDat.Rows.Count + " thửa đất đã in Giấy chứng nhận, tổng diện tích " + dDienTich.ToString("#,##0.0") + " m2";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
