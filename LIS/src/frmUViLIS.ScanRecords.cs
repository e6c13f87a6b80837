/*
 * Copies scanned-dossier records for the unit keyed by GlobalDefining.strMaXa from the database
 * read through prd into the database written by DoSQLViLis, and writes a SpreadsheetML report of
 * file rows. addHoSoQuet creates a per-unit Paper table. For each source parcel row it either
 * creates new HoSoQuet, ThongTinHoSoQuet and page rows, or, when getHoSoQuetViLISID finds an
 * existing record, adds its pages and lists them in the report. soThuTuHoSoQuet adds and fills the
 * SoThuTu column that addHoSoQuet's queries select, so it has to run before them. All methods
 * build SQL in the shared str field and move the shared prbar progress bar, using the ip counter
 * in addHoSoQuet.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms; 
using LIS.Components;
using System.Drawing;
namespace LIS
{
    public partial class frmUViLIS:Form
    {
        #region HoSoQuet
        /// <summary>
        /// Runs one pass over the source rows of the current unit. The SQL for each statement is
        /// built in the shared str field and executed before str is reassigned. Reads go through
        /// prd.ConnectDB and prd.oDataSet, while writes go through DoSQLViLis. The report file is
        /// written for the whole run and closed at the end.
        /// </summary>
        private void addHoSoQuet()
        {
            string path = getPathFolder();
            // The table name carries the strMaXa suffix, so each unit gets its own page table.
            // Every page insert later in this method targets that same name.
            str = "CREATE TABLE Paper"+ GlobalDefining.strMaXa +"( ";
            str += " PaperID bigint IDENTITY(1,1) NOT NULL, ";
            str += " HoSoQuetId bigint NULL,";
            str += " Num int NULL,";
            str += " FileUpload image NULL,";
            str += " FileType int NULL,";
            str += " FileName nvarchar(500)  NULL,";
            str += " GhiChu nvarchar(1500)  NULL,";
            str += " laDVTC int NULL,";
            str += " donViChinhSua int NULL ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
            // Any exception from the CREATE is swallowed, so a rerun where the table already
            // exists carries on to the copy.
            try
            {
                DoSQLViLis(str);

            }
            catch
            {
            }
            // strHoSoQuetID holds the target record id of the current parcel. strMsxaOld holds the
            // previous page row's MSHoSoQuet for numbering. stt is the report row number starting
            // at 1, and k is the page number given to each page row.
            string strHoSoQuetID = "", strMsxaOld = "";
            int stt = 1, k = 1;
            // Despite the .xls extension, the content is SpreadsheetML text. The StreamWriter
            // overwrites any existing file and throws if the folder named after strMaXa under the
            // startup path does not exist.
            string xmlPath = Application.StartupPath + @"\" + GlobalDefining.strMaXa + @"\DSHSKhongVaoViLIS.xls";
            StreamWriter w = new StreamWriter(xmlPath);
            w.WriteLine("<?xml version='1.0'?> ");
            w.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
            w.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
            w.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
            w.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
            w.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
            w.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");
            w.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
            w.WriteLine(" <Author>NguoiLap</Author> ");
            w.WriteLine(" <LastAuthor>NguoiLap</LastAuthor> ");
            w.WriteLine(" <Created>2011-09-30T01:56:16Z</Created> ");
            w.WriteLine(" <LastSaved>2011-09-30T02:39:09Z</LastSaved> ");
            w.WriteLine(" <Version>12.00</Version> ");
            w.WriteLine(" </DocumentProperties> ");
            w.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
            w.WriteLine(" <WindowHeight>9870</WindowHeight> ");
            w.WriteLine("  <WindowWidth>15195</WindowWidth> ");
            w.WriteLine(" <WindowTopX>120</WindowTopX> ");
            w.WriteLine(" <WindowTopY>60</WindowTopY> ");
            w.WriteLine(" <ProtectStructure>False</ProtectStructure> ");
            w.WriteLine(" <ProtectWindows>False</ProtectWindows> ");
            w.WriteLine(" </ExcelWorkbook> ");
            // Styles referenced by the rows below: s27 for the large title, s21 for bold centered
            // headers, s25 for centered data cells and s23 for plain data cells.
            w.WriteLine(" <Styles>");
            w.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
            w.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
            w.WriteLine(" <Borders/>");
            w.WriteLine(" <Font ss:FontName='Arial'/>");
            w.WriteLine(" <Interior/>");
            w.WriteLine(" <NumberFormat/>");
            w.WriteLine(" <Protection/>");
            w.WriteLine(" </Style>");
            w.WriteLine(" <Style ss:ID='s21'>");
            w.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            w.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
            w.WriteLine(" </Style>");
            w.WriteLine(" <Style ss:ID='s22'>");
            w.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            w.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
            w.WriteLine(" </Style>");
            w.WriteLine(" <Style ss:ID='s23'>");
            w.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
            w.WriteLine(" </Style>");
            w.WriteLine(" <Style ss:ID='s25'>");
            w.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            w.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
            w.WriteLine(" </Style>");
            w.WriteLine(" <Style ss:ID='s26'>");
            w.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            w.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
            w.WriteLine(" <NumberFormat ss:Format='Short Date'/>");
            w.WriteLine(" </Style>");
            w.WriteLine(" <Style ss:ID='s27'>");
            w.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            w.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='18' ss:Color='#000080'    ss:Bold='1'/>");
            w.WriteLine(" </Style>");
            w.WriteLine(" </Styles>");
            w.WriteLine(" <Worksheet ss:Name='" + GlobalDefining.strMaXa + "'>");
            // Seventeen Column elements are declared, and one carries Span='1' to cover two
            // columns, which gives the 18 columns declared here.
            w.WriteLine(" <Table ss:ExpandedColumnCount='18' ss:ExpandedRowCount='99999' x:FullColumns='1'   x:FullRows='1'>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35.25'/>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='125.5'/>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.75'/>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='34.5'/>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150.5'/>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='81'/>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='68.25'/>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='59.25'/>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='43.75'/>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='74.25'/>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.25' ss:Span='1'/>");
            w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='57.25'/>");
            // The title cell merges across 10 columns (MergeAcross 9) and down 2 rows (MergeDown
            // 1). The empty Row that follows is the second row of that merge.
            w.WriteLine(" <Row ss:AutoFitHeight='0'>");
            w.WriteLine(" <Cell ss:Index='1' ss:MergeAcross='9' ss:MergeDown='1' ss:StyleID='s27'><Data  ss:Type='String'>Danh sách file Hồ sơ quét không chuyển vào phần mềm được</Data></Cell>");
            w.WriteLine(" </Row>");
            w.WriteLine(" <Row ss:AutoFitHeight='0'/>");
            // Each header cell spans two rows, so the empty Row written after this one occupies
            // the lower half of the header.
            w.WriteLine(" <Row ss:Height='16.75'>");
            w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>STT</Data></Cell>");
            w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tờ BĐ</Data></Cell>");
            w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Thửa số</Data></Cell>");
            w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'></Data></Cell>");
            w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file </Data></Cell>");
            w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Chi tiết file</Data></Cell>");
            w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'></Data></Cell>");
            w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'></Data></Cell>");
            w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'></Data></Cell>");
            w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'></Data></Cell>");
            w.WriteLine(" </Row>");
            w.WriteLine(" <Row ss:Height='15.75'>");
            w.WriteLine(" </Row>");
            // Joins source dossiers with ThuaDat on sheet, parcel and unit code. The GROUP BY
            // lists every selected column, so duplicate rows produced by the join collapse and
            // each distinct combination is processed once.
            str = " select SoThuTu, SoHoSo, b.SoHoSoGoc, SoVaoSo, MaVach, SoBienNhan, loaiGiay,MSLoaiGCN, SoGiayChungNhan,  NgayCap,  ";
            str += " HoTen, SoCMND, SoVaoSoCu, NgayVaoSoCu, SoHieuToBanDo , SoThuTuThua, SoHieuToBanDoCu,SoThuTuThuaCu  ";
            str += " from HoSoQuet a, ThuaDat b Where  a.SoHieuToBanDo = b.SH_BD and a.SoThuTuThua = b.Ma_Thua and a.MSXa = b.Ma_Xa ";
            str += " and MSXa = '" + GlobalDefining.strMaXa + "' ";
            str += " group by SoThuTu, SoHoSo, b.SoHoSoGoc, SoVaoSo, MaVach,  SoBienNhan, loaiGiay,MSLoaiGCN, SoGiayChungNhan,  NgayCap,  ";
            str += " HoTen, SoCMND, SoVaoSoCu, NgayVaoSoCu, SoHieuToBanDo , SoThuTuThua, SoHieuToBanDoCu, SoThuTuThuaCu ";
            prd.ConnectDB(str); 
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                if (t.Rows.Count > 0)
                {
                    foreach (DataRow dr in t.Rows)
                    {
                        // Looks up the target record by map sheet and parcel number. The result
                        // decides between creating a full new record and only adding page rows to
                        // the existing one.
                        strHoSoQuetID = getHoSoQuetViLISID(dr["SoHieuToBanDo"].ToString(), dr["SoThuTuThua"].ToString());
                        // An id of "0" or an empty string means no target record was found, so a
                        // new one is created.
                        if (strHoSoQuetID == "0" || strHoSoQuetID == "")
                        {
                            // This list row is inserted before the HoSoQuet statement is built, so
                            // getDanhSachHoSoQuetID is called only after this row exists.
                            str = "Insert into DanhSachHoSoQuet(TrangThai) values( 1 )";
                            DoSQLViLis(str);
                            string[] strSoGCN;
                            string strSoGCNMoi = "", strSoKhacMoi = "";
                            strSoGCNMoi = dr["SoGiayChungNhan"].ToString();
                            // Keeps only the first number when several are joined. For example,
                            // "A1+B2" gives "A1". If there is no '+', the split yields one piece
                            // and ';' is tried instead, so "A1;B2" also gives "A1". A value with
                            // neither separator is kept whole.
                            strSoGCN = dr["SoGiayChungNhan"].ToString().Split('+');
                            if (strSoGCN.Length < 2) strSoGCN = dr["SoGiayChungNhan"].ToString().Split(';');
                            if (strSoGCN.Length != 0) strSoGCNMoi = strSoGCN[0];
                            strSoKhacMoi = dr["SoVaoSo"].ToString();
                            strSoGCN = dr["SoVaoSo"].ToString().Split('+');
                            if (strSoGCN.Length < 2) strSoGCN = dr["SoVaoSo"].ToString().Split(';');
                            if (strSoGCN.Length != 0) strSoKhacMoi = strSoGCN[0];

                            // Values longer than 25 characters are cut to their first 24, and
                            // values longer than 50 to their first 48. A value of exactly 25 or 50
                            // characters passes this step unchanged.
                            if (strSoGCNMoi.Length > 25) strSoGCNMoi = strSoGCNMoi.Substring(0, 24);
                            if (strSoKhacMoi.Length > 50) strSoKhacMoi = strSoKhacMoi.Substring(0, 48);
                            // Each branch below appends exactly one value, in the same order as
                            // this column list. A new column needs its value appended at the
                            // matching position. XaID takes strMaXaMoi and nenBanDo is fixed at 0.
                            str = "Insert into HoSoQuet(XaID, nenBanDo, SoHoSo, SoHoSoGoc, SoBienNhan, SoVaoSo, loaiGiay, SoGiayChungNhan, SoSerialGCN, NgayCap, ";
                            str += " HoTen, SoCMND, SoVaoSoCu, NgayVaoSoCu, DanhSachHoSoQuetID, giayMoiNhat,  TrangThai) values('" + strMaXaMoi + "' ";
                            str += ", 0";
                            // Single quotes are doubled so that a value such as a name containing
                            // an apostrophe stays inside the SQL literal. The N prefix keeps the
                            // literal Unicode for Vietnamese text.
                            if (dr["SoHoSo"].ToString() != "") { str += ", N'" + dr["SoHoSo"].ToString().Replace("'", "''") + "'"; }
                            else
                            {
                                str += ", null "; }
                            // Fallback order for SoHoSoGoc: the ThuaDat value if it is neither
                            // empty nor "0". Otherwise getSoHoSo of MaVach if MaVach is neither
                            // empty nor "0". Otherwise the literal '0'.
                            if (dr["SoHoSoGoc"].ToString() != "" && dr["SoHoSoGoc"].ToString() != "0") { str += ", N'" + dr["SoHoSoGoc"].ToString().Replace("'", "''") + "'"; }
                            else {
                                if (dr["MaVach"].ToString() != "" && dr["MaVach"].ToString() != "0") 
                                { 
                                    str += ", N'" + getSoHoSo(dr["MaVach"].ToString()).Replace("'", "''") + "'"; }
                                else
                                {
                                    str += ", '0' ";
                                }
                            }
                            // SoBienNhan comes from its own column if present, cut to 24
                            // characters unless it is shorter than 25. Otherwise it takes the
                            // first SoVaoSo piece under the same 24-character limit, or '0' when
                            // SoVaoSo is empty too.
                            if (dr["SoBienNhan"].ToString() != "")
                            {
                                if (dr["SoBienNhan"].ToString().Length < 25)
                                { str += ", N'" + dr["SoBienNhan"].ToString().Replace("'", "''") + "'"; }
                                else
                                    str += ", N'" + dr["SoBienNhan"].ToString().Substring(0, 24).Replace("'", "''") + "'";
                            }
                            else
                            {
                                if (dr["SoVaoSo"].ToString() != "")
                                {
                                    if (strSoKhacMoi.Length < 25)
                                    { str += ", N'" + strSoKhacMoi.Replace("'", "''") + "'"; }
                                    else
                                        str += ", N'" + strSoKhacMoi.Substring(0, 24).Replace("'", "''") + "'";
                                }
                                 else
                                {
                                    str += ", '0' ";
                                }
                            }
                            // Uses the first SoVaoSo piece. For example, a 50-character piece
                            // passed the earlier check unchanged, so it is cut to 48 characters
                            // here.
                            if (dr["SoVaoSo"].ToString() != "")
                            {
                                if (strSoKhacMoi.Length < 50)
                                { str += ", N'" + strSoKhacMoi.Replace("'", "''") + "'"; }
                                else
                                    str += ", N'" + strSoKhacMoi.Substring(0, 48).Replace("'", "''") + "'";
                            }
                            else
                            {
                                str += ", null ";
                            }
                            // Values 8, 9 and 10 are stored as 11, and an empty value also becomes
                            // 11.
                            if (dr["loaiGiay"].ToString() != "")
                            {
                                int kq = 11;
                                // TryParse writes 0 into kq when parsing fails, so "abc" is stored
                                // as 0 rather than 11. "9" becomes 11, and "3" stays 3.
                                int.TryParse(dr["loaiGiay"].ToString(), out kq);
                                if (kq == 8 || kq == 9 || kq == 10) kq = 11;
                                str += ", " + kq;
                            }
                            else
                            {
                                str += ", 11 ";
                            }
                            // The same first certificate number fills SoGiayChungNhan here and
                            // SoSerialGCN in the next block.
                            if (dr["SoGiayChungNhan"].ToString() != "")
                            { str += ", N'" + strSoGCNMoi.Replace("'", "''") + "'"; }
                            else
                            {
                                str += ", null ";
                            }
                            if (dr["SoGiayChungNhan"].ToString() != "")
                            { str += ", N'" + strSoGCNMoi.Replace("'", "''") + "'"; }
                            else
                            {
                                str += ", null ";
                            }
                            // Non-empty dates are passed through viewDateViLis before being
                            // quoted. Empty ones are stored as null.
                            if (dr["NgayCap"].ToString() != "")
                            { str += ", N'" + viewDateViLis(dr["NgayCap"].ToString()) + "'"; }
                            else
                            {
                                str += ", null ";
                            }
                            if (dr["HoTen"].ToString() != "")
                            { str += ", N'" + dr["HoTen"].ToString().Replace("'","''") + "'"; }
                            else
                            {
                                str += ", null ";
                            }
                            if (dr["SoCMND"].ToString() != "")
                            { str += ", N'" + dr["SoCMND"].ToString().Replace("'", "''") + "'"; }
                            else
                            {
                                str += ", null ";
                            }
                            // Old register numbers shorter than 50 characters are kept whole.
                            // Longer ones are cut to their first 48.
                            if (dr["SoVaoSoCu"].ToString() != "")
                            {
                                if (dr["SoVaoSoCu"].ToString().Length < 50)
                                { str += ", N'" + dr["SoVaoSoCu"].ToString().Replace("'", "''") + "'"; }
                                else
                                    str += ", N'" + dr["SoVaoSoCu"].ToString().Substring(0, 48).Replace("'", "''") + "'";
                                
                            }
                            else
                            {
                                str += ", null ";
                            }
                            if (dr["NgayVaoSoCu"].ToString() != "")
                            { str += ", N'" + viewDateViLis(dr["NgayVaoSoCu"].ToString()) + "' "; }
                            else
                            {
                                str += ", null ";
                            }
                            // The id is read after the DanhSachHoSoQuet row from the start of this
                            // branch has been inserted.
                            str += ", " + getDanhSachHoSoQuetID();
                            // Fixes giayMoiNhat and TrangThai at 1 and closes the values list.
                            str += ", 1 , 1) ";
                            DoSQLViLis(str);
                            // Reads the target id after the HoSoQuet insert. It becomes the
                            // HoSoQuetID of the parcel-info row and of every page row below. If it
                            // comes back empty or "0", both are skipped.
                            strHoSoQuetID = getHoSoQuetID();
                            if (strHoSoQuetID != "" && strHoSoQuetID != "0")
                            {
                                // Current sheet and parcel numbers are written unquoted as
                                // numbers, while the old sheet and parcel values are written as
                                // Unicode text.
                                str = "Insert into ThongTinHoSoQuet(SoHieuToBanDo, SoThuTuThua, SoHieuToBanDoCu, SoThuTuThuaCu, ";
                                str += " HoSoQuetID, TrangThai) values(";
                                if (dr["SoHieuToBanDo"].ToString() != "")
                                { str += dr["SoHieuToBanDo"].ToString(); }
                                else
                                {
                                    str += ", null ";
                                }
                                if (dr["SoThuTuThua"].ToString() != "")
                                { str += ", " + dr["SoThuTuThua"].ToString(); }
                                else
                                {
                                    str += ", null ";
                                }
                                if (dr["SoHieuToBanDoCu"].ToString() != "")
                                { str += ", N'" + dr["SoHieuToBanDoCu"].ToString().Replace("'", "''") + "'"; }
                                else
                                {
                                    str += ", null ";
                                }
                                if (dr["SoThuTuThuaCu"].ToString() != "")
                                { str += ", N'" + dr["SoThuTuThuaCu"].ToString().Replace("'", "''") + "'"; }
                                else
                                {
                                    str += ", null ";
                                }
                                
                                str += ", " + strHoSoQuetID + " , 1) ";
                                DoSQLViLis(str);
                                // Fetches this parcel's scanned pages from the source. They are
                                // ordered by certificate number and then file name, which sets the
                                // order in which page numbers are assigned.
                                str = " select Num, FileName, FilePath, SoGiayChungNhan, SoThuTu, a.MSHoSoQuet from Paper a, HoSoQuet b Where    ";
                                str += " a.MSHoSoQuet = b.MSHoSoQuet ";
                                str += " and a.MSXa ='" + GlobalDefining.strMaXa + "' ";
                                str += " and b.SoHieuToBanDo = " + dr["SoHieuToBanDo"].ToString()+ " and b.SoThuTuThua = " + dr["SoThuTuThua"].ToString();
                                str += "   Group by Num, FileName, FilePath, SoGiayChungNhan, SoThuTu, a.MSHoSoQuet ";
                                str += " order by  SoGiayChungNhan, FileName  ";
                                // Numbering restarts for every parcel.
                                strMsxaOld = ""; k = 1;
                                prd.ConnectDB(str);

                                if (prd.oDataSet.Tables.Count > 0)
                                {
                                    System.Data.DataTable tt = prd.oDataSet.Tables[0];
                                    if (t.Rows.Count > 0)
                                    {
                                        foreach (DataRow drr in tt.Rows)
                                        {

                                            // k keeps counting while consecutive rows share the
                                            // same MSHoSoQuet. A row with a different MSHoSoQuet
                                            // starts again at 1 or 2, depending on its file name.
                                            if (strMsxaOld == drr["MSHoSoQuet"].ToString())
                                                k += 1;
                                            else
                                            {

                                                // The lower-cased name starts the count at 1 if it
                                                // contains "gcn", or contains "g" without "gt".
                                                // Otherwise it starts at 2. For example, "gcn01.pdf"
                                                // gives 1, "gt01.pdf" gives 2 and "hs01.pdf" gives
                                                // 2.
                                                if (drr["FileName"].ToString().ToLower().Contains("gcn") || (drr["FileName"].ToString().ToLower().Contains("g") && !drr["FileName"].ToString().ToLower().Contains("gt"))) k = 1;
                                                else
                                                {
                                                    k = 2;
                                                }
                                            }
                                            // A page is inserted only when daCoFileQuet returns
                                            // false for this record id and file name, so reruns do
                                            // not add the same file twice.
                                            if (!daCoFileQuet(strHoSoQuetID, drr["FileName"].ToString()))
                                            {
                                                // The source FilePath is stored in GhiChu, laDVTC is
                                                // set to 1 and FileType to 0.
                                                str = "Insert into Paper" + GlobalDefining.strMaXa + "(Num, FileName, GhiChu, laDVTC,FileType , ";
                                                str += " HoSoQuetID) values( ";
                                                str += k;
                                                if (drr["FileName"].ToString() != "")
                                                { 
                                                    // File names shorter than 50 characters are kept
                                                    // whole. Longer ones are stored as their first 48
                                                    // characters.
                                                    if (drr["FileName"].ToString().Length < 50)
                                                    {
                                                        str += ", N'" + drr["FileName"].ToString().Replace("'", "''") + "'";
                                                    }
                                                    else
                                                        str += ", N'" + drr["FileName"].ToString().Substring(0,48).Replace("'", "''") + "'"; 
                                                }
                                                else
                                                {
                                                    str += ", null ";
                                                }
                                                if (drr["FilePath"].ToString() != "")
                                                { str += ", N'" + drr["FilePath"].ToString().Replace("'", "''") + "'"; }
                                                else
                                                {
                                                    str += ", null ";
                                                }
                                                str += " , 1 , 0,  " + strHoSoQuetID;
                                                str += " )";
                                                DoSQLViLis(str);
                                            }
                                            strMsxaOld = drr["MSHoSoQuet"].ToString();
                                            // Each page advances the bar by one step. After more
                                            // than 1000 steps the counter and the bar value reset
                                            // to 0, so the bar cycles instead of running past its
                                            // range.
                                            ip++;
                                            if (ip > 1000)
                                            {
                                                ip = 0;
                                                prbar.Value = 0;
                                            }
                                            prbar.PerformStep();
                                            
                                        }

                                    }
                                }
                            }

                            // Each parcel adds one more step after its pages.
                            ip++;
                            if (ip > 1000)
                            {
                                ip = 0;
                                prbar.Value = 0;
                            }
                            prbar.PerformStep();
                        }
                        else
                        {
                            // The record already exists in the target, so only its missing pages
                            // are added, and each page row is also listed in the report.
                            str = " select Num, FileName, FilePath, SoGiayChungNhan, SoThuTu, a.MSHoSoQuet from Paper a, HoSoQuet b Where    ";
                            str += " a.MSHoSoQuet = b.MSHoSoQuet ";
                            str += " and a.MSXa ='" + GlobalDefining.strMaXa + "' ";
                            str += " and b.SoHieuToBanDo = " + dr["SoHieuToBanDo"].ToString() + " and b.SoThuTuThua = " + dr["SoThuTuThua"].ToString();
                            str += "   Group by Num, FileName, FilePath, SoGiayChungNhan, SoThuTu, a.MSHoSoQuet ";
                            str += " order by  SoGiayChungNhan, FileName  ";
                            strMsxaOld = ""; k = 1;
                            prd.ConnectDB(str);

                            if (prd.oDataSet.Tables.Count > 0)
                            {
                                System.Data.DataTable tt = prd.oDataSet.Tables[0];
                                if (t.Rows.Count > 0)
                                {
                                    foreach (DataRow drr in tt.Rows)
                                    {

                                        if (strMsxaOld == drr["MSHoSoQuet"].ToString())
                                            k += 1;
                                        else
                                        {

                                            // Same start rule as in the new-record branch, except
                                            // that names containing "gc" are the ones excluded
                                            // after the "gcn" check. So "gt01.pdf" starts at 1
                                            // here.
                                            if (drr["FileName"].ToString().ToLower().Contains("gcn") || (drr["FileName"].ToString().ToLower().Contains("g") && !drr["FileName"].ToString().ToLower().Contains("gc"))) k = 1;
                                            else
                                            {
                                                k = 2;
                                            }
                                        }

                                        if (!daCoFileQuet(strHoSoQuetID, drr["FileName"].ToString()))
                                        {
                                            // Only Num, FileName, GhiChu and HoSoQuetID are filled
                                            // here. FilePath again goes into GhiChu.
                                            str = "Insert into Paper" + GlobalDefining.strMaXa + "(Num, FileName, GhiChu, ";
                                            str += " HoSoQuetID) values( ";
                                            str += k;
                                            if (drr["FileName"].ToString() != "")
                                            {
                                                if(drr["FileName"].ToString().Length < 50)
                                                    str += ", N'" + drr["FileName"].ToString().Replace("'", "''") + "'"; 
                                                else
                                                    str += ", N'" + drr["FileName"].ToString().Substring(0, 48).Replace("'", "''") + "'";
                                            }
                                            else
                                            {
                                                str += ", null ";
                                            }
                                            if (drr["FilePath"].ToString() != "")
                                            { str += ", N'" + drr["FilePath"].ToString().Replace("'", "''") + "'"; }
                                            else
                                            {
                                                str += ", null ";
                                            }
                                            str += ", " + strHoSoQuetID;
                                            str += " )";
                                            DoSQLViLis(str);
                                        }
                                        strMsxaOld = drr["MSHoSoQuet"].ToString();
                                        // Writes one report row per source page, whether or not
                                        // the page was inserted. The row holds the running number,
                                        // sheet, parcel, file name and file path in the first six
                                        // columns.
                                        w.WriteLine(" <Row ss:Height='16.75'> ");
                                        w.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + stt + "</Data></Cell>");
                                        w.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + dr["SoHieuToBanDo"].ToString() + "</Data></Cell>");
                                        w.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + dr["SoThuTuThua"].ToString() + "</Data></Cell>");
                                        w.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'></Data></Cell>");
                                        w.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + drr["FileName"].ToString() + "</Data></Cell>");
                                        w.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + drr["FilePath"].ToString() + "</Data></Cell>");
                                        w.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'></Data></Cell>");
                                        w.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'></Data></Cell>");
                                        w.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'></Data></Cell>");
                                        w.WriteLine(" </Row>");
                                        stt++;

                                        ip++;
                                        if (ip > 1000)
                                        {
                                            ip = 0;
                                            prbar.Value = 0;
                                        }
                                        prbar.PerformStep();
                                    }

                                }
                            }
                            ip++;
                            if (ip > 1000)
                            {
                                ip = 0;
                                prbar.Value = 0;
                            }
                            prbar.PerformStep();
                        }
                        
                    }
                }
            }
            // Closes the data table and adds print and pane settings so that the file opens as a
            // valid workbook.
            w.WriteLine(" </Table>");
            w.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            w.WriteLine(" <Print>");
            w.WriteLine(" <ValidPrinterInfo/>");
            w.WriteLine(" <HorizontalResolution>1200</HorizontalResolution>");
            w.WriteLine(" <VerticalResolution>1200</VerticalResolution>");
            w.WriteLine(" </Print>");
            w.WriteLine(" <Selected/>");
            w.WriteLine(" <Panes>");
            w.WriteLine(" <Pane>");
            w.WriteLine(" <Number>3</Number>");
            w.WriteLine(" <ActiveRow>4</ActiveRow>");
            w.WriteLine(" <ActiveCol>2</ActiveCol>");
            w.WriteLine(" </Pane>");
            w.WriteLine(" </Panes>");
            w.WriteLine(" <ProtectObjects>False</ProtectObjects>");
            w.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
            w.WriteLine(" </WorksheetOptions>");
            w.WriteLine(" </Worksheet>");
            // Two empty sheets are written after the data sheet.
            w.WriteLine(" <Worksheet ss:Name='Sheet2'>");
            w.WriteLine(" <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'   x:FullRows='1'>");
            w.WriteLine(" </Table>");
            w.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            w.WriteLine(" <ProtectObjects>False</ProtectObjects>");
            w.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
            w.WriteLine(" </WorksheetOptions>");
            w.WriteLine(" </Worksheet>");
            w.WriteLine(" <Worksheet ss:Name='Sheet3'>");
            w.WriteLine(" <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'   x:FullRows='1'>");
            w.WriteLine(" </Table>");
            w.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            w.WriteLine(" <ProtectObjects>False</ProtectObjects>");
            w.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
            w.WriteLine(" </WorksheetOptions>");
            w.WriteLine(" </Worksheet>");
            w.WriteLine(" </Workbook>");
            // Close flushes the buffered text to disk. The report file is incomplete until this
            // point.
            w.Close();
        }
        /// <summary>
        /// Returns true for a non-empty trimmed code that matches none of the 29 codes listed
        /// below. The comparison is case-sensitive.
        /// </summary>
        private bool getKhuDanCu(string md)
        {
            bool kq = true;

            md = md.Trim();
            // For example, " LUC" trims to "LUC" and returns false, "" returns false, and "ONT"
            // returns true.
            kq = md != "" && md != "LUC" && md != "LUN" && md != "LUK" && md != "NTS" && md != "LMU" && md != "RSX" && md != "RPH" && md != "RDD";
            kq = kq && md != "MVT" && md != "MVR" && md != "MVK" && md != "DCS" && md != "NCS" && md != "NTD" && md != "SON" && md != "MNC";
            kq = kq && md != "DGT" && md != "DTL" && md != "DRA" && md != "DDT" && md != "DDL" && md != "DNL" && md != "SKC" && md != "SKX";
            kq = kq && md != "SKK" && md != "SKN" && md != "SKT" && md != "CQP" && md != "CAN";
            return kq;
        }
        /// <summary>
        /// Adds SoThuTu to the source HoSoQuet table and numbers the rows of the current unit. It
        /// also rewrites their certificate, register and original-dossier numbers from the joined
        /// values.
        /// </summary>
        private void soThuTuHoSoQuet()
        {
            // Runs through prd.DoSQL against the source database that addHoSoQuet later queries
            // for SoThuTu.
            str = "ALTER TABLE HoSoQuet add  SoThuTu int Null";
            prd.DoSQL(str);
            str = " select MSHoSoQuet, MSXa, SoHoSo, b.SoHoSoGoc, SoVaoSo, SoGCN, SoBienNhan, loaiGiay, SoGiayChungNhan, SoPhatHanhGCN, NgayCap,  ";
            str += " HoTen, SoCMND, SoVaoSoCu, NgayVaoSoCu ";
            str += " from HoSoQuet a, Thuadat b  Where a.SoHieuToBanDo = b.SH_BD and a.SoThuTuThua = b.Ma_Thua ";
            str += "  and MSXa ='" + GlobalDefining.strMaXa + "'  and a.MSXa = b.Ma_Xa  ";
            // The ORDER BY puts rows that share certificate, register and original numbers next to
            // each other, which the numbering below relies on.
            str += " order by SoGiayChungNhan, SoVaoSo, SoHoSo, SoHieuToBanDo, SoThuTuThua, b.SoHoSoGoc, SoVaoSoCu ";
            prd.ConnectDB(str);
            int stt = 0;
            string strGCN = "", strSoVaoSo = "", strSoVaoSoCu = "", strSoHoSoGoc = "", strHoTen = "", strSoHoSo ="";

            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // A new number starts when any of certificate, register, original number
                        // or owner name differs from the previous row, or when SoPhatHanhGCN is
                        // blank or "0". For example, two adjacent rows with the same four values
                        // and SoPhatHanhGCN "P1" both get the same number, while a blank
                        // SoPhatHanhGCN always gets a fresh one.
                        if ((strGCN != dr["SoGiayChungNhan"].ToString() || strSoVaoSo != dr["SoVaoSo"].ToString() ||
                            strSoHoSoGoc != dr["SoHoSoGoc"].ToString() || strHoTen != dr["HoTen"].ToString()) || 
                            (dr["SoPhatHanhGCN"].ToString().Trim() == "" || dr["SoPhatHanhGCN"].ToString().Trim() == "0") )
                           stt = stt + 1;

                        // Copies SoPhatHanhGCN into SoGiayChungNhan, SoGCN into SoVaoSo and the
                        // ThuaDat SoHoSoGoc into SoHoSoGoc. A blank or "0" source becomes null.
                        str = "update HoSoQuet set SoThuTu = " + stt + " ";
                        if (dr["SoPhatHanhGCN"].ToString().Trim() != "" && dr["SoPhatHanhGCN"].ToString().Trim() != "0")
                        { str += ", SoGiayChungNhan =  '" + dr["SoPhatHanhGCN"].ToString().Trim().Replace("'", "''") + "' "; }
                        else
                        {
                            str += ", SoGiayChungNhan = null ";
                        }
                        if (dr["SoGCN"].ToString().Trim() != "" && dr["SoGCN"].ToString().Trim() != "0")
                        { str += ", SoVaoSo =  '" + dr["SoGCN"].ToString().Trim().Replace("'", "''") + "' "; }
                        else
                        {
                            str += ", SoVaoSo = null ";
                        }
                        if (dr["SoHoSoGoc"].ToString().Trim() != "" && dr["SoHoSoGoc"].ToString().Trim() != "0")
                        { str += ", SoHoSoGoc =  '" + dr["SoHoSoGoc"].ToString().Trim().Replace("'", "''") + "' "; }
                        else
                        {
                            str += ", SoHoSoGoc = null ";
                        }
                        str += " Where MSHoSoQuet = " + dr["MSHoSoQuet"].ToString();
                        prd.DoSQL(str);
                        // The comparison values come from the rows loaded before any update, so
                        // the updates made in this loop do not change the numbering.
                        strHoTen = dr["HoTen"].ToString();
                        strGCN = dr["SoGiayChungNhan"].ToString();
                        strSoVaoSo = dr["SoVaoSo"].ToString();
                        strSoHoSoGoc = dr["SoHoSoGoc"].ToString();
                        strSoHoSo = dr["SoHoSo"].ToString();
                        // The bar goes up by one per row until it reaches 1000, then drops back to
                        // 0.
                        if (prbar.Value < 1000)
                        {
                            prbar.Value++;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                    }

                }
                dt.Dispose();
            }
        }
        /// <summary>
        /// Returns the largest MSXa in the source HoSoQuet table as text, or "0" when the table has
        /// no rows or the maximum is null.
        /// </summary>
        private string getHoSoQuetMax()
        {
            string strKQ = "0";
            // This local str shadows the shared field, so calling this method leaves the field's
            // SQL text untouched.
            string str = "SELECT Max(MSXa) as maxThua from HoSoQuet";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // MAX over an empty table yields a database null, whose ToString is empty, so
                    // the default "0" is kept.
                    if (dt.Rows[0]["maxThua"].ToString() != "")
                    {
                        strKQ = dt.Rows[0]["maxThua"].ToString();
                    }
                }
                dt.Dispose();
            }
            return strKQ;

        }
        #endregion
    }
}
