/*
 * Small string helpers for the Excel export; the title and land-use checks each build a new
 * LandSummaryExporter and return its result.
 */
using System;

namespace LIS.ExcelComponents
{
    internal partial class ExportExcel
    {
        private string getKyHieuNguonGoc(string strNguonGoc)
        {
            string strKyHieu = "CNQ-KTT";
            // Replace works on substrings in this order, so codes inside longer values change too:
            // "NCN-01" becomes "NCQ-01". Only empty input keeps the default.
            strNguonGoc = strNguonGoc.Replace("NCN", "NCQ").Replace("NTC", "NCQ").Replace("NTA", "NCQ");
            strNguonGoc = strNguonGoc.Replace("NCD", "NCQ").Replace("NTK", "NCQ").Replace("NGV", "NCQ");
            strNguonGoc = strNguonGoc.Replace("NTB", "NCQ").Replace("NTL", "NCQ").Replace("NCA", "NCQ");
            strNguonGoc = strNguonGoc.Replace("NPC", "NCQ");
            if (strNguonGoc != "")
                strKyHieu = strNguonGoc;
            return strKyHieu;
        }

        public int getKhoangTrang(string str, int len)
        {
            int vitri = 0;
            // Overwrites vitri on each hit, giving the 1-based position of the last space: "ab cd"
            // with len 5 gives 3, no space gives 0, and len beyond the string throws.
            for (int i = 1; i <= len; i++)
            {
                if (str.Substring(i - 1, 1) == " ")
                {
                    vitri = i;
                }
            }
            return vitri;
        }

        // SoMucKe25's helpers: the same rules as LandSummaryExporter's BuildSalutation and
        // IsAllowedCode (bChuHo does not change the title there).
        private string getTieuDeVoChong(int iOngBa, int gioiTinh, bool bDeCapDoi, bool bVoChongCu, bool dauHaiCham, bool bChuHo)
        {
            return new Data.LandSummaryExporter().BuildSalutation(iOngBa, gioiTinh, bDeCapDoi, bVoChongCu, dauHaiCham);
        }
        private bool khuVucDanCu(string strMDSD)
        {
            return new Data.LandSummaryExporter().IsAllowedCode(strMDSD);
        }
        private bool IsInteger(string str)
        {
            int i;
            // Empty, null and out-of-range values such as "99999999999" give false.
            return int.TryParse(str, out i);
        }
}
}
