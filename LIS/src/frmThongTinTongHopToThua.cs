/*
 * Shows, for the commune in GlobalDefining.strMaXa, one grid row per map sheet with its parcel
 * count and summed area, then writes the commune's totals into the label under the grid. The
 * constructor runs the query once, so the figures do not refresh while the form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Map-sheet summary of the chosen commune: for each sheet (SH_BD) the number of parcels and
    /// their total area, then the commune's totals.
    /// </summary>
    public partial class frmThongTinTongHopToThua : Form
    {
        public frmThongTinTongHopToThua()
        {
            InitializeComponent();
            CapNhatDanhSach();
        }

        private void CapNhatDanhSach()
        {
            string sSQLmoi = "Select SH_BD, Count(*) as SoThua, Sum(Dien_Tich) as TongDienTich from ThuaDat ";
            sSQLmoi += " Where Ma_Xa = ? group by SH_BD order by SH_BD ";
            DataTable tblToBanDo = ParameterQuery.Fill(sSQLmoi, GlobalDefining.strMaXa).Tables[0];
            dgvThuaDat.DataSource = tblToBanDo;
            ParameterQuery.SetColumns(dgvThuaDat, "SH_BD|Tờ bản đồ|100", "SoThua|Số thửa|100", "TongDienTich|Tổng diện tích (m2)|160");
            int iSoThua = 0;
            double dDienTich = 0;
            foreach (DataRow dRow in tblToBanDo.Rows)
            {
                iSoThua += Convert.ToInt32(dRow["SoThua"]);
                // A sheet whose parcels all have a null area gives a null sum, which counts here
                // as 0. For example, sheet sums of 120.5, null and 30 give 150.5, shown as
                // "150.5". Count(*) is never null, so SoThua needs no such check.
                dDienTich += dRow["TongDienTich"] == DBNull.Value ? 0 : Convert.ToDouble(dRow["TongDienTich"]);
            }
            lbSoChu.Text = "Có " + tblToBanDo.Rows.Count + " tờ bản đồ, " + iSoThua + " thửa đất, tổng diện tích " + dDienTich.ToString("#,##0.0") + " m2";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
