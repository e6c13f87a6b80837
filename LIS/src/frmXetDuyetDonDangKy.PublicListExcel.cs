/*
 * Builds a public list of land-use registration review results as an Excel XML Spreadsheet
 * (SpreadsheetML) file, then reports completion and opens the file. Small lambdas all capture the
 * one StreamWriter `w` and append markup in strict order: workbook header, the Styles section,
 * column widths, heading rows, two rows per database record, footer, and worksheet options that
 * close the document. Every StyleID used by a cell must be one of the IDs written in the Styles
 * section. The `dudieukien` flag picks the file name, the query filter and the wording. A running
 * page counter inserts a column-header block at each page start and a solid border row at each
 * page end.
 */
#define DEBUG
#define TRACE
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using LIS.Components;
using System.Data.OleDb;
using System.Globalization;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using System.Drawing.Imaging;

namespace LIS
{
    public partial class frmXetDuyetDonDangKy : Form
    {
        /// <summary>
        /// Writes the whole file in one pass; `dudieukien` true lists records that qualify, false
        /// lists those that do not.
        /// </summary>
        private void ExportPublicListToExcel(bool dudieukien)
        {
            // Filled from the row count so the loop can tell when it reaches the final record and
            // close the table with a solid border.
            int recordCount = 0;
            string dotXD = batchComboBox.Text;

            // Day, month and year are joined without zero padding, so day 5 of month 3 gives a
            // prefix starting "5-3-".
            string ngayKetXuat = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
            // The folder sits under the startup path, one level per value of
            // GlobalDefining.strMaXa; Directory.CreateDirectory also creates any missing parent
            // folders.
            string nameFolder = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\CongKhaiXetDuyet";
            if (!Directory.Exists(nameFolder))
            {
                Directory.CreateDirectory(nameFolder);
            }
            string nameFile = "";
            // The two file names differ only in the DDK / KDDK part, so the two lists for the same
            // day do not overwrite each other.
            if (dudieukien == true)
            {
                nameFile = GlobalDefining.strMaXa + "CongKhaiDDK6.xls";
            }
            else
            {
                nameFile = GlobalDefining.strMaXa + "CongKhaiKDDK6.xls";
            }
            if (!Directory.Exists(nameFolder))
            {
                Directory.CreateDirectory(nameFolder);
            }
            // The date prefix is joined straight onto the file name with no separator, for example
            // "5-3-" + year + strMaXa + "CongKhaiDDK6.xls".
            string filepath = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\CongKhaiXetDuyet\\" + ngayKetXuat + nameFile;
            // This StreamWriter constructor replaces an existing file, so a second export of the
            // same list on the same day overwrites the first. Every lambda below writes through
            // `w`, so it must stay open until the Close call near the end.
            StreamWriter w = new StreamWriter(filepath);

            // ghi cac o rong cung mot kieu
            Action<string, int> ghiORong = (kieu, soO) =>
            {
                // Writes `soO` self-closing cells that carry only a style, so borders still show
                // where there is no data; 0 writes nothing.
                for (int o = 0; o < soO; o++)
                    w.WriteLine(" <Cell ss:StyleID='" + kieu + "'/>  ");
            };

            // kieu o tieu de bang
            Action<string, int, int> ghiKieuTieuDe = (id, trai, phai) =>
            {
                // Header-cell style: top and bottom borders are weight 2, while the left and right
                // weights come from the arguments so the outer columns can get a heavier edge.
                w.WriteLine(" <Style ss:ID='" + id + "'> ");
                w.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                w.WriteLine(" <Borders> ");
                w.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                w.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='" + trai + "'/> ");
                w.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='" + phai + "'/> ");
                w.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                w.WriteLine(" </Borders> ");
                w.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'    ss:Color='#000000' ss:Bold='1'/> ");
                w.WriteLine(" </Style> ");
            };

            // kieu o du lieu co khung
            Action<string, string, bool, int, int> ghiKieuKhung = (id, canhLe, dongCuoi, trai, phai) =>
            {
                // Data-cell style with borders but no top border; the row above supplies the line.
                w.WriteLine(" <Style ss:ID='" + id + "'> ");
                // `canhLe` is inserted as raw attribute text, so it must already be valid XML
                // attributes.
                w.WriteLine(" <Alignment " + canhLe + "/> ");
                w.WriteLine(" <Borders> ");
                // `dongCuoi` picks a solid weight-2 bottom for the page-closing row; ordinary data
                // rows get a dotted weight-1 line between them.
                if (dongCuoi)
                    w.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                else
                    w.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                w.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='" + trai + "'/> ");
                w.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='" + phai + "'/> ");
                w.WriteLine(" </Borders> ");
                w.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/> ");
                w.WriteLine(" </Style> ");
            };

            // kieu chu khong khung
            Action<string, string, string> ghiKieuChu = (id, canhLe, font) =>
            {
                w.WriteLine(" <Style ss:ID='" + id + "'> ");
                // Passing null omits the Alignment element, so the style falls back to the Default
                // style's alignment.
                if (canhLe != null)
                    w.WriteLine(" <Alignment " + canhLe + "/> ");
                w.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' " + font + "/> ");
                w.WriteLine(" </Style> ");
            };

            // noi cac tu tu vi tri dau den truoc vi tri cuoi, moi tu co dau cach o truoc
            Func<string[], int, int, string> noiTu = (cacTu, tu, den) =>
            {
                // Joins the words from index `tu` up to but not including `den`, each trimmed and
                // preceded by a space. For example ["a","b","c"] with 1, 3 gives " b c". When `tu
                // >= den` the result is "". Callers either prepend word 0 or Trim the result to
                // drop the leading space.
                string ketQua = "";
                for (int vitri = tu; vitri < den; vitri++)
                    ketQua = ketQua + " " + cacTu[vitri].Trim();
                return ketQua;
            };

            #region workbook
            // Fixed SpreadsheetML prologue with the namespaces that the `ss:`, `x:` and `html:`
            // prefixes below rely on. The document properties and window settings are static
            // values.
            string[] dauTep = new string[]
            {
                "<?xml version='1.0'?> ",
                " <?mso-application progid='Excel.Sheet'?> ",
                " <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ",
                "  xmlns:o='urn:schemas-microsoft-com:office:office' ",
                "  xmlns:x='urn:schemas-microsoft-com:office:excel' ",
                "  xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ",
                "  xmlns:html='http://www.w3.org/TR/REC-html40'> ",
                "  <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ",
                "   <Author>Tran Minh Duc</Author> ",
                "   <LastAuthor>Tran Minh Duc</LastAuthor> ",
                "   <LastPrinted>2014-08-20T14:02:22Z</LastPrinted> ",
                "   <Created>2014-08-20T09:46:34Z</Created> ",
                "   <LastSaved>2014-08-20T14:01:56Z</LastSaved> ",
                "   <Version>15.00</Version> ",
                "  </DocumentProperties> ",
                "  <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'> ",
                "   <AllowPNG/> ",
                "  </OfficeDocumentSettings> ",
                "  <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ",
                "   <WindowHeight>7755</WindowHeight> ",
                "   <WindowWidth>20490</WindowWidth> ",
                "   <WindowTopX>0</WindowTopX> ",
                "   <WindowTopY>0</WindowTopY> ",
                "   <ProtectStructure>False</ProtectStructure> ",
                "   <ProtectWindows>False</ProtectWindows> ",
                "  </ExcelWorkbook> "
            };
            foreach (string dong in dauTep)
                w.WriteLine(dong);
            #endregion

            #region styles
            // Default style (Calibri 11) applies to any cell written without a StyleID.
            w.WriteLine(" <Styles> ");
            w.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'> ");
            w.WriteLine(" <Alignment ss:Vertical='Bottom'/> ");
            w.WriteLine(" <Borders/> ");
            w.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/> ");
            w.WriteLine(" <Interior/> ");
            w.WriteLine(" <NumberFormat/> ");
            w.WriteLine(" <Protection/> ");
            w.WriteLine(" </Style> ");

            // Header styles for the column-header block. The first column's style gets left weight
            // 2 and the last column's gets right weight 2, so the table outline is heavier than
            // the inner lines.
            ghiKieuTieuDe("m298698520", 1, 1);
            ghiKieuTieuDe("m298698540", 1, 1);
            ghiKieuTieuDe("m298698560", 1, 1);
            ghiKieuTieuDe("m298698580", 1, 1);
            ghiKieuTieuDe("m298698084", 1, 1);
            ghiKieuTieuDe("m298698104", 1, 1);
            ghiKieuTieuDe("m298698124", 2, 1);
            ghiKieuTieuDe("m298693032", 1, 1);
            ghiKieuTieuDe("m298693052", 1, 1);
            ghiKieuTieuDe("m298693072", 1, 2);
            ghiKieuTieuDe("m298693092", 1, 1);
            ghiKieuTieuDe("m298693112", 2, 1);

            // Unbordered text styles used for heading lines and spacer cells.
            ghiKieuChu("s62", null, "ss:Size='12'    ss:Color='#000000'");
            ghiKieuChu("s63", "ss:Horizontal='Left' ss:Vertical='Bottom'", "ss:Size='12'    ss:Color='#000000'");
            ghiKieuChu("s75", "ss:Horizontal='Right' ss:Vertical='Bottom'", "ss:Size='12'    ss:Color='#000000'");
            ghiKieuChu("s76", null, "ss:Color='#000000'");

            // s83–s88 are for ordinary data rows (dotted bottom) and s89–s93 for the page-closing
            // row (solid bottom). Within each group the first-column style has left weight 2 and
            // the last-column style has right weight 2.
            ghiKieuKhung("s83", "ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'", false, 2, 1);
            ghiKieuKhung("s84", "ss:Horizontal='Left' ss:Vertical='Bottom' ", false, 1, 1);
            ghiKieuKhung("s85", "ss:Horizontal='Center' ss:Vertical='Bottom' ", false, 1, 1);
            ghiKieuKhung("s86", "ss:Horizontal='Right' ss:Vertical='Bottom' ss:WrapText='1'", false, 1, 1);
            ghiKieuKhung("s87", "ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'", false, 1, 2);
            ghiKieuKhung("s88", "ss:Horizontal='Justify' ss:Vertical='Bottom' ss:WrapText='1'", false, 1, 2);
            ghiKieuKhung("s89", "ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'", true, 2, 1);
            ghiKieuKhung("s90", "ss:Horizontal='Justify' ss:Vertical='Bottom' ss:WrapText='1'", true, 1, 1);
            ghiKieuKhung("s91", "ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'", true, 1, 1);
            ghiKieuKhung("s92", "ss:Horizontal='Right' ss:Vertical='Bottom' ss:WrapText='1'", true, 1, 1);
            ghiKieuKhung("s93", "ss:Horizontal='Justify' ss:Vertical='Bottom' ss:WrapText='1'", true, 1, 2);

            // Centred, bold, italic and left-aligned text styles for the title, subtitle and
            // footer lines.
            ghiKieuChu("s94", "ss:Horizontal='Center' ss:Vertical='Bottom'", "ss:Size='12'    ss:Color='#000000' ss:Italic='1'");
            ghiKieuChu("s99", "ss:Horizontal='Center' ss:Vertical='Bottom'", "ss:Size='12'    ss:Color='#000000' ss:Bold='1'");
            ghiKieuChu("s101", "ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'", "ss:Size='12'    ss:Color='#000000'");
            ghiKieuChu("s102", "ss:Horizontal='Left' ss:Vertical='Bottom'", "ss:Size='12'    ss:Color='#000000' ss:Bold='1'");
            ghiKieuChu("s103", "ss:Horizontal='Center' ss:Vertical='Bottom'", "ss:Size='14'    ss:Color='#000000' ss:Bold='1'");
            ghiKieuChu("s104", "ss:Horizontal='Center' ss:Vertical='Bottom'", "ss:Size='12'    ss:Color='#000000' ss:Bold='1'");
            ghiKieuChu("s105", "ss:Horizontal='Center' ss:Vertical='Bottom'", "ss:Size='12'    ss:Color='#000000'");
            ghiKieuChu("s107", "ss:Horizontal='Left' ss:Vertical='Center'", "ss:Size='11'    ss:Color='#000000'");
            ghiKieuChu("s108", "ss:Horizontal='Left' ss:Vertical='Bottom'", "ss:Size='12'    ss:Color='#000000'");
            ghiKieuChu("s110", "ss:Vertical='Center'", "ss:Size='9'    ss:Color='#000000' ss:Bold='0'");
            w.WriteLine(" </Styles> ");
            #endregion

            // Builds the phrase placed in the subtitle row. For example, with `dudieukien` true,
            // optCapDoi checked and optBienDong unchecked, it becomes "đủ điều kiện cấp lại, cấp
            // đổi Giấy chứng nhận QSDĐ,".
            string noidunggiayxetduyet = "đủ điều kiện ";
            if (dudieukien == true)
            {
                noidunggiayxetduyet = "đủ điều kiện ";
            }
            else
            {
                noidunggiayxetduyet = "không đủ điều kiện ";
            }

            // With neither option checked, the generic certificate-issue wording is used. If both
            // are checked, both phrases are appended one after the other.
            if (!optCapDoi.Checked && !optBienDong.Checked)
            {
                noidunggiayxetduyet = noidunggiayxetduyet + "cấp Giấy chứng nhận QSDĐ,";
            }
            else
            {
                if (optCapDoi.Checked == true)
                    noidunggiayxetduyet = noidunggiayxetduyet + "cấp lại, cấp đổi Giấy chứng nhận QSDĐ,";

                if (optBienDong.Checked == true)
                    noidunggiayxetduyet = noidunggiayxetduyet + " đăng ký biến động về Giấy chứng nhận QSDĐ,";
            }

            // The table declares 13 columns, and each row below accounts for exactly 13, counting
            // MergeAcross spans and MergeDown cells. Adding or removing a column means changing
            // the widths, the styles and every row.
            w.WriteLine(" <Worksheet ss:Name='CongKhaiDDK'> ");
            w.WriteLine("<Table ss:ExpandedColumnCount='13' ss:ExpandedRowCount='999999' x:FullColumns='1'   x:FullRows='1' ss:DefaultRowHeight='15'> ");
            // One width in points per column, in the same order as the header cells written in the
            // loop.
            string[] doRongCot = new string[] { "30.25", "99", "27.25", "139.25", "33.75", "33.25", "42.5", "31.25", "57", "45.25", "121.25", "52", "52" };
            foreach (string doRong in doRongCot)
                w.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='" + doRong + "'/>  ");

            #region header
            w.WriteLine(" <Row ss:AutoFitHeight='0'> ");
            // Left block spans four columns and the national heading spans eight, plus one cell
            // for the form number: 4 + 8 + 1 = 13. The district title goes through
            // textConverter.ConvertText before upper-casing.
            w.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s63'><Data ss:Type='String'>UBND " + textConverter.ConvertText(districtTitle).ToUpper() + "</Data></Cell>  ");
            w.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s99'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>  ");
            w.WriteLine(" <Cell ss:StyleID='s110'><Data ss:Type='String'>Mẫu số 06/ĐK</Data></Cell>  ");
            w.WriteLine(" </Row> ");

            w.WriteLine(" <Row ss:Height='15.75'> ");
            // The commune name is upper-cased directly, without textConverter.ConvertText.
            w.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s102'><Data ss:Type='String'>UBND " + communeName.ToUpper() + "</Data></Cell>  ");
            w.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s104'><Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>  ");
            ghiORong("s62", 1);
            w.WriteLine(" </Row> ");

            w.WriteLine(" <Row ss:Height='15.75'> ");
            // The document number is left blank after "Số:" so it can be filled in by hand.
            w.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s107'><Data ss:Type='String'>Số:        /DSTB-</Data></Cell>  ");
            ghiORong("s62", 9);
            w.WriteLine(" </Row> ");

            w.WriteLine(" <Row ss:Height='15.75'> ");
            ghiORong("s62", 13);
            w.WriteLine(" </Row> ");

            w.WriteLine(" <Row ss:Height='16.75'>");
            w.WriteLine(" <Cell ss:MergeAcross='12' ss:StyleID='s103'><Data ss:Type='String'>DANH SÁCH CÔNG KHAI</Data></Cell>  ");
            w.WriteLine(" </Row> ");

            w.WriteLine(" <Row ss:Height='15.00'> ");
            // The subtitle wording changes with the flag and option buttons set above.
            w.WriteLine(" <Cell ss:MergeAcross='12' ss:StyleID='s104'><Data ss:Type='String'>Kết quả kiểm tra hồ sơ đăng ký, " + noidunggiayxetduyet + " quyền sở hữu nhà ở và tài sản khác gắn liền với đất</Data></Cell>  ");
            w.WriteLine(" </Row> ");

            w.WriteLine(" <Row ss:Height='15.00'> ");
            // formattedAddress goes through textConverter.ConvertText before it is written.
            w.WriteLine(" <Cell ss:MergeAcross='12' ss:StyleID='s105'><Data ss:Type='String'>Tại " + textConverter.ConvertText(formattedAddress) + "</Data></Cell>  ");
            w.WriteLine(" </Row> ");

            w.WriteLine(" <Row ss:Height='10.75'> ");
            ghiORong("s63", 13);
            w.WriteLine(" </Row> ");
            #endregion

            // The query uses Access/Jet syntax: `&` concatenates text, `Abs` and `val` are
            // built-ins, and CHUSD, ThuaDat and LoaiDat are joined through WHERE conditions.
            // `Abs(DN)=1` matches both 1 and -1, so a Jet true value stored as -1 also passes.
            sqlQuery = "SELECT a.Ma_CSD, b.ThuTuDSDDKCG, b.TrangDDKCG, a.TENTC, Ho_CSD & \"  \" & Ten_CSD AS HoTen, a.Ma_DTSD, NAM_SINH, b.Dia_danh, a.Dia_danhO, a.Dia_Chi, ";
            sqlQuery = sqlQuery + " b.SH_BD, b.Dien_Tich, b.DienTichTho, b.Ma_Thua, b.MA_MDSD, b.NguonGoc, b.NguonGocTat, b.ThoiDiemSuDungDat, a.Ma_Xa ";
            sqlQuery = sqlQuery + " ,SoNha,SoPhatHanhGCN, SoGCN, LoaiDon ";
            sqlQuery = sqlQuery + "  FROM CHUSD AS a, ThuaDat AS b, LoaiDat AS c ";
            sqlQuery = sqlQuery + " WHERE a.Ma_CSD=b.Ma_CSD AND b.MA_MDSD=c.MDSuDung AND Abs(DN)=1  ";
            // The qualifying list takes DuDieuKienCapGiay equal to 1 or -1; the other list takes
            // exactly 0.
            if (dudieukien == true)
            {
                sqlQuery += " and abs(DuDieuKienCapGiay) = 1 ";
            }
            else
            {
                sqlQuery += " and DuDieuKienCapGiay = 0 ";
            }
            sqlQuery += " and a.Ma_DTSD = '1' ";
            // An empty batch box means no batch filter, so every batch is listed. Text that does
            // not parse as an integer, such as "2a", adds "1 = 0". That matches no rows and
            // produces a list with headings and footer only.
            if (dotXD != "")
            {
                long dot;
                if (long.TryParse(dotXD.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out dot))
                    sqlQuery = sqlQuery + " and DotXetDuyet = " + dot.ToString(CultureInfo.InvariantCulture);
                else
                    sqlQuery = sqlQuery + " and 1 = 0";
            }
            // Unless optTatCa is checked, records are limited to the request type returned by
            // GetRequestType().
            if (optTatCa.Checked == false)
            {
                sqlQuery = sqlQuery + " and LoaiDon =  " + GetRequestType();
            }

            // This order sets the running numbers and which records fall on which page.
            sqlQuery = sqlQuery + " order by codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8 , codeten89, Ho_CSD, b.Dia_danh, a.Ma_CSD, val(SoGCN) ";
            // ConnectDB runs the query; its result is read from dataAccess.oDataSet just below.
            dataAccess.ConnectDB(sqlQuery);
            // With no table, or with zero rows, the loop writes nothing, so no column-header block
            // appears and the file goes straight from the heading to the footer.
            if (dataAccess.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataAccess.oDataSet.Tables[0];
                // recordCount is used to detect the last record so the final page
                // gets its closing border.
                recordCount = dt.Rows.Count;

                string diaChi = "";
                string diaChi1 = "";
                string nguongoc = "";
                string nguongoc1 = "";

                // Page one holds 16 records (`nhomdau`) and each later page holds 24 (`nhom`).
                // `soday` is the 1-based position on the current page, `songoaido` the page number
                // and `sodong` the 0-based overall index.
                int nhom = 24;
                int nhomdau = 16;
                int soday = 1; // so dong trong trang
                int songoaido = 1; //trang
                string mds3 = "";
                int sodong = 0; //so dong trong bang

                // Trace: records 1–16 fill page 1. Record 16 resets `soday` to 0 and moves to page
                // 2, and the increment makes record 17 the first on page 2. Records 17–40 fill
                // page 2, and so on.
                foreach (DataRow dr in dt.Rows)
                {
                    #region table header
                    // The first record of each page writes the page-number row and the
                    // column-header row. In that row every cell is merged down one row, so the
                    // empty row that follows it completes the merge.
                    if (soday == 1)
                    {
                        w.WriteLine(" <Row ss:Height='17.75'> ");
                        ghiORong("s62", 12);
                        w.WriteLine(" <Cell ss:StyleID='s75'><Data ss:Type='String'>Trang số: " + songoaido + "</Data></Cell>  ");
                        w.WriteLine(" </Row> ");
                        w.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='33.75'>");
                        // `&#10;` is an XML line break inside the cell text.
                        w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m298693112'><Data ss:Type='String'>Số&#10;TT</Data></Cell>  ");
                        w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m298698104'><Data ss:Type='String'>Tên người sử dụng đất, chủ sở hữu tài sản gắn liền với đất</Data></Cell>  ");
                        w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m298698104'><Data ss:Type='String'>Năm sinh</Data></Cell>  ");
                        w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m298698104'><Data ss:Type='String'>Địa chỉ thường trú</Data></Cell>  ");
                        w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m298698520'><Data ss:Type='String'>Tờ bản đồ số</Data></Cell>  ");
                        w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m298698540'><Data ss:Type='String'>Thửa đất số</Data></Cell>  ");
                        // Rich-text cell content in the HTML namespace lets the "2" in m² be
                        // superscript; the ss:Data element spans two WriteLine calls.
                        w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m298698560'><ss:Data ss:Type='String'      xmlns='http://www.w3.org/TR/REC-html40'><B><Font html:Color='#000000'>Diện tích đất (m</Font><Sup><Font  ");
                        w.WriteLine("    html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></B></ss:Data></Cell>  ");
                        w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m298693092'><ss:Data ss:Type='String'      xmlns='http://www.w3.org/TR/REC-html40'><B><Font html:Color='#000000'>Đất ở (m</Font><Sup><Font  ");
                        w.WriteLine("     html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></B></ss:Data></Cell>  ");
                        w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m298698580'><Data ss:Type='String'>Mục đích sử dụng đất</Data></Cell>  ");
                        w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m298693032'><Data ss:Type='String'>Thời điểm       sử dụng&#10; đất</Data></Cell>  ");
                        w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m298693052'><Data ss:Type='String'>Nguồn gốc sử dụng đất</Data></Cell>  ");
                        w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m298693052'><Data ss:Type='String'>Tài sản gắn liền với đất</Data></Cell>  ");
                        w.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m298693072'><Data ss:Type='String'>Tình trạng tranh chấp</Data></Cell>  ");
                        w.WriteLine(" </Row> ");
                        w.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='23.25'/>  ");
                    }
                    #endregion

                    #region dia chi
                    // `diaChi1` holds the second address line and is reset for each record so text
                    // does not carry over.
                    diaChi1 = "";
                    diaChi = dr["Dia_danhO"].ToString().Trim();
                    // Only when Dia_danhO equals one of these four fixed spellings is the address
                    // rebuilt from Dia_Chi and split over two rows. Otherwise the house number, if
                    // any, is put in front of Dia_danhO.
                    bool laXomCanh = diaChi == "x©m canh" || diaChi == "X©m canh" || diaChi == "X©m Canh" || diaChi == "x©m Canh";
                    if (laXomCanh)
                    {
                        diaChi = dr["Dia_Chi"].ToString();
                        // Split on single spaces keeps empty entries from doubled spaces, and
                        // those count toward the word limits below.
                        string[] cacTuDiaChi = diaChi.Split(new char[] { ' ' });
                        // With 8 words or fewer the full, untrimmed Dia_Chi stays on the first row
                        // and the second row stays empty.
                        if (cacTuDiaChi.Length > 8)
                        {
                            // First try: words 0–6 on the first row.
                            diaChi = cacTuDiaChi[0].Trim() + noiTu(cacTuDiaChi, 1, 7);
                            // If that is under 33 characters, word 7 is added. If it is still
                            // under 33 and there are at least 10 words, word 8 is added too and
                            // the rest starts at word 9. Example: ten short words put words 0–8 on
                            // row one and word 9 on row two.
                            if (diaChi.Length < 33)
                            {
                                diaChi = diaChi + " " + cacTuDiaChi[7].Trim();
                                if (diaChi.Length < 33)
                                {
                                    if (cacTuDiaChi.Length > 9)
                                    {
                                        diaChi = diaChi + " " + cacTuDiaChi[8].Trim();
                                        diaChi1 = noiTu(cacTuDiaChi, 9, cacTuDiaChi.Length);
                                    }
                                    else
                                    {
                                        diaChi1 = noiTu(cacTuDiaChi, 8, cacTuDiaChi.Length);
                                    }
                                }
                                else
                                {
                                    diaChi1 = noiTu(cacTuDiaChi, 8, cacTuDiaChi.Length);
                                }
                            }
                            else if (diaChi.Length > 40)
                            {
                                // An over-long first row (above 40 characters) drops back to words
                                // 0–5, and the second row starts at word 6.
                                diaChi = cacTuDiaChi[0].Trim() + noiTu(cacTuDiaChi, 1, 6);
                                diaChi1 = noiTu(cacTuDiaChi, 6, cacTuDiaChi.Length);
                            }
                            else
                            {
                                // Lengths from 33 to 40 keep words 0–6 on the first row and start
                                // the second row at word 7.
                                diaChi1 = noiTu(cacTuDiaChi, 7, cacTuDiaChi.Length);
                            }
                            // Trim removes the leading space that noiTu adds.
                            diaChi1 = diaChi1.Trim();
                        }
                    }
                    else if (dr["SoNha"].ToString().Trim() != "")
                    {
                        // Example: SoNha "12" and Dia_danhO "Thôn A" give "12 Thôn A".
                        diaChi = dr["SoNha"].ToString().Trim() + " " + diaChi;
                    }
                    // Only the first address row goes through the converter here; `diaChi1` is
                    // written as built.
                    diaChi = textConverter.ConvertText(diaChi);
                    #endregion

                    #region nguon goc
                    nguongoc1 = "";
                    // With the box checked, the full NguonGoc text is split after five words over
                    // two rows. Text of five words or fewer stays whole on the first row.
                    // Unchecked, the short NguonGocTat value fills one row and the second stays
                    // empty.
                    if (chkNguonGoc.Checked)
                    {
                        nguongoc = dr["NguonGoc"].ToString();
                        string[] cacTuNguonGoc = nguongoc.Split(new char[] { ' ' });
                        if (cacTuNguonGoc.Length > 5)
                        {
                            // Words 0–4 go on the first row and words 5 onward on the second.
                            nguongoc = cacTuNguonGoc[0].Trim() + noiTu(cacTuNguonGoc, 1, 5);
                            nguongoc1 = noiTu(cacTuNguonGoc, 5, cacTuNguonGoc.Length).Trim();
                        }
                    }
                    else
                    {
                        nguongoc = dr["NguonGocTat"].ToString();
                    }
                    nguongoc = textConverter.ConvertText(nguongoc);
                    nguongoc1 = textConverter.ConvertText(nguongoc1);
                    #endregion

                    // Land-use codes longer than five characters get every '*' turned into '+' and
                    // lose their last character. For example, "ONT*CLN*" becomes "ONT+CLN+" and
                    // then "ONT+CLN". Shorter codes, including "", are left as they are.
                    mds3 = dr["Ma_MDSD"].ToString().Trim();
                    if (mds3.Length > 5)
                    {
                        mds3 = mds3.Replace("*", "+");
                        mds3 = mds3.Substring(0, mds3.Length - 1);
                    }

                    #region dong 1
                    // First of the two rows written for each record; it holds the main values.
                    w.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='14.05'>");
                    // The running number continues across pages because `sodong` is never reset.
                    w.WriteLine(" <Cell ss:StyleID='s83'><Data ss:Type='Number'>" + (sodong + 1) + "</Data></Cell>  ");
                    w.WriteLine(" <Cell ss:StyleID='s84'><Data ss:Type='String'>" + textConverter.ConvertText(dr["HoTen"].ToString()) + "</Data></Cell>  ");
                    w.WriteLine(" <Cell ss:StyleID='s85'><Data ss:Type='String'>" + dr["Nam_Sinh"].ToString() + "</Data></Cell>  ");
                    w.WriteLine(" <Cell ss:StyleID='s84'><Data ss:Type='String'>" + diaChi + "</Data></Cell>  ");
                    w.WriteLine(" <Cell ss:StyleID='s85'><Data ss:Type='String'>" + dr["SH_BD"].ToString() + "</Data></Cell>  ");
                    w.WriteLine(" <Cell ss:StyleID='s85'><Data ss:Type='String'>" + dr["Ma_Thua"].ToString() + "</Data></Cell>  ");
                    // Invariant culture keeps the decimal separator as '.', the form a
                    // SpreadsheetML Number cell expects.
                    w.WriteLine(" <Cell ss:StyleID='s86'><Data ss:Type='Number'>" + Convert.ToString(dr["Dien_Tich"], CultureInfo.InvariantCulture) + "</Data></Cell>  ");
                    // An empty or "0" residential area becomes a styled blank cell, so no zero is
                    // shown.
                    if (dr["DienTichTho"].ToString() != "" && dr["DienTichTho"].ToString() != "0")
                    {
                        w.WriteLine(" <Cell ss:StyleID='s86'><Data ss:Type='Number'>" + Convert.ToString(dr["DienTichTho"], CultureInfo.InvariantCulture) + "</Data></Cell>");
                    }
                    else
                    {
                        w.WriteLine("<Cell ss:StyleID='s86'/>");
                    }
                    w.WriteLine(" <Cell ss:StyleID='s85'><Data ss:Type='String'>" + mds3 + "</Data></Cell>  ");
                    w.WriteLine(" <Cell ss:StyleID='s85'><Data ss:Type='String'>" + textConverter.ConvertText(dr["ThoiDiemSuDungDat"].ToString()) + "</Data></Cell>  ");
                    // The full origin text is left-aligned (s84); the short code is centred (s85).
                    if (chkNguonGoc.Checked)
                        w.WriteLine(" <Cell ss:StyleID='s84'><Data ss:Type='String'>" + nguongoc + "</Data></Cell>  ");
                    else
                        w.WriteLine(" <Cell ss:StyleID='s85'><Data ss:Type='String'>" + nguongoc + "</Data></Cell>  ");
                    // The asset and dispute columns are left empty; the last uses s87 for the
                    // heavy right edge.
                    w.WriteLine(" <Cell ss:StyleID='s85'><Data ss:Type='String'></Data></Cell>  ");
                    w.WriteLine(" <Cell ss:StyleID='s87'><Data ss:Type='String'></Data></Cell>  ");
                    w.WriteLine(" </Row> ");
                    #endregion

                    #region dong 2
                    // The second row carries the overflow text: `diaChi1` under the address column
                    // and `nguongoc1` under the origin column. The other cells are blank but
                    // styled so the column borders run through.
                    w.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                    ghiORong("s83", 1);
                    ghiORong("s84", 2);
                    w.WriteLine(" <Cell ss:StyleID='s84'><Data ss:Type='String'>" + diaChi1 + "</Data></Cell>  ");
                    ghiORong("s85", 2);
                    ghiORong("s86", 3);
                    ghiORong("s85", 1);
                    if (chkNguonGoc.Checked)
                        w.WriteLine(" <Cell ss:StyleID='s84'><Data ss:Type='String'>" + nguongoc1 + "</Data></Cell>  ");
                    else
                        w.WriteLine(" <Cell ss:StyleID='s85'><Data ss:Type='String'>" + nguongoc1 + "</Data></Cell>  ");
                    ghiORong("s85", 1);
                    ghiORong("s88", 1);
                    w.WriteLine(" </Row> ");
                    #endregion

                    // dong ket thuc trang
                    if ((soday == nhomdau && songoaido == 1) || (soday == nhom && songoaido != 1) || sodong == recordCount - 1)
                    {
                        w.WriteLine(" <Row ss:Height='15.75'> ");
                        ghiORong("s89", 1);
                        ghiORong("s90", 3);
                        ghiORong("s91", 2);
                        ghiORong("s92", 2);
                        ghiORong("s91", 4);
                        ghiORong("s93", 1);
                        w.WriteLine(" </Row> ");
                    }

                    // Resetting to 0 makes the increment below set `soday` to 1, which triggers
                    // the header block for the next record. The next check cannot also match,
                    // since `soday` is then 0.
                    if (soday == nhomdau && songoaido == 1) // ket thuc trang 1
                    {
                        soday = 0;
                        songoaido++;
                    }
                    if (soday == nhom && songoaido != 1) // ket thuc trang 2,3...
                    {
                        soday = 0;
                        songoaido++;
                    }

                    soday++;
                    sodong++;
                }
            }

            #region footer
            // The footer follows the data, or follows the heading directly when there are no
            // records; it starts with a spacer row.
            w.WriteLine(" <Row> ");
            ghiORong("s76", 13);
            w.WriteLine(" </Row> ");
            w.WriteLine(" <Row ss:Height='15.75'> ");
            // The posting dates and place are left as dotted blanks to be filled in by hand.
            w.WriteLine(" <Cell ss:MergeAcross='12' ss:StyleID='s108'><Data ss:Type='String'>Danh sách này được công khai trong thời gian 15 ngày, kể từ ngày…/…/…, đến ngày…/…/…Tại địa điểm:...................................................</Data></Cell>  ");
            w.WriteLine(" </Row> ");
            w.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='28.5'>");
            w.WriteLine(" <Cell ss:MergeAcross='12' ss:StyleID='s101'><Data ss:Type='String'>Người không đồng ý với kết quả thẩm tra trên đây thì gửi đơn đến UBND xã, phường, thị trấn để giải quyết; sau thời gian trên Nhà nước sẽ không xem xét giải quyết./</Data></Cell>  ");
            w.WriteLine(" </Row> ");
            w.WriteLine(" <Row ss:Height='15.75'> ");
            ghiORong("s62", 13);
            w.WriteLine(" </Row> ");
            w.WriteLine(" <Row ss:Height='15.75'> ");
            // Signature rows split into a 4-column left block, 3 spacer cells and a 6-column right
            // block: 4 + 3 + 6 = 13.
            w.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s104'><Data ss:Type='String'>Xác nhận của đại diện những người sử dụng đất </Data></Cell>  ");
            ghiORong("s62", 3);
            // communeNameEscaped goes through textConverter.ConvertText before the date
            // placeholder is added.
            w.WriteLine(" <Cell ss:MergeAcross='5' ss:StyleID='s94'><Data ss:Type='String'>" + textConverter.ConvertText(communeNameEscaped) + ", ngày …...  tháng …...  năm ……</Data></Cell>  ");
            w.WriteLine(" </Row> ");
            w.WriteLine(" <Row ss:Height='15.75'> ");
            w.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s104'><Data ss:Type='String'>về việc đã công khai danh sách này</Data></Cell>  ");
            ghiORong("s62", 3);
            w.WriteLine(" <Cell ss:MergeAcross='5' ss:StyleID='s104'><Data ss:Type='String'>TM. ỦY BAN NHÂN DÂN</Data></Cell>  ");
            w.WriteLine(" </Row> ");
            w.WriteLine(" <Row ss:Height='15.75'> ");
            w.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s94'><Data ss:Type='String'>(Ký, ghi rõ họ, tên và địa chỉ)</Data></Cell>  ");
            ghiORong("s62", 3);
            w.WriteLine(" <Cell ss:MergeAcross='5' ss:StyleID='s94'><Data ss:Type='String'>(Ký tên, đóng dấu)</Data></Cell>  ");
            w.WriteLine(" </Row> ");
            // Closes the Table; WorksheetOptions must come after it inside the same Worksheet.
            w.WriteLine(" </Table>");
            #endregion

            #region worksheet options
            // Page setup is landscape with fixed margins and print settings. The last two lines
            // close the Worksheet and Workbook elements, so the file is complete XML only once
            // these are written.
            string[] tuyChonTrang = new string[]
            {
                " <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ",
                " <PageSetup> ",
                " <Layout x:Orientation='Landscape'/>",
                " <Header x:Margin='0'/> ",
                " <Footer x:Margin='0'/> ",
                " <PageMargins x:Bottom='0.5' x:Left='0.7' x:Right='0.4' x:Top='0.5'/> ",
                " </PageSetup> ",
                " <Unsynced/> ",
                " <Print> ",
                " <ValidPrinterInfo/> ",
                " <PaperSizeIndex>9</PaperSizeIndex> ",
                " <HorizontalResolution>300</HorizontalResolution> ",
                " <VerticalResolution>300</VerticalResolution> ",
                " </Print> ",
                " <Zoom>115</Zoom> ",
                " <Selected/> ",
                " <TopRowVisible>3</TopRowVisible> ",
                " <Panes> ",
                " <Pane> ",
                " <Number>3</Number> ",
                " <ActiveRow>1</ActiveRow> ",
                " <ActiveCol>5</ActiveCol> ",
                " </Pane> ",
                " </Panes> ",
                " <ProtectObjects>False</ProtectObjects> ",
                " <ProtectScenarios>False</ProtectScenarios> ",
                " <AllowFormatCells/> ",
                " <AllowSizeCols/> ",
                " <AllowSizeRows/> ",
                " <AllowSort/> ",
                " </WorksheetOptions> ",
                " </Worksheet> ",
                " </Workbook> "
            };
            foreach (string dong in tuyChonTrang)
                w.WriteLine(dong);
            #endregion

            // Close flushes the buffered text and releases the file so Excel can open it below.
            w.Close();
            progressBar.Value = 0;
            // The message wording follows `dudieukien`, and batchComboBox.Text is read again for
            // the batch shown.
            string dukien1 = "Đã tạo xong danh sách công khai đủ điều kiện cấp giấy đợt ";
            if (dudieukien == false) dukien1 = "Đã tạo xong danh sách công khai không đủ điều kiện cấp giấy đợt ";
            MessageBox.Show(dukien1 + batchComboBox.Text + "!", GlobalDefining.messCaption);
            // The path is rebuilt the same way as `filepath`, and Process.Start opens it with the
            // program associated with .xls.
            Process.Start(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\CongKhaiXetDuyet\\" + ngayKetXuat + nameFile);
        }
    }
}
