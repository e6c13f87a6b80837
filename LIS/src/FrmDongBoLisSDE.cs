using System.Data;
using System.Data.SqlClient;

namespace LIS
{
    /// <summary>
    /// Đồng bộ dữ liệu giữa không gian và thuộc tính của ViLIS 2.0: each parcel of the commune
    /// (ThuaDat, the attribute side) is linked to the map sheet of its sheet number (TaiLieuDoDac,
    /// what the ViLIS database holds of the maps; see frmKiemTraViLis2), as the transfer's
    /// ClearLandDocumentLinks does; the grid lists the parcels linked and those whose sheet has
    /// no map sheet.
    /// </summary>
    public class FrmDongBoLisSDE : frmKiemTraViLis
    {
        public FrmDongBoLisSDE()
        {
            Text = "Đồng bộ dữ liệu giữa không gian và thuộc tính ViLIS 2.0";
            btnSoSanh.Text = "Đồng bộ không gian và thuộc tính";
        }

        protected override string[] Headers
        {
            get { return new string[] { "Tờ bản đồ", "Thửa", "Thuộc tính", "Không gian", "Kết quả" }; }
        }

        protected override string SoSanh(string maXa, string xaId, DataTable result)
        {
            string sql = "Select t.ThuaDatID, t.SoHieuToBanDo, t.SoThuTuThua, t.TaiLieuDoDacID, d.SoBanVe from ThuaDat t left join TaiLieuDoDac d on d.TaiLieuDoDacID = t.TaiLieuDoDacID ";
            sql += " Where t.XaID = @xaId and t.TrangThai = 1 order by t.SoHieuToBanDo, t.SoThuTuThua";
            DataTable parcels = FillViLis(sql, new SqlParameter("@xaId", xaId));
            int linked = 0, missing = 0;
            foreach (DataRow p in parcels.Rows)
            {
                string to = Number(p["SoHieuToBanDo"]);
                if (p["SoBanVe"].ToString().Trim() != "" && Number(p["SoBanVe"]) == to)
                {
                    continue;
                }
                DataTable sheet = FillViLis("Select Max(TaiLieuDoDacID) as TaiLieuDoDacID from TaiLieuDoDac Where SoBanVe = @soBanVe", new SqlParameter("@soBanVe", p["SoHieuToBanDo"].ToString().Trim()));
                string sheetId = sheet.Rows.Count > 0 ? sheet.Rows[0]["TaiLieuDoDacID"].ToString() : "";
                if (sheetId == "")
                {
                    missing++;
                    result.Rows.Add(to, Number(p["SoThuTuThua"]), "Tờ " + to, "", "Không có tờ bản đồ trong dữ liệu không gian");
                    continue;
                }
                SqlCommand command = new SqlCommand("Update ThuaDat set TaiLieuDoDacID = @id Where ThuaDatID = @thuaDatId", sqlConnection);
                command.Parameters.AddWithValue("@id", sheetId);
                command.Parameters.AddWithValue("@thuaDatId", p["ThuaDatID"]);
                command.ExecuteNonQuery();
                linked++;
                result.Rows.Add(to, Number(p["SoThuTuThua"]), "Tờ " + to, "Tờ " + to, "Đã đồng bộ");
            }
            return "Số thửa: " + parcels.Rows.Count + ", đã đồng bộ: " + linked + ", chưa có tờ bản đồ: " + missing;
        }
    }
}
