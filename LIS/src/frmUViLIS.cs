/*
 * Copies land-parcel data from a local database into a ViLis SQL Server database. The local side
 * is reached through prd.ConnectDB and prd.DoSQL, and the ViLis side through ConnectViLis,
 * DoSQLViLis and oConnectViLis. Most helpers build SQL by string concatenation, escaping text with
 * sqlText and normalising numbers with sqlNumber. They run the query and read the first row of
 * Tables[0] through the shared field t, returning a fallback such as "0" or "" when no value is
 * found. Many ViLis lookups filter on strMaXaMoi, so the transfer buttons resolve it with getXaID
 * before the parcel steps run. Each helper overwrites the shared str and t fields, so a caller
 * must not rely on their contents after calling one.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using LIS.Components;
using LIS;
using System.Data.SqlClient;
using Microsoft.Win32;
namespace LIS
{
    public partial class frmUViLIS : System.Windows.Forms.Form
    {
        #region "Dữ liệu và chuyển đổi"
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, and turns
        /// null into an empty string; for example ab'c becomes ab''c.
        /// </summary>
        private static string sqlText(string s)
        {
            return (s ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Produces SQL number text or the literal NULL. The input is trimmed and parsed with
        /// invariant culture and NumberStyles.Float, which allows a sign, a decimal point and an
        /// exponent but no thousands separator.
        /// </summary>
        private static string sqlNumber(string s)
        {
            decimal d;
            // " 12.50 " gives "12.50" because decimal keeps its scale, and "1e3" gives "1000".
            // "1,5" fails to parse and yields NULL, and a comparison "= NULL" in the WHERE clauses
            // below matches no row.
            if (decimal.TryParse((s ?? "").Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d))
            {
                return d.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return "NULL";
        }
        /// <summary>
        /// Adds seven fixed NCQ-prefixed codes to LoaiNguonGocSuDungDat, checking each one with
        /// daCoKyHieuNguonGoc and inserting only those not already present, so a second run does
        /// not re-insert codes the check reports as existing. Each insert marks the row with
        /// NguonGocMoi = 1 and trangThai = 1 and uses an N'' literal so the Vietnamese names keep
        /// their Unicode characters.
        /// </summary>
        private void themKyHieuNguonGoc()
        {
            if (!daCoKyHieuNguonGoc("NCQ-CNQ"))
            {
                str = "Insert into LoaiNguonGocSuDungDat(maNguonGocSuDungDat, tenNguonGocSuDungDat, NguonGocMoi,  trangThai  )  values ";
                str += " ('NCQ-CNQ', N'Nhận chuyển nhượng đất được công nhận quyền sử dụng đất' , 1, 1) ";
                DoSQLViLis(str);
            }
            if (!daCoKyHieuNguonGoc("NCQ-CNQ-CTT"))
            {

                str = "Insert into LoaiNguonGocSuDungDat(maNguonGocSuDungDat, tenNguonGocSuDungDat, NguonGocMoi, trangThai  )  values ";
                str += " ('NCQ-CNQ-CTT', N'Nhận chuyển nhượng đất được công nhận QSDĐ như giao đất có thu tiền sử dụng đất', 1 , 1) ";
                DoSQLViLis(str);
            }
            if (!daCoKyHieuNguonGoc("NCQ-CNQ-KTT"))
            {

                str = "Insert into LoaiNguonGocSuDungDat(maNguonGocSuDungDat, tenNguonGocSuDungDat,NguonGocMoi,  trangThai  )  values ";
                str += " ('NCQ-CNQ-KTT', N'Nhận chuyển nhượng đất được công nhận QSDĐ như giao đất không thu tiền sử dụng đất', 1 , 1) ";
                DoSQLViLis(str);
            }
            if (!daCoKyHieuNguonGoc("NCQ-DG-CTT"))
            {

                str = "Insert into LoaiNguonGocSuDungDat(maNguonGocSuDungDat, tenNguonGocSuDungDat, NguonGocMoi, trangThai  )  values ";
                str += " ('NCQ-DG-CTT', N'Nhận chuyển nhượng đất được Nhà nước giao đất có thu tiền sử dụng đất', 1 , 1) ";
                DoSQLViLis(str);
            }
            if (!daCoKyHieuNguonGoc("NCQ-DG-KTT"))
            {

                str = "Insert into LoaiNguonGocSuDungDat(maNguonGocSuDungDat, tenNguonGocSuDungDat, NguonGocMoi, trangThai  )  values ";
                str += " ('NCQ-DG-KTT', N'Nhận chuyển nhượng đất được Nhà nước giao đất không thu tiền sử dụng đất', 1 , 1) ";
                DoSQLViLis(str);
            }
            if (!daCoKyHieuNguonGoc("NCQ-DT-THN"))
            {

                str = "Insert into LoaiNguonGocSuDungDat(maNguonGocSuDungDat, tenNguonGocSuDungDat, NguonGocMoi,  trangThai  )  values ";
                str += " ('NCQ-DT-THN', N'Nhận chuyển nhượng đất được Nhà nước cho thuê đất trả tiền hàng năm', 1 , 1) ";
                DoSQLViLis(str);
            }
            if (!daCoKyHieuNguonGoc("NCQ-DT-TML"))
            {

                str = "Insert into LoaiNguonGocSuDungDat(maNguonGocSuDungDat, tenNguonGocSuDungDat, NguonGocMoi,  trangThai  )  values ";
                str += " ('NCQ-DT-TML', N'Nhận chuyển nhượng đất được Nhà nước cho thuê đất trả tiền một lần' , 1 , 1) ";
                DoSQLViLis(str);
            }
        }
        /// <summary>
        /// Returns the highest ThuaDatID in ViLis as text. On an empty table MAX yields NULL, which
        /// reads back as "", so the "0" default is kept.
        /// </summary>
        private string getThuaDatID()
        {
            string strThuaDatID = "0";

            string sql = "SELECT Max(ThuaDatID) as thuaLonNhat from ThuaDat";
            ConnectViLis(sql);
            // Checks that the query produced a table before reading row 0, so an empty DataSet
            // falls through to the default.
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["thuaLonNhat"].ToString() != "")
                    {
                        strThuaDatID = t.Rows[0]["thuaLonNhat"].ToString();
                    }
                }
                // Disposes the shared table field once its value has been copied out; t is
                // reassigned by the next helper.
                t.Dispose();
            }
            return strThuaDatID;

        }
        /// <summary>
        /// Finds the active (TrangThai = 1) parcel with the given map-sheet number and parcel
        /// number in commune strMaXaMoi, taking the first row when several match. Returns "0" when
        /// none match or when either number fails sqlNumber, since the comparison then becomes "=
        /// NULL".
        /// </summary>
        private string getThuaDatID(string strTo, string strThua)
        {
            string strThuaDatID = "0";

            string sql = "SELECT ThuaDatID from ThuaDat Where SoHieuToBanDo = " + sqlNumber(strTo) + " and SoThuTuThua = " + sqlNumber(strThua);
            sql += "  and TrangThai =  1  and XaID = " + sqlNumber(strMaXaMoi) + "";
            ConnectViLis(sql);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["ThuaDatID"].ToString() != "")
                    {
                        strThuaDatID = t.Rows[0]["ThuaDatID"].ToString();
                    }
                }
                t.Dispose();
            }
            return strThuaDatID;

        }

        /// <summary>
        /// Joins ThongTinHoSoQuet (a) to HoSoQuet (b) on hoSoQuetId and returns the first active
        /// record for the given sheet and parcel in strMaXaMoi, or "0". SoHieuToBanDo, SoThuTuThua
        /// and XaID are unqualified, so each resolves to whichever of the two tables holds that
        /// column.
        /// </summary>
        private string getHoSoQuetViLISID(string strTo, string strThua)
        {
            string strHSQ = "0";

            string sql = "SELECT a.HoSoQuetID from ThongTinHoSoQuet a, HoSoQuet b ";
            sql += "  Where a.hoSoQuetId = b.hoSoQuetId and  SoHieuToBanDo = " + sqlNumber(strTo) + " and SoThuTuThua = " + sqlNumber(strThua);
            sql += "  and a.TrangThai =  1  and XaID = " + sqlNumber(strMaXaMoi) + "";
            ConnectViLis(sql);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["HoSoQuetID"].ToString() != "")
                    {
                        strHSQ = t.Rows[0]["HoSoQuetID"].ToString();
                    }
                }
                t.Dispose();
            }
            return strHSQ;

        }
        /// <summary>
        /// The scan table name is "Paper" followed by GlobalDefining.strMaXa, so commune code 12345
        /// queries Paper12345. Returns true when any row joins to an active HoSoQuet record in
        /// strMaXaMoi with the same record ID and file name.
        /// </summary>
        private bool daCoFileQuet(string strHSQID, string strFileName)
        {
            bool daCo = false;
            string sql = "SELECT a.HoSoQuetID from Paper" + LIS.Components.GlobalDefining.strMaXa + " a, HoSoQuet b ";
            sql += "  Where a.hoSoQuetId = b.hoSoQuetId and  a.HoSoQuetID = " + sqlNumber(strHSQID) + " and FileName = N'" + sqlText(strFileName) + "'";
            sql += "  and b.TrangThai =  1  and XaID = " + sqlNumber(strMaXaMoi) + "";
            ConnectViLis(sql);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    daCo = true;
                }
                t.Dispose();
            }
            return daCo;
        }
        /// <summary>
        /// Same check as daCoFileQuet but without the HoSoQuet join, so TrangThai and XaID are read
        /// from the Paper table itself. It returns true only when the first row's HoSoQuetID is
        /// non-empty.
        /// </summary>
        private bool daCoFileQuet2(string strHoSoQuetID, string strFile)
        {
            bool daCo = false;
            string sql = "SELECT * from Paper" + LIS.Components.GlobalDefining.strMaXa + " Where HoSoQuetID = " + sqlNumber(strHoSoQuetID) + " and FileName = N'" + sqlText(strFile) + "' ";
            sql += "  and TrangThai =  1  and XaID = " + sqlNumber(strMaXaMoi) + "";
            ConnectViLis(sql);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["HoSoQuetID"].ToString() != "")
                    {
                        daCo = true;
                    }
                }
                t.Dispose();
            }
            return daCo;

        }

        /// <summary>
        /// Returns the highest SoVaoSoGiayChungNhanID as text, or "0" for an empty table.
        /// </summary>
        private string getSoVaoSoID()
        {
            string strSVSID = "0";

            string sql = "SELECT Max(SoVaoSoGiayChungNhanID) as maxNguoi from SoVaoSoGiayChungNhan";
            ConnectViLis(sql);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["maxNguoi"].ToString() != "")
                    {
                        strSVSID = t.Rows[0]["maxNguoi"].ToString();
                    }
                }
                t.Dispose();
            }
            return strSVSID;

        }
        private string getSoVaoSoID(string svs)
        {
            string strSVSID = "0";
            // The value from soVaoSoGCN is placed into the SQL unquoted and unescaped, so it must
            // already be valid SQL literal text.
            string sql = "SELECT SoVaoSoGiayChungNhanID from SoVaoSoGiayChungNhan Where SoVaoSo = " + soVaoSoGCN(svs);
            ConnectViLis(sql);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["SoVaoSoGiayChungNhanID"].ToString() != "")
                    {
                        strSVSID = t.Rows[0]["SoVaoSoGiayChungNhanID"].ToString();
                    }
                }
                t.Dispose();
            }
            return strSVSID;

        }
        /// <summary>
        /// Takes the last six characters of a barcode longer than seven characters and parses them
        /// as a number, which strips leading zeros. "ABCD000123" gives "123". A barcode of seven
        /// characters or fewer, or a non-numeric tail, gives "0", and a null argument throws.
        /// </summary>
        private string getSoHoSo(string mavach)
        {
            string strSHS = "";
            if (mavach.Length > 7)
            {
                strSHS = mavach.Substring(mavach.Length - 6);
            }
            long so = 0;
            // On a failed parse TryParse leaves so at 0, which is what turns a short or
            // non-numeric barcode into "0".
            long.TryParse(strSHS, out so);
            strSHS = so.ToString();
            return strSHS;
        }
        /// <summary>
        /// Performs the same computation as getSoHoSo and returns the same result for every input.
        /// </summary>
        private string getMaVachGoiY(string mavach)
        {
            string strSHS = "";
            if (mavach.Length > 7)
            {
                strSHS = mavach.Substring(mavach.Length - 6);
            }
            long so = 0;
            long.TryParse(strSHS, out so);
            strSHS = so.ToString();
            return strSHS;
        }
        // xem ma nguon goc
        private string getLoaiNguonGocSuDungDatID(string strMaNguonGoc)
        {
            // Looks up the origin-type ID for a code in ViLis. The result is trimmed because it is
            // later placed into SQL.
            string strLNG = "";
            str = "Select LoaiNguonGocSuDungDatID From LoaiNguonGocSuDungDat Where MaNguonGocSuDungDat = N'" + sqlText(strMaNguonGoc) + "'";
            // Sorting descending makes row 0 the highest ID when the same code appears more than
            // once.
            str += " order by LoaiNguonGocSuDungDatID desc ";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["LoaiNguonGocSuDungDatID"].ToString() != "")
                    {
                        strLNG = t.Rows[0]["LoaiNguonGocSuDungDatID"].ToString().Trim();
                    }
                }
                t.Dispose();
            }
            // The fixed mapping is used only when the ViLis lookup found nothing. Any code outside
            // the seven listed cases maps to "42", so this switch leaves strLNG non-empty for
            // every input.
            if (strLNG == "")
            {
                switch (strMaNguonGoc)
                {
                    case "NCD":
                        strLNG = "45"; // "Nhận chuyển nhượng đất"; // 400  0-CC
                        break;
                    case "NCQ":
                        strLNG = "42"; // "Nhận chuyển nhượng quyền sử dụng đất"; // 400 
                        break;
                    case "NCN":
                        strLNG = "46"; // "Nhận chuyển nhượng quyền sử dụng đất, quyền sở hữu tài sản"; // 300
                        break;
                    case "NTK":
                        strLNG = "47"; // "Do nhận thừa kế quyền sử dụng đất, quyền sở hữu tài sản"; // 300
                        break;
                    case "NGV":
                        strLNG = "48"; // "NHận góp vốn bằng quyền sử dụng đất, quyền sở hữu tài sản"; // 300
                        break;
                    case "NTC":
                        strLNG = "49"; // "Nhận tặng cho quyền sử dụng đất, quyền sở hữu tài sản"; // 300
                        break;
                    case "NPC":
                        strLNG = "52"; //  "Nhận phân chia quyền sử dụng đất, quyền sở hữu tài sản"; // 300
                        break;
                    default:
                        strLNG = "42";
                        break;
                }
            }
            if (strLNG == "")
            {
                strLNG = "40"; // không có; không có mã nguồn gốc sử dụng đất; 0
            }
            return strLNG;
        }
        // xem ma mucdichsudung
        private string getMaMDSDID(string strMaMDSD)
        {
            // Starts from the fixed fallback ID 273, which is returned when no LoaiMucDichSuDung
            // row has the given KyHieuMucDich.
            string strMDSD = "273";// không có
            string sql = "Select LoaiMucDichSuDungID From LoaiMucDichSuDung Where KyHieuMucDich = N'" + sqlText(strMaMDSD) + "'";
            ConnectViLis(sql);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["LoaiMucDichSuDungID"].ToString() != "")
                    {
                        strMDSD = t.Rows[0]["LoaiMucDichSuDungID"].ToString();
                    }
                }
                t.Dispose();
            }
            return strMDSD;
        }
        /// <summary>
        /// Returns the highest DaMucDichSuDungID as text, or "0" for an empty table.
        /// </summary>
        private string getDaMucDichSuDungID()
        {
            string strMaMDSD = "0";

            str = "SELECT Max(DaMucDichSuDungID) as maxNguoi from DaMucDichSuDung";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["maxNguoi"].ToString() != "")
                    {
                        strMaMDSD = t.Rows[0]["maxNguoi"].ToString();
                    }
                }
                t.Dispose();
            }
            return strMaMDSD;

        }
        /// <summary>
        /// Resolves a commune code to its ViLis XaID, and the button handlers store the result in
        /// strMaXaMoi.
        /// </summary>
        private string getXaID(string strMaXa)
        {
            string strXaID = "0";
            int iXa = 0;
            // The code is compared as an integer on both sides, so "00123", "123" and a stored
            // MaXa of "0123" all match. Non-numeric input parses to 0 and is compared with 0.
            int.TryParse(strMaXa, out iXa);
            str = ("Select XaID From Xa Where CAST(MaXa AS INT) = " + iXa) ?? "";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["XaID"].ToString() != "")
                    {
                        strXaID = t.Rows[0]["XaID"].ToString();
                    }
                }
                t.Dispose();
            }
            // Returns "0" when no commune matches, and the later lookups then filter on XaID = 0.
            return strXaID;

        }
        /// <summary>
        /// Uses the same integer comparison as getXaID but returns TenXa, with "0" as the text
        /// returned when no commune is found.
        /// </summary>
        private string TenXaViLis(string strMaXa)
        {
            string TenXa = "0";
            int iXa = 0;
            int.TryParse(strMaXa, out iXa);
            str = ("Select TenXa From Xa Where CAST(MaXa AS INT) = " + iXa) ?? "";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["TenXa"].ToString() != "")
                    {
                        TenXa = t.Rows[0]["TenXa"].ToString();
                    }
                }
            }
            return TenXa;

        }
        /// <summary>
        /// Returns the first distinct DangKyThuaID whose registration and parcel are both active
        /// for the given sheet and parcel in strMaXaMoi. Unlike most lookups here, it returns ""
        /// rather than "0" when nothing matches.
        /// </summary>
        private string getDangKyThuaID(string strTo, string strThua)
        {
            string strDKID = "";

            string sql = " Select distinct b.DangKyThuaID From DangKyThua b, ThuaDat c Where ";
            sql += " b.ThuaDatID = c.ThuaDatId  and c.XaID = " + sqlNumber(strMaXaMoi) + "";
            sql += " and b.TrangThai = 1 and c.TrangThai = 1 ";
            sql += " and c.soHieuToBanDo = " + sqlNumber(strTo) + " and c.soThuTuThua = " + sqlNumber(strThua);
            ConnectViLis(sql);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["DangKyThuaID"].ToString() != "")
                    {
                        strDKID = t.Rows[0]["DangKyThuaID"].ToString();
                    }
                }
                t.Dispose();
            }
            return strDKID;
        }

        // doi ngay thang
        private string viewDateViLis(string strDate)
        {
            string strNgay = "";
            string strThang = "";
            string strNam = "";
            string[] items;
            string strN = "";
            try
            {
                // A null argument passes this test and then throws on Contains, and the catch
                // turns that into "".
                if (strDate != "")
                {
                    if (strDate.Contains("//"))
                    {
                        // A doubled slash is collapsed first, so "12//2000" splits into two parts
                        // and is handled as month/year.
                        strDate = strDate.Replace("//", "/");
                    }
                    items = strDate.Split('/');
                    if (items.Length > 2)
                    {
                        strNgay = items[0];
                        strThang = items[1];
                        strNam = items[2];
                        int iNg = 0;
                        int iTh = 0;
                        int iNm = 0;
                        int.TryParse(strNgay, out iNg);
                        int.TryParse(strThang, out iTh);
                        int.TryParse(strNam, out iNm);
                        // Out-of-range parts are replaced rather than rejected. "5/13/1899" keeps
                        // day "5", sets the month to "1" and the year to "2010", and produces
                        // "2010/01/05". The original text of a valid part is kept, so "05" stays
                        // "05".
                        if (iNg < 1 || iNg > 31) strNgay = "1";
                        if (iTh < 1 || iTh > 12) strThang = "1";
                        if (strNam.Length != 4) strNam = "2010";
                        if (iNm < 1900) strNam = "2010";
                        strN = yyyymmdd(strNgay, strThang, strNam);
                    }
                    else
                    {
                        // Month/year input gets day 1, so "12//2000" becomes "2000/12/01". Input
                        // with a single part gives "".
                        if (items.Length == 2)
                        {
                            strThang = items[0];
                            strNam = items[1];
                            int iTh = 0;
                            int iNm = 0;
                            int.TryParse(strThang, out iTh);
                            int.TryParse(strNam, out iNm);
                            if (iTh < 1 || iTh > 12) strThang = "1";

                            if (strNam.Length != 4) strNam = "2010";
                            if (iNm < 1900) strNam = "2010";

                            strN = strNam + "/" + strThang + "/01";
                            strN = yyyymmdd("1", strThang, strNam);
                        }
                        else { strN = ""; }
                    }
                    // The day is only range-checked against 31, so "31/2/2000" builds
                    // "2000/02/31". IsDate rejects that, and the method returns "".
                    if (!IsDate(strN))
                    {
                        strN = "";
                    }
                }
                else
                {
                    strN = "";
                }
            }
            catch
            {
                strN = "";
            }
            return strN;
        }
        /// <summary>
        /// Joins the parts as year/month/day and zero-pads a day or month shorter than two
        /// characters, so ("7", "3", "2001") gives "2001/03/07". An empty part becomes "0".
        /// </summary>
        private string yyyymmdd(string ngay, string thang, string nam)
        {
            string strN = "";
            if (ngay.Length < 2)
            {
                if (thang.Length < 2)
                {
                    strN = nam + "/0" + thang + "/0" + ngay;
                }
                else
                {
                    strN = nam + "/" + thang + "/0" + ngay;
                }
            }
            else
            {
                if (thang.Length < 2)
                {
                    strN = nam + "/0" + thang + "/" + ngay;
                }
                else
                {
                    strN = nam + "/" + thang + "/" + ngay;
                }
            }
            return strN;
        }

        //doi muc dich 
        private int getDTSD(string strDTSD)
        {
            int iDT = 1;
            switch (strDTSD)
            {
                case "1":// nong nghiep
                    iDT = 1;
                    break;
                case "2":// phi nong nghiep
                    iDT = 3;
                    break;
                case "3":// kho phou
                    iDT = 14;
                    break;
                case "4":// duong sat
                    iDT = 16;
                    break;
                case "5":// mat nuoc cap
                    iDT = 4;
                    break;
                case "6":// mat nuoc ch0 nuoi
                    iDT = 6;
                    break;
                case "7":// mat nuoc kinh
                    iDT = 7;
                    break;
                case "8":// mat nuoc cong
                    iDT = 8;
                    break;
                case "9":// mat nuoc ven soi
                    iDT = 9;
                    break;
                case "10":// dat tu nhien
                    iDT = 11;
                    break;
                case "11":// bien dong
                    iDT = 12;
                    break;
                case "12":// dat chua xac dinh
                    iDT = 13;
                    break;
                default:
                    break;
            }
            return iDT;
        }
        /// <summary>
        /// Builds a parcel key from the commune code, the map sheet and the parcel number joined by
        /// dots, for example "12345.7.102".
        /// </summary>
        private string getMaThuaDat(string to, string thua)
        {
            string strMaTD = "";
            strMaTD = LIS.Components.GlobalDefining.strMaXa + "." + to + "." + thua;
            return strMaTD;
        }
        /// <summary>
        /// Reads the PaperPath column of the first local PaperPath row for the commune through prd,
        /// returning "" when there is none.
        /// </summary>
        private string getPathFolder()
        {
            string strPathFolder = "";
            str = " select * from PaperPath Where MSXa ='" + sqlText(LIS.Components.GlobalDefining.strMaXa) + "' ";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {

                t = prd.oDataSet.Tables[0];
                if (t.Rows.Count > 0)
                {
                    DataRow r = prd.oDataSet.Tables[0].Rows[0];
                    if (t.Rows[0]["PaperPath"].ToString() != "")
                    {
                        strPathFolder = r["PaperPath"].ToString();
                    }
                }

            }
            return strPathFolder;
        }
        /// <summary>
        /// Reads the PaperPath column of the first local HoSoQuet row whose MSXa is the current
        /// commune, returning "" when there is none.
        /// </summary>
        private string getMSHoSoQuet(string strSPH, string strSVS, string strSHSG)
        {
            string strHSQ = "";
            str = " select * from HoSoQuet Where MSXa ='" + sqlText(LIS.Components.GlobalDefining.strMaXa) + "' ";
            str += " ";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                if (t.Rows.Count > 0)
                {
                    DataRow r = prd.oDataSet.Tables[0].Rows[0];
                    if (t.Rows[0]["PaperPath"].ToString() != "")
                    {
                        strHSQ = r["PaperPath"].ToString();
                    }
                }
            }
            return strHSQ;
        }

        /// <summary>
        /// Returns the highest DanhSachHoSoQuetID as text, or "0" for an empty table.
        /// </summary>
        private string getDanhSachHoSoQuetID()
        {
            string strDSHSID = "0";
            str = "SELECT Max(DanhSachHoSoQuetID) as maxThua from DanhSachHoSoQuet";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["maxThua"].ToString() != "")
                    {
                        strDSHSID = t.Rows[0]["maxThua"].ToString();
                    }
                }
                t.Dispose();
            }
            return strDSHSID;

        }
        /// <summary>
        /// Despite the maxThua alias, this returns the ID of the first DanhSachHoSoQuet row whose
        /// GhiChu equals the given text, or "0" when none matches.
        /// </summary>
        private string getDanhSachHoSoQuetID(string strSTT)
        {
            string strDSHSID = "0";

            str = "SELECT DanhSachHoSoQuetID as maxThua from DanhSachHoSoQuet";
            str += " Where GhiChu = '" + sqlText(strSTT) + "' ";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["maxThua"].ToString() != "")
                    {
                        strDSHSID = t.Rows[0]["maxThua"].ToString();
                    }
                }
                t.Dispose();
            }
            return strDSHSID;

        }
        /// <summary>
        /// Returns the highest HoSoQuetID as text, or "0" for an empty table.
        /// </summary>
        private string getHoSoQuetID()
        {
            string strHSQID = "0";

            str = "SELECT Max(HoSoQuetID) as maxThua from HoSoQuet";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["maxThua"].ToString() != "")
                    {
                        strHSQID = t.Rows[0]["maxThua"].ToString();

                    }
                }
                t.Dispose();
            }
            return strHSQID;

        }
        /// <summary>
        /// Returns the highest QuanLySoDienTuID as text, or "0" for an empty table.
        /// </summary>
        private string getQuanLySoDienTuID()
        {
            string strHSQID = "0";

            str = "SELECT Max(QuanLySoDienTuID) as maxThua from QuanLySoDienTu";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["maxThua"].ToString() != "")
                    {
                        strHSQID = t.Rows[0]["maxThua"].ToString();
                    }
                }
                t.Dispose();
            }
            return strHSQID;

        }
        /// <summary>
        /// Returns the highest SoDienTuID as text, or "0" for an empty table.
        /// </summary>
        private string getSoDienTuID()
        {
            string strHSQID = "0";

            str = "SELECT Max(SoDienTuID) as maxThua from SoDienTu";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["maxThua"].ToString() != "")
                    {
                        strHSQID = t.Rows[0]["maxThua"].ToString();
                    }
                }
                t.Dispose();
            }
            return strHSQID;

        }
        /// <summary>
        /// Finds the scan record in commune strMaXaMoi whose khoHoSo2 equals the given text,
        /// returning the first match or "0".
        /// </summary>
        private string getHoSoQuetID(string strSPH)
        {
            string strHSQID = "0";

            str = "SELECT HoSoQuetID from HoSoQuet  Where khoHoSo2 = N'" + sqlText(strSPH) + "' and XaID = " + sqlNumber(strMaXaMoi) + "";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["HoSoQuetID"].ToString() != "")
                    {
                        strHSQID = t.Rows[0]["HoSoQuetID"].ToString();
                    }
                }
                t.Dispose();
            }
            return strHSQID;

        }
        /// <summary>
        /// Adds a dayHoSo2 match to the khoHoSo2 and commune filter, returning the first match or
        /// "0".
        /// </summary>
        private string getHoSoQuetID(string strSPH, string strDHS)
        {
            string strHSQID = "0";

            str = "SELECT HoSoQuetID from HoSoQuet  Where khoHoSo2 = N'" + sqlText(strSPH) + "' and XaID = " + sqlNumber(strMaXaMoi) + "";
            str += "   and  dayHoSo2 = N'" + sqlText(strDHS) + "'  ";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["HoSoQuetID"].ToString() != "")
                    {
                        strHSQID = t.Rows[0]["HoSoQuetID"].ToString();
                    }
                }
                t.Dispose();
            }
            return strHSQID;

        }
        /// <summary>
        /// A blank dvc returns "0" in every case. When rbDaNhapNoiCapGCN is checked, CH maps to 0,
        /// CS to 2 and CT to 1, and any other code stays "0". Otherwise the choice rests on dtsd:
        /// "1" gives "0" and any other value gives "1".
        /// </summary>
        private string getDonViCap(string dvc, string dtsd)
        {
            string strHSQID = "0";
            if (dvc.Trim() != "")
            {
                if (rbDaNhapNoiCapGCN.Checked)
                {
                    switch (dvc)
                    {
                        case "CH":
                            strHSQID = "0";
                            break;
                        case "CS":
                            strHSQID = "2";
                            break;
                        case "CT":
                            strHSQID = "1";
                            break;
                    }

                }
                else
                {
                    if (dtsd == "1")
                    {
                        strHSQID = "0";
                    }
                    else
                    {
                        strHSQID = "1";
                    }

                }
            }
            return strHSQID;

        }
        /// <summary>
        /// Follows the same branching as getDonViCap, except that CS maps to "0" here instead of
        /// "2".
        /// </summary>
        private string getDonViVaoSo(string dvc, string dtsd)
        {
            // 0  = cap huyen: tinhcap la false
            // 1  = cap tinh:   tinhcap la true
            string strHSQID = "0";
            if (dvc.Trim() != "")
            {
                if (rbDaNhapNoiCapGCN.Checked)
                {
                    switch (dvc)
                    {
                        case "CH":
                            strHSQID = "0";
                            break;
                        case "CS":
                            strHSQID = "0";
                            break;
                        case "CT":
                            strHSQID = "1";
                            break;
                    }

                }
                else
                {
                    if (dtsd == "1")
                    {
                        strHSQID = "0";
                    }
                    else
                    {
                        strHSQID = "1";
                    }

                }
            }
            return strHSQID;

        }
        /// <summary>
        /// Builds the issuing-authority text from strTenHuyen and strTenTinh. With
        /// rbDaNhapNoiCapGCN checked, "CS" gives "Sở Tài nguyên và Môi trường " plus the province
        /// name. Without it, dtsd "1" gives the district UBND and anything else the province UBND.
        /// A blank dvc, or an unknown code with the box checked, keeps the district default.
        /// </summary>
        private string getCoQuanCap(string dvc, string dtsd)
        {
            string strHSQ = "UBND " + strTenHuyen;
            if (dvc.Trim() != "")
            {
                if (rbDaNhapNoiCapGCN.Checked)
                {
                    switch (dvc)
                    {
                        case "CH":
                            strHSQ = "UBND " + strTenHuyen;
                            break;
                        case "CS":
                            strHSQ = "Sở Tài nguyên và Môi trường " + strTenTinh;
                            break;
                        case "CT":
                            strHSQ = "UBND " + strTenTinh;
                            break;
                    }

                }
                else
                {
                    if (dtsd == "1")
                    {
                        strHSQ = "UBND " + strTenHuyen;
                    }
                    else
                    {
                        strHSQ = "UBND " + strTenTinh;
                    }

                }
            }
            return strHSQ;

        }
        /// <summary>
        /// Splits an origin code at its first hyphen into a main code and a remainder, so
        /// "NCQ-CNQ-CTT" gives "NCQ" and "CNQ-CTT". When the prefix is shorter than three
        /// characters or equals "CNQ", the whole code is kept with an empty remainder: "CN-KTT" and
        /// "CNQ-CTT" both stay whole.
        /// </summary>
        private string[] getLoaiNguonGocSuDungDat(string mdsd)
        {
            string[] maNguonGoc = new string[2];
            maNguonGoc[0] = "";
            maNguonGoc[1] = "";

            string strtemp = mdsd;
            string strtemp1 = "";
            int vitri = mdsd.IndexOf('-');
            // A leading hyphen gives vitri 0 and skips the split, so "-ABC" is returned whole. A
            // null argument throws on IndexOf.
            if (vitri > 0)
            {
                strtemp = mdsd.Substring(0, vitri);
                strtemp1 = mdsd.Substring(vitri + 1);

            }
            if (strtemp.Length < 3 || strtemp == "CNQ")
            {
                strtemp = mdsd;
                strtemp1 = "";
            }

            maNguonGoc[0] = strtemp;
            maNguonGoc[1] = strtemp1;
            return maNguonGoc;
        }
        /// <summary>
        /// Reports whether Convert.ToInt32 accepts the text. Overflow or a format error gives
        /// false, and a null string converts to 0 and therefore gives true.
        /// </summary>
        static bool IsInteger(string theValue)
        {
            try
            {
                System.Convert.ToInt32(theValue);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Parses with the current culture, so what counts as a date depends on the machine's
        /// regional settings. Null or unparsable text gives false.
        /// </summary>
        private bool IsDate(string strDate)
        {
            bool daCo = false;
            try
            {
                DateTime d = DateTime.Parse(strDate);
                daCo = true;
            }
            catch
            {

            }
            return daCo;
        }
        #endregion
        
        #region chuyen sang VILIS
        /// <summary>
        /// Builds the connection string with connectViLis, then opens and immediately closes a
        /// connection to confirm it works. The new connection replaces the oConnectViLis field.
        /// </summary>
        private void btnTestConnect_Click(object sender, EventArgs e)
        {
            strConnect = connectViLis();
            try
            {
                oConnectViLis = new SqlConnection(strConnect);
                oConnectViLis.Open();
                oConnectViLis.Close();
                System.Windows.Forms.MessageBox.Show("Ket noi duoc voi co so du lieu ViLis", LIS.Components.GlobalDefining.messCaption);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Khong ket noi duoc co so ViLis, vui long kiem tra lai", LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Prepares the local tables for a transfer. It drops MucDichSuDung, trims MDSDKiemKe and
        /// zeroes DienTichTho where Ma_MDSD is shorter than five characters, then recreates
        /// MucDichSuDung from GlobalDefining.strCreateTableMDSD.
        /// </summary>
        private void createTableMDSD()
        {
            try
            {
                string strSQL = "Drop Table MucDichSuDung";
                prd.DoSQL(strSQL);
                strSQL = "Update ThuaDat set MDSDKiemKe = trim(MDSDKiemKe) ";
                prd.DoSQL(strSQL);
                strSQL = "Update ThuaDat set DienTichTho = 0 Where len(Ma_MDSD) < 5 ";
                prd.DoSQL(strSQL);

            }
            catch
            {
            }
            // The create statement sits outside the try, so a failure here propagates to the
            // button handler.
            prd.DoSQL(LIS.Components.GlobalDefining.strCreateTableMDSD);

        }
        /// <summary>
        /// Drops the MucDichSuDung table and swallows any error, so it can be called whether or not
        /// the table exists.
        /// </summary>
        private void dropTableMDSD()
        {
            try
            {
                string strSQL = "Drop Table MucDichSuDung";
                prd.DoSQL(strSQL);

            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs the full transfer. It validates the date range for iLand, updates the local data,
        /// opens the ViLis connection, resolves the target commune and runs the parcel steps, then
        /// drops MucDichSuDung.
        /// </summary>
        private void btnChuyenSangVILIS_Click(object sender, EventArgs e)
        {
            this.prbar.Visible = true;
            strConnect = connectViLis();
            if (this.rbUpdateAll.Checked == false)
            {
                if (rbiLand.Checked)
                {
                    // The dates are required only when rbUpdateAll is not checked and rbiLand is
                    // checked. Both must parse as d/M/yyyy with invariant culture, and the results
                    // are stored in the dtTuNgay and dtDenNgay fields.
                    if (DateTime.TryParseExact(this.txtTuNgay.Text.Trim(), "d/M/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dtTuNgay))
                    {
                    }
                    else
                    {
                        MessageBox.Show("Vui lòng nhập ngày bắt đầu không được cập nhật vào hồ sơ của VPĐK.");
                        return;
                    }
                    if (DateTime.TryParseExact(this.txtDenNgay.Text.Trim(), "d/M/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dtDenNgay))
                    {
                    }
                    else
                    {
                        MessageBox.Show("Vui lòng nhập đến ngày không được cập nhật vào hồ sơ của VPĐK.");
                        return;
                    }
                }
            }
            if (rbiLand.Checked) updateDatabaseiLand();
            if (rbiLand.Checked)
            {
                addLoaiDat();
                addLoaiDat2();
            }
            // createTableMDSD and updateDangKy work on the local database through prd, so they run
            // before the ViLis connection is opened.
            createTableMDSD();
            updateDangKy();
            
            
            oConnectViLis = new SqlConnection(strConnect);
            oConnectViLis.Open();

            // A commune code typed in txtMaXa takes precedence over GlobalDefining.strMaXa.
            // strMaXaMoi has to be set before updateThuaDat and the steps after it, because the
            // ViLis lookups filter on it.
            if (txtMaXa.Text != "")
            {
                strMaXaMoi = getXaID(txtMaXa.Text);
            }
            else
            {
                strMaXaMoi = getXaID(LIS.Components.GlobalDefining.strMaXa);
            }
            //Thuadat
            updateThuaDat();
            addDataNew();
            updateThuaDatDangKy();
            // Gopthua , tach thua 
            updateTongHop2();
            dropTableMDSD();
            MessageBox.Show("Đã cập nhật xong dữ liệu sang ViLis 2.0. \n Cảm ơn bạn đã sử dụng phần mềm MELLAZA. ", LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            oConnectViLis.Close();
            this.prbar.Visible = false;
        }
        /// <summary>
        /// Runs only the first part of the transfer: local preparation, connection, commune
        /// resolution, updateThuaDat and addDataNew. It skips the date check, the iLand steps,
        /// updateThuaDatDangKy and updateTongHop2, and it does not drop MucDichSuDung, which the
        /// next createTableMDSD call drops.
        /// </summary>
        private void btnChuyenSangVILIS1_Click(object sender, EventArgs e)
        {
            this.prbar.Visible = true;
            strConnect = connectViLis();
            createTableMDSD();
            updateDangKy();
            oConnectViLis = new SqlConnection(strConnect);
            oConnectViLis.Open();
            if (txtMaXa.Text != "")
            {
                strMaXaMoi = getXaID(txtMaXa.Text);
            }
            else
            {
                strMaXaMoi = getXaID(LIS.Components.GlobalDefining.strMaXa);
            }
            //Thuadat
            updateThuaDat();
            addDataNew();
            MessageBox.Show("Da chuyen xong du lieu sang ViLis 2.0 lần 1, vui lòng chuyển tiếp lần 2 ", LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            oConnectViLis.Close();
            this.prbar.Visible = false;
        }
        /// <summary>
        /// Counts the local thuadat rows for the current commune by loading all of them and reading
        /// Rows.Count, returning 0 when no table comes back.
        /// </summary>
        private int getSoThua()
        {
            int so = 0;
            str = "SELECT * ";
            str += " From thuadat ";
            str += " Where Ma_xa = '" + sqlText(LIS.Components.GlobalDefining.strMaXa) + "' ";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                so = t.Rows.Count;
            }
            return so;
        }
        /// <summary>
        /// Clears the local DuDieuKienCapGiay flag on each flagged, non-dn parcel that has a chusd
        /// owner, then normalises origin codes and fills blank certificate fields.
        /// </summary>
        private void updateThuaDat()
        {
            str = "SELECT thuadat.* ";
            str += " From thuadat, chusd ";
            str += " Where thuadat.Ma_CSD = chusd.Ma_CSD And DuDieuKienCapGiay = True And dn = False and thuadat.Ma_xa = '" + sqlText(LIS.Components.GlobalDefining.strMaXa) + "' ";
            str += " order by thuadat.Ma_CSD,SH_BD,Ma_thua";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                foreach (DataRow rw in t.Rows)
                {
                    str = "Update thuadat ";
                    str += " set DuDieuKienCapGiay = 0 ";
                    // Each row is updated separately, matched on sheet number, parcel number and
                    // owner code as read from the selected row.
                    str += " Where SH_BD = " + sqlNumber(rw["SH_BD"].ToString()) + " and Ma_thua=" + sqlNumber(rw["Ma_thua"].ToString()) + " and Ma_CSD='" + sqlText(rw["Ma_CSD"].ToString()) + "'";
                    prd.DoSQL(str);
                    // ip counts processed rows; once it passes 1000, both it and the progress bar
                    // are reset so the bar keeps moving on large communes.
                    ip++;
                    if (ip > 1000)
                    {
                        ip = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }

            // Renames the CN origin codes to CNQ forms. getLoaiNguonGocSuDungDat then keeps
            // "CNQ-CTT" and "CNQ-KTT" whole, because it does not split a "CNQ" prefix.
            str = "Update ThuaDat set NguonGocTat = 'CNQ' Where NguonGocTat = 'CN' ";
            prd.DoSQL(str);
            str = "Update ThuaDat set NguonGocTat = 'CNQ-CTT' Where NguonGocTat = 'CN-CTT' ";
            prd.DoSQL(str);
            str = "Update ThuaDat set NguonGocTat = 'CNQ-KTT' Where NguonGocTat = 'CN-KTT' ";
            prd.DoSQL(str);
            // Parcels with no certificate type, or a type of 0, get type 11.
            str = "Update ThuaDat set MSLoaiGCN = 11 Where MSLoaiGCN is null or MSLoaiGCN = 0 ";
            prd.DoSQL(str);
            // abs() lets a flag stored as 1 or -1 both count as set. Because the loop above has
            // already cleared the flag on matched rows, these two updates only touch flagged
            // parcels the loop did not select, such as those with dn set or no chusd row.
            str = "Update ThuaDat set SoPhatHanhGCN = '0' Where SoPhatHanhGCN is null and abs(DuDieuKienCapGiay) = 1 ";
            prd.DoSQL(str);
            str = "Update ThuaDat set SoGCN = '0' Where SoGCN is null and abs(DuDieuKienCapGiay) = 1 ";
            prd.DoSQL(str);

        }
        #endregion

 }
}
