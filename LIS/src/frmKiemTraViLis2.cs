using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace LIS
{
    /// <summary>
    /// So sánh tờ bản đồ, thửa đất giữa không gian và thuộc tính của ViLIS 2.0. The spatial
    /// side is what the ViLIS database holds of the maps, the map sheets of
    /// TaiLieuDoDac (SoBanVe) that its parcels point to through ThuaDat.TaiLieuDoDacID. Per sheet
    /// of the commune's parcels (the attribute side), the grid lists the sheet without a map
    /// sheet, and each parcel whose map sheet is missing or is another sheet.
    /// </summary>
    public class frmKiemTraViLis2 : frmKiemTraViLis
    {
        public frmKiemTraViLis2()
        {
            Text = "So sánh tờ bản đồ, thửa đất giữa không gian và thuộc tính ViLIS 2.0";
            btnSoSanh.Text = "So sánh tờ bản đồ, thửa đất";
        }

        protected override string[] Headers
        {
            get { return new string[] { "Tờ bản đồ", "Thửa", "Thuộc tính", "Không gian", "Nội dung khác nhau" }; }
        }

        protected override string SoSanh(string maXa, string xaId, DataTable result)
        {
            DataTable sheets = FillViLis("Select SoBanVe from TaiLieuDoDac Group by SoBanVe");
            HashSet<string> mapSheets = new HashSet<string>();
            foreach (DataRow r in sheets.Rows)
            {
                mapSheets.Add(Number(r["SoBanVe"]));
            }
            string sql = "Select t.SoHieuToBanDo, t.SoThuTuThua, t.TaiLieuDoDacID, d.SoBanVe from ThuaDat t left join TaiLieuDoDac d on d.TaiLieuDoDacID = t.TaiLieuDoDacID ";
            sql += " Where t.XaID = @xaId and t.TrangThai = 1 order by t.SoHieuToBanDo, t.SoThuTuThua";
            DataTable parcels = FillViLis(sql, new SqlParameter("@xaId", xaId));
            HashSet<string> parcelSheets = new HashSet<string>();
            foreach (DataRow p in parcels.Rows)
            {
                string to = Number(p["SoHieuToBanDo"]);
                if (parcelSheets.Add(to) && !mapSheets.Contains(to))
                {
                    result.Rows.Add(to, "", "Tờ " + to, "", "Tờ bản đồ chưa có trong dữ liệu không gian");
                }
                if (p["SoBanVe"].ToString().Trim() == "")
                {
                    result.Rows.Add(to, Number(p["SoThuTuThua"]), "Tờ " + to, "", "Thửa chưa gắn với tờ bản đồ");
                }
                else if (Number(p["SoBanVe"]) != to)
                {
                    result.Rows.Add(to, Number(p["SoThuTuThua"]), "Tờ " + to, "Tờ " + Number(p["SoBanVe"]), "Thửa gắn với tờ bản đồ khác");
                }
            }
            return "Số tờ bản đồ thuộc tính: " + parcelSheets.Count + ", số thửa: " + parcels.Rows.Count + ", số điểm khác nhau: " + result.Rows.Count;
        }
    }
}
