using System;
using System.Data;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// The code lookups frmCapNhatTuXML makes while it reads the XML exchange files into MELLAZA:
    /// each turns a code of the XML files (as frmGMLXML writes them) back into MELLAZA's own
    /// codes and names, from the catalogs DTSD, LoaiDat, NguonGoc and from HoSoQuet.
    /// </summary>
    public class frmLayThongTinTuXML
    {
        /// <summary>
        /// The transfer codes that frmGMLXML.getNguonGocChuyenQuyen writes as numbers, by number.
        /// </summary>
        private static readonly string[,] dsNguonGocChuyenQuyen =
        {
            { "1", "NCD" }, { "2", "NCN" }, { "3", "NTK" }, { "4", "NGV" }, { "5", "NTC" },
            { "7", "NTB" }, { "17", "NTA" }, { "18", "NCA" }, { "19", "NPC" }
        };

        private static string GiaTri(string sql, string column, params object[] values)
        {
            DataTable t = ParameterQuery.Fill(sql, values).Tables[0];
            return t.Rows.Count > 0 ? t.Rows[0][column].ToString().Trim() : "";
        }

        /// <summary>
        /// The owner type whose abbreviation (VietTat) the XML names; empty when unknown.
        /// </summary>
        public string getMaDTSD(string strVietTat)
        {
            return GiaTri("Select Ma_DTSD From DTSD Where VietTat = ?", "Ma_DTSD", strVietTat);
        }

        /// <summary>
        /// The land type of a purpose ("ONT+CLN" is looked up by its first purpose too); "55" when
        /// no LoaiDat row has it, as the map imports do.
        /// </summary>
        public string getMaLoaiDat(string strMDSD)
        {
            string s = GiaTri("Select Ma_LD From LoaiDat Where MDSuDung = ?", "Ma_LD", strMDSD);
            if (s == "" && strMDSD.Contains("+")) s = GiaTri("Select Ma_LD From LoaiDat Where MDSuDung = ?", "Ma_LD", strMDSD.Split('+')[0]);
            return s != "" ? s : "55";
        }

        /// <summary>
        /// The purpose as the certificate writes it; the code itself when LoaiDat lacks it.
        /// </summary>
        public string getMDSDGCN(string strMDSD)
        {
            string s = GiaTri("Select MDSuDungGCN From LoaiDat Where MDSuDung = ?", "MDSuDungGCN", strMDSD);
            return s != "" ? s : strMDSD;
        }

        /// <summary>
        /// The name of an origin code from NguonGoc; the code itself when the catalog lacks it.
        /// </summary>
        public string getTenNguonGoc(string strNguonGocTat)
        {
            string s = GiaTri("Select NguonGoc From NguonGoc Where NguonGocTat = ?", "NguonGoc", strNguonGocTat);
            return s != "" ? s : strNguonGocTat;
        }

        /// <summary>
        /// The transfer code of a number the XML carries (1 gives NCD); NCQ, any transfer, for a
        /// number frmGMLXML does not write.
        /// </summary>
        public string getNguonGocChuyenQuyen(string strSo)
        {
            for (int i = 0; i < dsNguonGocChuyenQuyen.GetLength(0); i++)
            {
                if (dsNguonGocChuyenQuyen[i, 0] == strSo.Trim()) return dsNguonGocChuyenQuyen[i, 1];
            }
            return "NCQ";
        }

        public string getTenNguonGocChuyenQuyen(string strSo)
        {
            return getTenNguonGoc(getNguonGocChuyenQuyen(strSo));
        }

        /// <summary>
        /// Splits a register entry as frmGMLXML writes it ("CH 00123": issuing level and number)
        /// into { SoGCN, NoiCapGCN, DonViCap } with DonViCap 0, 1 or 2 for CH, CT or CS; an entry
        /// without a level gives only the number.
        /// </summary>
        public string[] getSoVaoSo(string strSoVaoSo)
        {
            string s = (strSoVaoSo ?? "").Trim();
            int i = 0;
            while (i < s.Length && !char.IsDigit(s[i])) i++;
            string noiCap = s.Substring(0, i).Trim();
            string so = s.Substring(i).Trim();
            long n;
            if (long.TryParse(so, out n)) so = n.ToString();
            int donViCap = Array.IndexOf(new[] { "CH", "CT", "CS" }, noiCap.ToUpper());
            return new[] { so, noiCap, donViCap >= 0 ? donViCap.ToString() : "" };
        }

        /// <summary>
        /// The latest dossier of the parcel in the commune, as an SQL value; null when none.
        /// </summary>
        public string getMSHoSoQuet(string strTo, string strThua)
        {
            string s = GiaTri("Select Max(MSHoSoQuet) As MS From HoSoQuet Where MSXa = ? and SoHieuToBanDo = ? and SoThuTuThua = ?", "MS",
                GlobalDefining.strMaXa, strTo.Trim(), strThua.Trim());
            return s != "" ? s : "null";
        }
    }
}
