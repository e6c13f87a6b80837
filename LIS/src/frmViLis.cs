/*
 * Helper routines of a land-records form that check, look up and seed rows in a SQL database. They
 * build query text and read the first row of the first returned table. Most lookups call
 * LoadDataSet and then read the form's shared dataSet and dataTable fields, so each call replaces
 * what the previous one left there, and a result must be read before the next query runs. Many
 * also write their query into the shared sqlText field. String values are spliced into quoted
 * literals through EscapeSql, and numeric ones go through ToInteger or int.TryParse; other helpers
 * normalize dates, map codes and build keys and file paths.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LIS.Components;

using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace LIS
{
    public partial class frmViLis : Form
    {
        #region Xử lý sự kiện
        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' SQL literal without closing
        /// it, e.g. O'Ha becomes O''Ha; a null value becomes the empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Returns true when at least one GiayChungNhan row matches the given numbers within the
        /// current commune. A null strSoPhatHanh is turned into "0" and still filters on
        /// soPhatHanh; only an empty string drops that filter so the match rests on soVaoSo alone.
        /// </summary>
        private bool CertificateExists(string strSoPhatHanh, string strSoVaoSo)
        {
            bool bKtra = false;
            if (strSoPhatHanh == null) strSoPhatHanh = "0";
            string Sql = "SELECT GiayChungNhanID from GiayChungNhan Where ";
            if (strSoPhatHanh != "")
            {               
                // The N prefix makes the literal a Unicode string, and the value is trimmed before
                // it is escaped.
                Sql = Sql + " soPhatHanh = N'" + EscapeSql(strSoPhatHanh.Trim()) + "'";
                Sql = Sql + " and soVaoSo = " + ToInteger(strSoVaoSo);
            }
            else
            {
                Sql = Sql + " soVaoSo = " + ToInteger(strSoVaoSo);
            }
            // This is added in both branches, so every match is limited to the commune held in
            // communeId.
            Sql = Sql + " and XaID = " + communeId;
            LoadDataSet(Sql);
            // The table count is checked first so a query that returns no result table yields
            // false instead of throwing on Tables[0].
            if (dataSet.Tables.Count > 0)
            {
                dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count > 0)
                {
                    bKtra = true;
                }
                dataTable.Dispose();
            }
            return bKtra;
        }
        /// <summary>
        /// Same existence pattern as CertificateExists, but it matches only on the entry number and
        /// has no commune filter.
        /// </summary>
        private bool RegisterEntryExists(string strSoVaoSo)
        {
            bool bKtra = false;
            string Sql = "SELECT SoVaoSoGiayChungNhanID from SoVaoSoGiayChungNhan Where soVaoSo = " + ToInteger(strSoVaoSo) ?? "";
            LoadDataSet(Sql);
            if (dataSet.Tables.Count > 0)
            {
                dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count > 0)
                {
                    bKtra = true;
                }
                dataTable.Dispose();
            }
            return bKtra;

        }
        /// <summary>
        /// Compares the trimmed code exactly against maNguonGocSuDungDat. A null code throws
        /// NullReferenceException at Trim before any query runs.
        /// </summary>
        private bool LandOriginExists(string strMaNguonGocHT)
        {
            bool bKtra = false;
            string Sql = "SELECT * from LoaiNguonGocSuDungDat Where maNguonGocSuDungDat = '" + EscapeSql(strMaNguonGocHT.Trim()) + "'";
            LoadDataSet(Sql);
            if (dataSet.Tables.Count > 0)
            {
                dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count > 0)
                {
                    bKtra = true;
                }
                dataTable.Dispose();
            }
            return bKtra;
        }
        /// <summary>
        /// Inserts up to seven fixed codes into LoaiNguonGocSuDungDat. Each insert runs only when
        /// LandOriginExists finds no row for its code, so repeated runs do not add duplicates.
        /// Every inserted row gets NguonGocMoi and trangThai set to 1. Each check overwrites
        /// dataSet and dataTable, and each insert overwrites sqlText.
        /// </summary>
        private void SeedLandOriginTypes()
        {
            if (!LandOriginExists("NCQ-CNQ"))
            {
                sqlText = "Insert into LoaiNguonGocSuDungDat(maNguonGocSuDungDat, tenNguonGocSuDungDat, NguonGocMoi,  trangThai  )  values ";
                sqlText += " ('NCQ-CNQ', N'Nhận chuyển nhượng đất được công nhận quyền sử dụng đất' , 1, 1) ";
                bool bOke = ExecuteNonQuery(sqlText);
            }
            if (!LandOriginExists("NCQ-CNQ-CTT"))
            {
                sqlText = "Insert into LoaiNguonGocSuDungDat(maNguonGocSuDungDat, tenNguonGocSuDungDat, NguonGocMoi, trangThai  )  values ";
                sqlText += " ('NCQ-CNQ-CTT', N'Nhận chuyển nhượng đất được công nhận QSDĐ như giao đất có thu tiền sử dụng đất', 1 , 1) ";
                bool bOke = ExecuteNonQuery(sqlText);
            }
            if (!LandOriginExists("NCQ-CNQ-KTT"))
            {
                sqlText = "Insert into LoaiNguonGocSuDungDat(maNguonGocSuDungDat, tenNguonGocSuDungDat,NguonGocMoi,  trangThai  )  values ";
                sqlText += " ('NCQ-CNQ-KTT', N'Nhận chuyển nhượng đất được công nhận QSDĐ như giao đất không thu tiền sử dụng đất', 1 , 1) ";
                bool bOke = ExecuteNonQuery(sqlText);
            }
            if (!LandOriginExists("NCQ-DG-CTT"))
            {
                sqlText = "Insert into LoaiNguonGocSuDungDat(maNguonGocSuDungDat, tenNguonGocSuDungDat, NguonGocMoi, trangThai  )  values ";
                sqlText += " ('NCQ-DG-CTT', N'Nhận chuyển nhượng đất được Nhà nước giao đất có thu tiền sử dụng đất', 1 , 1) ";
                bool bOke = ExecuteNonQuery(sqlText);
            }
            if (!LandOriginExists("NCQ-DG-KTT"))
            {
                sqlText = "Insert into LoaiNguonGocSuDungDat(maNguonGocSuDungDat, tenNguonGocSuDungDat, NguonGocMoi, trangThai  )  values ";
                sqlText += " ('NCQ-DG-KTT', N'Nhận chuyển nhượng đất được Nhà nước giao đất không thu tiền sử dụng đất', 1 , 1) ";
                bool bOke = ExecuteNonQuery(sqlText);
            }
            if (!LandOriginExists("NCQ-DT-THN"))
            {
                sqlText = "Insert into LoaiNguonGocSuDungDat(maNguonGocSuDungDat, tenNguonGocSuDungDat, NguonGocMoi,  trangThai  )  values ";
                sqlText += " ('NCQ-DT-THN', N'Nhận chuyển nhượng đất được Nhà nước cho thuê đất trả tiền hàng năm', 1 , 1) ";
                bool bOke = ExecuteNonQuery(sqlText);
            }
            if (!LandOriginExists("NCQ-DT-TML"))
            {
                sqlText = "Insert into LoaiNguonGocSuDungDat(maNguonGocSuDungDat, tenNguonGocSuDungDat, NguonGocMoi,  trangThai  )  values ";
                sqlText += " ('NCQ-DT-TML', N'Nhận chuyển nhượng đất được Nhà nước cho thuê đất trả tiền một lần' , 1 , 1) ";
                bool bOke = ExecuteNonQuery(sqlText);
            }
        }
        /// <summary>
        /// Returns the largest ThuaDatID as text, or "0" when the table is empty. In that case MAX
        /// yields NULL, which reads back through ToString as "".
        /// </summary>
        private string GetMaxParcelId()
        {
            string strNguoiID = "0";
            string strSqlText = "SELECT Max(ThuaDatID) as maxThua from ThuaDat";
            LoadDataSet(strSqlText);
            if (dataSet.Tables.Count > 0)
            {
                this.dataTable = dataSet.Tables[0];

                if (this.dataTable.Rows.Count > 0)
                {
                    if (this.dataTable.Rows[0]["maxThua"].ToString() != "")
                    {
                        strNguoiID = this.dataTable.Rows[0]["maxThua"].ToString();
                    }
                }
                dataTable.Dispose();
            }
            return strNguoiID;
        }
        /// <summary>
        /// Looks up a parcel by map sheet and parcel number, both compared as quoted strings,
        /// within the current commune. When several rows match, the first one returned wins. It
        /// returns "0" when none match or the id is empty.
        /// </summary>
        private string GetParcelId(string strToBanDo, string strThuaDat)
        {
            string strNguoiID = "0";
            string strSqlText = "SELECT ThuaDatID from ThuaDat Where SoHieuToBanDo = '" + EscapeSql(strToBanDo) + "' and SoThuTuThua = '" + EscapeSql(strThuaDat) + "'";
            strSqlText = strSqlText + " and XaID = " + communeId;
            LoadDataSet(strSqlText);
            if (dataSet.Tables.Count > 0)
            {
                this.dataTable = dataSet.Tables[0];

                if (this.dataTable.Rows.Count > 0)
                {
                    if (this.dataTable.Rows[0]["ThuaDatID"].ToString() != "")
                    {
                        strNguoiID = this.dataTable.Rows[0]["ThuaDatID"].ToString();
                    }
                }
                dataTable.Dispose();
            }
            return strNguoiID;
        }
        /// <summary>
        /// Same MAX pattern as GetMaxParcelId, applied to SoVaoSoGiayChungNhanID; an empty table
        /// gives "0".
        /// </summary>
        private string GetMaxRegisterEntryId()
        {
            string strNguoiID = "0";
            string strSqlText = "SELECT Max(SoVaoSoGiayChungNhanID) as maxNguoi from SoVaoSoGiayChungNhan";
            LoadDataSet(strSqlText);
            if (dataSet.Tables.Count > 0)
            {
                this.dataTable = dataSet.Tables[0];

                if (this.dataTable.Rows.Count > 0)
                {
                    if (this.dataTable.Rows[0]["maxNguoi"].ToString() != "")
                    {
                        strNguoiID = this.dataTable.Rows[0]["maxNguoi"].ToString();
                    }
                }
                dataTable.Dispose();
            }
            return strNguoiID;
        }
        /// <summary>
        /// Finds the id for an entry number across all communes, taking the first row returned, or
        /// "0" when nothing matches.
        /// </summary>
        private string GetRegisterEntryId(string strSoVaoSo)
        {
            string strNguoiID = "0";
            string strSqlText = "SELECT SoVaoSoGiayChungNhanID from SoVaoSoGiayChungNhan Where SoVaoSo = " + ToInteger(strSoVaoSo);
            LoadDataSet(strSqlText);
            if (dataSet.Tables.Count > 0)
            {
                this.dataTable = dataSet.Tables[0];

                if (this.dataTable.Rows.Count > 0)
                {
                    if (this.dataTable.Rows[0]["SoVaoSoGiayChungNhanID"].ToString() != "")
                    {
                        strNguoiID = this.dataTable.Rows[0]["SoVaoSoGiayChungNhanID"].ToString();
                    }
                }
                dataTable.Dispose();
            }
            return strNguoiID;
        }
        /// <summary>
        /// Keeps the last six characters only when the input is longer than seven characters, then
        /// reparses them as a long. For example, "CS00012345" has ten characters, so "012345"
        /// becomes "12345" and the leading zeros are lost. An input of seven or fewer characters,
        /// or a suffix that is not numeric, gives "0". A null input throws at Length.
        /// </summary>
        private string ToNumericSuffix(string strSoAn)
        {
            string strSoChuyen = "";
            if (strSoAn.Length > 7)
            {
                strSoChuyen = strSoAn.Substring(strSoAn.Length - 6);
            }
            long sothu = 0;
            bool bISnumeric = long.TryParse(strSoChuyen, out sothu);
            strSoChuyen = sothu.ToString();
            return strSoChuyen;
        }
        /// <summary>
        /// Gives the same result as ToNumericSuffix for every input: the last six characters when
        /// the input is longer than seven, parsed to a long, or "0".
        /// </summary>
        private string ToNumericSuffixLoose(string strSoAn)
        {
            string strSoChuyen = "";
            if (strSoAn.Length > 7)
            {
                strSoChuyen = strSoAn.Substring(strSoAn.Length - 6);
            }
            long sothu = 0;
            long.TryParse(strSoChuyen, out sothu);
            strSoChuyen = sothu.ToString();
            return strSoChuyen;
        }
        /// <summary>
        /// Sorting by id descending makes the first row the highest id stored for the code, and its
        /// value is trimmed. When no row is found, a fixed id is chosen from the short code. Any
        /// code not listed, including a full code such as "NCQ-CNQ", gets the same value as "NCQ".
        /// </summary>
        private string GetLandOriginId(string strMaNguon)
        {
            string strCapString = "";
            sqlText = "Select LoaiNguonGocSuDungDatID From LoaiNguonGocSuDungDat Where MaNguonGocSuDungDat ='" + EscapeSql(strMaNguon) + "'";
            sqlText += " order by LoaiNguonGocSuDungDatID desc ";
            LoadDataSet(sqlText);
            if (dataSet.Tables.Count > 0)
            {
                this.dataTable = dataSet.Tables[0];
                if (this.dataTable.Rows.Count > 0)
                {
                    if (this.dataTable.Rows[0]["LoaiNguonGocSuDungDatID"].ToString() != "")
                    {
                        strCapString = this.dataTable.Rows[0]["LoaiNguonGocSuDungDatID"].ToString().Trim();
                    }
                }
                dataTable.Dispose();
            }

            if (strCapString == "")
            {
                switch (strMaNguon)
                {
                    case "NCQ":
                        strCapString = "42";
                        break;
                    case "NCD":
                        strCapString = "45";
                        break;
                    case "NCN":
                        strCapString = "46";
                        break;
                    case "NTK":
                        strCapString = "47";
                        break;
                    case "NGV":
                        strCapString = "48";
                        break;
                    case "NTC":
                        strCapString = "49";
                        break;
                    case "NPC":
                        strCapString = "52";
                        break;
                    default:
                        strCapString = "42";
                        break;
                }
            }

            if (strCapString == "")
            {
                strCapString = "40";
            }
            return strCapString;
        }
        /// <summary>
        /// Returns the LoaiMucDichSuDungID whose KyHieuMucDich equals the given symbol. If there is
        /// no row, or its id is empty, it falls back to the fixed default "273".
        /// </summary>
        private string GetLandUseTypeId(string strCapString)
        {
            string strKLoaiSD = "273";
            string strSqlText = "Select LoaiMucDichSuDungID From LoaiMucDichSuDung Where KyHieuMucDich ='" + EscapeSql(strCapString) + "'";

            LoadDataSet(strSqlText);
            if (dataSet.Tables.Count > 0)
            {
                this.dataTable = dataSet.Tables[0];
                if (this.dataTable.Rows.Count > 0)
                {
                    if (this.dataTable.Rows[0]["LoaiMucDichSuDungID"].ToString() != "")
                    {
                        strKLoaiSD = this.dataTable.Rows[0]["LoaiMucDichSuDungID"].ToString();
                    }
                }
                this.dataTable.Dispose();
            }
            return strKLoaiSD;
        }
        /// <summary>
        /// Largest DaMucDichSuDungID as text, "0" when the table is empty; the query text is left
        /// in sqlText.
        /// </summary>
        private string GetMaxLandUsePurposeId()
        {
            string strNguoiID = "0";
            sqlText = "SELECT Max(DaMucDichSuDungID) as maxNguoi from DaMucDichSuDung";
            LoadDataSet(sqlText);
            if (dataSet.Tables.Count > 0)
            {
                this.dataTable = dataSet.Tables[0];

                if (this.dataTable.Rows.Count > 0)
                {
                    if (this.dataTable.Rows[0]["maxNguoi"].ToString() != "")
                    {
                        strNguoiID = this.dataTable.Rows[0]["maxNguoi"].ToString();
                    }
                }
                dataTable.Dispose();
            }
            return strNguoiID;
        }
        /// <summary>
        /// Parses the code to an int, and a non-numeric code parses to 0. Because MaXa is cast to
        /// INT on the server, codes that differ only by leading zeros, such as "00123" and "123",
        /// match the same row. The result is the first XaID found, or "0".
        /// </summary>
        private string GetCommuneId(string strMaHuyen)
        {

            string strPhuong = "0";
            int idx = 0;
            bool result = int.TryParse(strMaHuyen, out idx);
            sqlText = "Select XaID From Xa Where CAST(MaXa AS INT) = " + idx ?? "";
            LoadDataSet(sqlText);
            if (dataSet.Tables.Count > 0)
            {
                this.dataTable = dataSet.Tables[0];

                if (this.dataTable.Rows.Count > 0)
                {
                    if (this.dataTable.Rows[0]["XaID"].ToString() != "")
                    {
                        strPhuong = this.dataTable.Rows[0]["XaID"].ToString();
                    }
                }
                dataTable.Dispose();
            }
            return strPhuong;
        }
        /// <summary>
        /// Same numeric lookup as GetCommuneId but returns TenXa. When no commune matches it
        /// returns the text "0", not an empty name.
        /// </summary>
        private string GetCommuneName(string strMaXa)
        {
            string strPhuong = "0";
            int idx = 0;
            bool result = int.TryParse(strMaXa, out idx);
            sqlText = "Select TenXa From Xa Where CAST(MaXa AS INT) = " + idx ?? "";
            LoadDataSet(sqlText);
            if (dataSet.Tables.Count > 0)
            {
                this.dataTable = dataSet.Tables[0];

                if (this.dataTable.Rows.Count > 0)
                {
                    if (this.dataTable.Rows[0]["TenXa"].ToString() != "")
                    {
                        strPhuong = this.dataTable.Rows[0]["TenXa"].ToString();
                    }
                }
            }
            return strPhuong;
        }
        /// <summary>
        /// Turns day/month/year or month/year text into yyyy/mm/dd using FormatDate. A day outside
        /// 1–31 becomes 1, a month outside 1–12 becomes 1, and a year that is not four characters
        /// or is below 1900 becomes 2010. For example, "5/13/1890" gives "2010/01/05". Empty input
        /// returns "". Any other shape, any result IsDate rejects, and any exception give
        /// "2010/02/01". A null input throws at Contains and is caught, so it also returns that
        /// fallback.
        /// </summary>
        private string NormalizeDate(string strThoiHan)
        {
            string result;
            string[] strSplitdate;
            string strdd = "";
            string day, month, year;
            try
            {
                if (strThoiHan != "")
                {
                    // Each non-overlapping "//" becomes "/", so "1//2/2000" splits into three
                    // parts; a run of three slashes still leaves an empty part.
                    if (strThoiHan.Contains("//"))
                    {
                        strThoiHan = strThoiHan.Replace("//", "/");
                    }
                    strSplitdate = strThoiHan.Split('/');
                    // Three or more parts are read as day, month, year, and any parts after the
                    // third are ignored.
                    if (strSplitdate.Length > 2)
                    {
                        day = strSplitdate[0];
                        month = strSplitdate[1];
                        year = strSplitdate[2];
                        int nd = 0;
                        int nm = 0;
                        int ny = 0;
                        bool bNumNgay = int.TryParse(day, out nd);
                        bool bNumThang = int.TryParse(month, out nm);
                        bool bNumNam = int.TryParse(year, out ny);

                        // A non-numeric part parses to 0, so it fails the range test and is
                        // replaced the same way as an out-of-range number.
                        if (nd < 1 || nd > 31)
                            day = "1";
                        if (nm < 1 || nm > 12)
                            month = "1";
                        // The length test is on the raw text, so a two-digit year such as "99"
                        // becomes 2010 even though it parses.
                        if (year.Length != 4)
                            year = "2010";
                        if (ny < 1900)
                            year = "2010";
                        strdd = FormatDate(day, month, year);

                    }
                    else
                    {
                        // Two parts are read as month then year, with the day fixed at 1. For
                        // example, "7/2005" gives "2005/07/01".
                        if (strSplitdate.Length == 2)
                        {
                            month = strSplitdate[0];
                            year = strSplitdate[1];
                            int nm1 = 0;
                            int ny1 = 0;
                            bool bNumThang = int.TryParse(month, out nm1);
                            bool bNumNam = int.TryParse(year, out ny1);

                            if (nm1 < 1 || nm1 > 12)
                                month = "1";

                            if (year.Length != 4)
                                year = "2010";
                            if (ny1 < 1900)
                                year = "2010";
                            strdd = year + "/" + month + "/01";
                            strdd = FormatDate("1", month, year);
                        }
                        else
                        {
                            strdd = "2010/02/01";
                        }
                    }

                    // This runs after both branches, so a string built from in-range parts can
                    // still be replaced by the fixed fallback.
                    if (!IsDate(strdd))
                    {
                        strdd = "2010/02/01";
                    }
                }
                else
                {
                    strdd = "";
                }
                result = strdd;
            }
            catch
            {
                strdd = "2010/02/01";
                result = strdd;
            }
            return result;
        }
        /// <summary>
        /// Prefixes "0" to a day or month shorter than two characters and leaves the year as given.
        /// For example, ("5", "3", "2001") gives "2001/03/05". An empty part becomes "0", and parts
        /// of two or more characters pass through unchanged.
        /// </summary>
        private string FormatDate(string d, string m, string y)
        {
            string strNgaySinh = "";
            if (d.Length < 2)
            {
                if (m.Length < 2)
                {
                    strNgaySinh = y + "/0" + m + "/0" + d;
                }
                else
                {
                    strNgaySinh = y + "/" + m + "/0" + d;
                }
            }
            else
            {
                if (m.Length < 2)
                {
                    strNgaySinh = y + "/0" + m + "/" + d;
                }
                else
                {
                    strNgaySinh = y + "/" + m + "/" + d;
                }
            }
            return strNgaySinh;
        }
        /// <summary>
        /// Maps the text codes "1" through "12" to fixed numbers; for example, "2" gives 3 and "10"
        /// gives 11. Null, empty or unlisted codes fall to the default 1, the same as "1".
        /// </summary>
        private int MapLegacyCode(string strThuTu)
        {
            int MaChuyen = 1;
            string MaLoaiSD = strThuTu;
            switch (MaLoaiSD)
            {
                case "1":
                    MaChuyen = 1;
                    break;
                case "2":
                    MaChuyen = 3;
                    break;
                case "3":
                    MaChuyen = 14;
                    break;
                case "4":
                    MaChuyen = 16;
                    break;
                case "5":
                    MaChuyen = 4;
                    break;
                case "6":
                    MaChuyen = 6;
                    break;
                case "7":
                    MaChuyen = 7;
                    break;
                case "8":
                    MaChuyen = 8;
                    break;
                case "9":
                    MaChuyen = 9;
                    break;
                case "10":
                    MaChuyen = 11;
                    break;
                case "11":
                    MaChuyen = 12;
                    break;
                case "12":
                    MaChuyen = 13;
                    break;
                default:
                    MaChuyen = 1;
                    break;
            }
            return MaChuyen;
        }
        /// <summary>
        /// Joins GlobalDefining.strMaXa, the map sheet and the parcel number with dots. Sheet "12"
        /// and parcel "345" give strMaXa followed by ".12.345". The parts are not trimmed or
        /// padded.
        /// </summary>
        private string BuildKey(string strToBanDo, string strThuaDat)
        {
            String geodoituong = "";
            geodoituong = LIS.Components.GlobalDefining.strMaXa + "." + strToBanDo + "." + strThuaDat;
            return geodoituong;
        }
        /// <summary>
        /// Queries through processData.ConnectDB and its oDataSet rather than LoadDataSet, so the
        /// shared dataSet field is left as it was, but dataTable and sqlText are replaced. It
        /// returns the first PaperPath row for the current commune code, or "" when there is none.
        /// </summary>
        private String GetPaperPath()
        {
            string strfilename = "";
            sqlText = " select * from PaperPath Where MSXa ='" + EscapeSql(LIS.Components.GlobalDefining.strMaXa) + "' ";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                this.dataTable = processData.oDataSet.Tables[0];

                if (this.dataTable.Rows.Count > 0)
                {
                    DataRow dr = processData.oDataSet.Tables[0].Rows[0];
                    if (this.dataTable.Rows[0]["PaperPath"].ToString() != "")
                    {
                        strfilename = dr["PaperPath"].ToString();
                    }
                }
            }
            return strfilename;
        }
        /// <summary>
        /// Uses the same ConnectDB path as GetPaperPath but reads PaperPath from the first HoSoQuet
        /// row for the current commune code. It returns "" when there is no row or the value is
        /// empty.
        /// </summary>
        private String GetScanPaperPath(string kihieu, string sthua, string soto)
        {
            string strfilename = "";
            sqlText = " select * from HoSoQuet Where MSXa ='" + EscapeSql(LIS.Components.GlobalDefining.strMaXa) + "' ";
            sqlText += " ";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                this.dataTable = processData.oDataSet.Tables[0];

                if (this.dataTable.Rows.Count > 0)
                {
                    DataRow dr = processData.oDataSet.Tables[0].Rows[0];
                    if (this.dataTable.Rows[0]["PaperPath"].ToString() != "")
                    {
                        strfilename = dr["PaperPath"].ToString();
                    }
                }
            }
            return strfilename;
        }
        /// <summary>
        /// Largest DanhSachHoSoQuetID as text via the shared dataSet, or "0" when DanhSachHoSoQuet
        /// has no rows.
        /// </summary>
        private string GetMaxScanListId()
        {
            string strDanhSachHoSoQuetID = "0";
            sqlText = "SELECT Max(DanhSachHoSoQuetID) as maxThua from DanhSachHoSoQuet";
            LoadDataSet(sqlText);
            if (dataSet.Tables.Count > 0)
            {
                this.dataTable = dataSet.Tables[0];

                if (this.dataTable.Rows.Count > 0)
                {
                    if (this.dataTable.Rows[0]["maxThua"].ToString() != "")
                    {
                        strDanhSachHoSoQuetID = this.dataTable.Rows[0]["maxThua"].ToString();
                    }
                }
                dataTable.Dispose();
            }
            return strDanhSachHoSoQuetID;
        }
        #endregion
    }
}
