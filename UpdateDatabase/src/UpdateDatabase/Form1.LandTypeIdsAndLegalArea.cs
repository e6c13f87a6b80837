/*
 * Runs one-off maintenance updates against the land-records database through the shared prd
 * helper, with each SQL text built in the shared str field. One step adds two nullable ID columns
 * and fills them from fixed code-to-ID tables. Two steps fill an empty legal-area column from
 * other area columns, choosing rows by eligibility flags or certificate serials. Another step
 * reads every certificate date, passes it through viewDate and writes it back row by row while
 * stepping the form's progress bar. Two lookup helpers return one LoaiDat value for a MDSuDung
 * code, or a fixed fallback when nothing matches.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using LIS.Components;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using System.Drawing.Imaging;
using System.Net.Mail;


namespace UpdateDatabase
{
    public partial class Form1 : Form
    {
        #region ECO Z02 - xử lý dữ liệu :gán mã loại đất , loại nguồn gốc
        /// <summary>
        /// Adds the two mapping columns, then fills them with one UPDATE per code. The ALTERs must
        /// run first because every UPDATE below names the new columns. Any row whose code is not
        /// matched by a statement keeps NULL in the new column.
        /// </summary>
        private void altLoaiDatID()
        {
            // Nullable, so existing LoaiDat rows stay valid until the land-use IDs are assigned
            // further down.
            str = "ALTER TABLE LoaiDat  add  LoaiMucDichSuDungID int Null";
            prd.DoSQL(str);


            // Same pattern for NguonGoc. Its new column receives the origin-type IDs set by the
            // run of updates that follows.
            str = "ALTER TABLE NguonGoc add  loaiNguonGocSuDungDatId int Null ";
            prd.DoSQL(str);

            // The IDs do not follow the code order. For example, DG-KTT gets 1, DG-CTT gets 2 and
            // DT-TML gets 3, so the mapping cannot be computed and has to be kept as this literal
            // table.
            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 1  Where NguonGocTat = 'DG-KTT' ";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 2  Where NguonGocTat = 'DG-CTT' ";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 5  Where NguonGocTat = 'CNQ-KTT' ";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 6  Where NguonGocTat = 'CNQ-CTT' ";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 3  Where NguonGocTat = 'DT-TML' ";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 4  Where NguonGocTat = 'DT-THN' ";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 7  Where NguonGocTat = 'CN-TML' ";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 8  Where NguonGocTat = 'CN-THN' ";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 27  Where NguonGocTat = 'DT-KCN' ";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 28  Where NguonGocTat = 'CN-THN' ";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 34  Where NguonGocTat = 'SH-NCC' ";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 39  Where NguonGocTat = 'DT-KCN-TML' ";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 40  Where NguonGocTat = 'DT-KCN-THN' ";
            prd.DoSQL(str);

            // Two spellings of one origin, with and without the NCQ- prefix, map to the same ID. A
            // row stored in either form gets 41.
            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 41  Where NguonGocTat = 'NCQ-DTC-CNQ-CTT'or NguonGocTat = 'NTC-CNQ-CTT' ";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 42 Where NguonGocTat = 'NCQ-DTC-CNQ-KTT' or NguonGocTat = 'NTC-CNQ-KTT'";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 49  Where NguonGocTat = 'NCQ-NCN-CNQ-CTT' or NguonGocTat = 'NCN-CNQ-CTT'";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 50  Where NguonGocTat = 'NCQ-NCN-CNQ-KTT'   or NguonGocTat = 'NCN-CNQ-KTT'";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 51  Where NguonGocTat = 'NCQ-NCN-DG-CTT' or NguonGocTat = 'NCN-DG-CTT' ";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 52 Where NguonGocTat = 'NCQ-NCN-DG-KTT' or NguonGocTat = 'NCN-DG-KTT' ";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 45  Where NguonGocTat = 'NCQ-NTK-CNQ-CTT' or NguonGocTat = 'NTK-CNQ-CTT' ";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 46 Where NguonGocTat = 'NCQ-NTK-CNQ-KTT' or NguonGocTat = 'NTK-CNQ-KTT'";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 43 Where NguonGocTat = 'NCQ-DTC-DG-CTT' or NguonGocTat = 'NTC-DG-CTT'";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 44 Where NguonGocTat = 'NCQ-DTC-DG-KTT' or NguonGocTat = 'NTC-DG-KTT'";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 53 Where NguonGocTat = 'NCQ-NGV-CNQ-CTT' or NguonGocTat = 'NGV-CNQ-CTT'";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 54 Where NguonGocTat = 'NCQ-NGV-CNQ-KTT' or NguonGocTat = 'NGV-CNQ-KTT'";
            prd.DoSQL(str);

            str = "Update NguonGoc  Set loaiNguonGocSuDungDatId = 71 Where NguonGocTat = 'DG-QL' or NguonGocTat = 'NTK-CNQ-CTT'";
            prd.DoSQL(str);


            // From here each MDSuDung land-use code gets its LoaiMucDichSuDungID. Matching is on
            // the whole string, so a code with extra characters stays NULL.
            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 85  Where MDSuDung = 'LUA' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 86  Where MDSuDung = 'LUC' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 87  Where MDSuDung = 'LUN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 88  Where MDSuDung = 'LUK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 90  Where MDSuDung = 'HNK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 91  Where MDSuDung = 'BHK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 92  Where MDSuDung = 'NHK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 93  Where MDSuDung = 'CLN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 98  Where MDSuDung = 'RSX' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 99  Where MDSuDung = 'RSN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 100  Where MDSuDung = 'RST' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 101  Where MDSuDung = 'RSK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 102  Where MDSuDung = 'RSM' ";
            prd.DoSQL(str);


            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 103  Where MDSuDung = 'RPH' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 104  Where MDSuDung = 'RPN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 105  Where MDSuDung = 'RPT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 106  Where MDSuDung = 'RPK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 107  Where MDSuDung = 'RPM' ";
            prd.DoSQL(str);

            // The RD codes reuse IDs 103 to 107, which were given to RPH to RPM just above.
            // Several LoaiDat rows can therefore share one LoaiMucDichSuDungID, so the column is
            // not a unique key.
            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 103  Where MDSuDung = 'RDD' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 104  Where MDSuDung = 'RDN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 105  Where MDSuDung = 'RDT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 106  Where MDSuDung = 'RDK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 107  Where MDSuDung = 'RDM' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 113  Where MDSuDung = 'NTS' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 116  Where MDSuDung = 'LMU' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 117  Where MDSuDung = 'NKH' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 120  Where MDSuDung = 'ONT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 121  Where MDSuDung = 'ODT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 124  Where MDSuDung = 'TSC' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 125  Where MDSuDung = 'TSK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 126  Where MDSuDung = 'CQP' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 127  Where MDSuDung = 'CAN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 128  Where MDSuDung = 'CSK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 129  Where MDSuDung = 'SKK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 130  Where MDSuDung = 'SKC' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 131  Where MDSuDung = 'SKS' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 132  Where MDSuDung = 'SKX' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 134  Where MDSuDung = 'DGT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 135  Where MDSuDung = 'DTL' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 136  Where MDSuDung = 'DNL' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 137  Where MDSuDung = 'DBV' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 138  Where MDSuDung = 'DVH' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 139  Where MDSuDung = 'DYT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 140  Where MDSuDung = 'DGD' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 141  Where MDSuDung = 'DTT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 142  Where MDSuDung = 'DKH' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 143  Where MDSuDung = 'DXH' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 144  Where MDSuDung = 'DCH' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 145  Where MDSuDung = 'DDT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 146  Where MDSuDung = 'DRA' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 148  Where MDSuDung = 'TIN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 149  Where MDSuDung = 'TON' ";
            prd.DoSQL(str);


            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 150  Where MDSuDung = 'NTD' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 151  Where MDSuDung = 'SMN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 152  Where MDSuDung = 'SON' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 153  Where MDSuDung = 'MNC' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 156  Where MDSuDung = 'BCS' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 157  Where MDSuDung = 'DCS' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 158  Where MDSuDung = 'NCS' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 159  Where MDSuDung = 'MVB' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 160  Where MDSuDung = 'MVR' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 161  Where MDSuDung = 'MVT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 162  Where MDSuDung = 'MVK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 1470  Where MDSuDung = 'DSN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 1471  Where MDSuDung = 'DTS' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 1472  Where MDSuDung = 'DNG' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 1473  Where MDSuDung = 'DSK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 1474  Where MDSuDung = 'SKN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 1475  Where MDSuDung = 'DKT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 1476  Where MDSuDung = 'TMN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 1477  Where MDSuDung = 'DDT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 1478  Where MDSuDung = 'DSH' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 1479  Where MDSuDung = 'DKV' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 1480  Where MDSuDung = 'DCK' ";
            prd.DoSQL(str);

            // Composite codes such as 'ONT+CLN' are matched as whole strings. They get their own
            // IDs, not those of ONT or CLN.
            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 1482  Where MDSuDung = 'ONT+CLN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 1483  Where MDSuDung = 'ONT+NTS' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 1488  Where MDSuDung = 'ONT+BHK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 1486  Where MDSuDung = 'ODT+BHK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat  Set LoaiMucDichSuDungID = 1487  Where MDSuDung = 'ODT+CLN' ";
            prd.DoSQL(str);

        }
        /// <summary>
        /// Tra về mã loại đất theo LUK 2014
        /// </summary>
        private string getMaLoaiDat(string strMDSD)
        {
            // Returned when the query gives no table or no row, so callers get "55" for any
            // unknown code.
            string rtn = "55";
            // Single quotes are doubled so a code that contains an apostrophe stays inside the SQL
            // literal. A null code is sent as an empty string.
            str = "Select Ma_LD   From LoaiDat  Where  MDSuDung = '" + (strMDSD ?? "").Replace("'", "''") + "'";
            prd.ConnectDB(str);

            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable tb = prd.oDataSet.Tables[0];
                int r = tb.Rows.Count;
                // Only the first returned row is used. If several LoaiDat rows share a MDSuDung,
                // the database's row order decides which Ma_LD comes back.
                if (tb.Rows.Count > 0)
                {
                    DataRow dr = tb.Rows[0];
                    // Read by position, so Ma_LD must stay the first column in the SELECT. A NULL
                    // value becomes "" because DBNull.ToString returns an empty string.
                    rtn = dr[0].ToString();
                }
                tb.Dispose();
            }
            // Runs after ConnectDB on every path, including when no table was returned.
            prd.CloseDB();
            return rtn;
        }
        /// <summary>
        /// Same lookup shape as getMaLoaiDat, but for MDSuDungGCN and with an empty string as the
        /// fallback. A result of "" therefore means either no matching row or a NULL column.
        /// </summary>
        private string getMaMucDichSuDungGCN2(string strMDSD)
        {
            string rtn = "";
            str = "Select MDSuDungGCN   From LoaiDat  Where  MDSuDung = '" + (strMDSD ?? "").Replace("'", "''") + "'";
            prd.ConnectDB(str);

            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable tb = prd.oDataSet.Tables[0];
                if (tb.Rows.Count > 0)
                {
                    DataRow dr = tb.Rows[0];
                    // Read by column name, so its place in the SELECT list does not matter.
                    rtn = dr["MDSuDungGCN"].ToString();
                }
                tb.Dispose();
            }
            return rtn;
        }
        /// <summary>
        /// Fills DienTichPhapLy only where it is NULL or 0, so a rerun leaves values that are
        /// already set alone. The two statements pick disjoint rows (DuDieuKienCapGiay true versus
        /// false), so their order does not change the result. Under SQL NULL rules, a row whose
        /// flag is NULL matches neither statement.
        /// </summary>
        private void updateDienTichPhapLy()
        {
            str = "Update ThuaDat set DienTichPhapLy = Dien_Tich ";
            // Only eligible parcels whose Ma_CSD appears among ChuSD rows with DN true take the
            // current area Dien_Tich.
            str += " Where  DuDieuKienCapGiay = true and Ma_CSD in  (Select distinct Ma_CSD from ChuSD Where DN = true) ";
            str += " and ( DienTichPhapLy is null or DienTichPhapLy = 0) ";
            prd.DoSQL(str);

            // Ineligible parcels take the older area instead, but only when both ToCu and ThuaCu
            // are recorded. For example, DuDieuKienCapGiay false, DienTichPhapLy 0, ToCu and
            // ThuaCu set gives DienTichPhapLy = DienTichCu.
            str = "Update ThuaDat set DienTichPhapLy = DienTichCu ";
            str += " Where  DuDieuKienCapGiay = false ";
            str += " and ( DienTichPhapLy is null or DienTichPhapLy = 0 ) and ToCu is not null and ThuaCu is not null ";
            prd.DoSQL(str);
        }
        /// <summary>
        /// Variant that chooses the source area by certificate serial numbers instead of
        /// eligibility. It keeps the same rule of writing only where DienTichPhapLy is NULL or 0.
        /// </summary>
        private void updateDienTichPhapLyCalvaTo()
        {
            str = "Update ThuaDat set DienTichPhapLy = Dien_Tich ";
            str += " Where  ";
            str += "  ( DienTichPhapLy is null or DienTichPhapLy = 0) ";
            // A SoPhatHanhGCN of '0' is treated like a missing one. Any other non-null value makes
            // the parcel take Dien_Tich.
            str += " and SoPhatHanhGCN <> '0' and SoPhatHanhGCN is not null ";
            prd.DoSQL(str);

            str = "Update ThuaDat set DienTichPhapLy = DienTichCu ";
            str += " Where  ";
            str += "  ( DienTichPhapLy is null or DienTichPhapLy = 0 ) and SoPhatHanhCu is not null ";
            // This is the complement of the previous SoPhatHanhGCN test, so no row is written by
            // both statements. For example, a row with SoPhatHanhGCN '0' and a SoPhatHanhCu value
            // gets DienTichCu, while a row with neither serial is left unchanged.
            str += " and  (SoPhatHanhGCN = '0' or  SoPhatHanhGCN is null) ";
            prd.DoSQL(str);
        }
        #region Thay đổi ngày cấp GCN
        /// <summary>
        /// Loads every parcel that has a certificate date, passes each trimmed value through
        /// viewDate and writes the returned text back with one UPDATE per row. An empty result from
        /// viewDate leaves that row untouched.
        /// </summary>
        private void ThayDoiNgayCapGCN()
        {
            str = "Select SH_BD, Ma_Thua, NgayCapGCN ";
            str += " from ThuaDat  Where NgayCapGCN is not null ";
            // The ordering only sets the order of the updates and of the progress steps. Each
            // UPDATE targets its own row by key.
            str += " order by SH_BD, Ma_Thua";
            prd.ConnectDB(str);
            int cnt = 0;
            int i = 0;
            prbar.Visible = true;

            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable tb = prd.oDataSet.Tables[0];
                int r = tb.Rows.Count;
                foreach (DataRow dr in tb.Rows)
                {
                    // If NgayCapGCN is a date column, ToString formats it with the current
                    // culture, so the text viewDate receives depends on that culture.
                    string date = dr["NgayCapGCN"].ToString().Trim();
                    string strDate = viewDate(date);
                    if (strDate != "")
                    {
                        // The date text is quote-escaped. The key values on the next line are
                        // inserted without quotes, so SH_BD and Ma_Thua must hold numeric values
                        // for the statement to be valid.
                        string strq = "Update ThuaDat set NgayCapGCN = '" + (strDate ?? "").Replace("'", "''") + "'";
                        strq += " Where SH_BD = " + dr["SH_BD"].ToString() + " and Ma_Thua = " + dr["Ma_Thua"].ToString();
                        prd.DoSQL(strq);
                    }
                    cnt++;
                    i++;
                    // Restarts the bar in cycles. On the 101st row i reaches 101, it goes back to
                    // 0 and Value is set to 0, then PerformStep advances one step. The next reset
                    // happens 101 rows later.
                    if (i > 100)
                    {
                        i = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }
            // Leaves the bar at zero but still visible once all rows have been processed.
            prbar.Value = 0;
        }

        #endregion
        #endregion
    }
}
