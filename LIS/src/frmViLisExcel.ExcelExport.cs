/*
 * Writes every owner and parcel pairing of the current commune into an Excel 2003 XML Spreadsheet
 * file, building the markup by hand with one StreamWriter.WriteLine per line. ExportViLisExcel
 * first updates ThuaDat in the database and calls Exports_MucDichSuDung. It then opens the writer
 * and emits a workbook header shared by all layouts. After that the check boxes choose either a
 * shared branch (styles, one of three header blocks, a query that joins MucDichSuDung, and a row
 * writer for the matching layout) or a default branch with its own styles, query, rows and
 * explanation sheet. A data cell is tied to its caption only by position, so each row writer must
 * emit cells in the exact order and number of its header row. The parcelId field carries each SQL
 * string to dataAccess, the loops read dataAccess.oDataSet, and ParseAreaValue serves the
 * split-row area subtraction.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Globalization;

using LIS.Components;

namespace LIS
{
    public partial class frmViLisExcel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Exports every parcel and owner of the current commune (GlobalDefining.strMaXa) to an
        /// Excel 2003 XML workbook under StartupPath\&lt;commune code&gt;\&lt;commune
        /// code&gt;ViLis.xls. The layout is chosen by chkMau1, then chkMau3, then
        /// chkMau32; with none of them checked the shorter "Data" plus "Giai thich" layout is
        /// written. Any existing file of that name is overwritten.
        /// </summary>
        private void ExportViLisExcel(object sender, System.EventArgs e)
        {
            // Before anything is read, every ThuaDat row whose MSLoaiGCN is null or 0 is set to 11
            // in the database itself, so running an export changes stored data. Both layout
            // queries join ThuaDat to LoaiGiayCN on MSLoaiGCN with an inner join, and a parcel
            // with a null code would fall out of that join. After this update such a parcel joins
            // to whatever LoaiGiayCN row has code 11, and it is still left out if there is none.
            // The parcelId field only carries SQL text to dataAccess and is overwritten with each
            // query below.
            parcelId = "Update ThuaDat set MSLoaiGCN = 11 Where MSLoaiGCN is null or MSLoaiGCN = 0 ";
            bool success = dataAccess.DoSQL(parcelId);
            // Runs once, after the ThuaDat update and before the workbook is opened. It therefore
            // also runs before the query of the checked layouts, which joins a MucDichSuDung
            // table. Its counterpart in order is Drop_MucDichSuDung, which is called only after
            // the writer has been closed, so both layout queries run between the two calls.
            Exports_MucDichSuDung();

            // The output folder is the application's startup folder plus the commune code. For
            // example, a strMaXa of "12345" gives "<StartupPath>\12345". Directory.CreateDirectory
            // creates any missing parent folders and simply returns when the folder is already
            // there, so the Exists check only skips a call that would have no effect.
            string dir = Application.StartupPath + "\\" + GlobalDefining.strMaXa;
            if (!Directory.Exists(dir))
            {
                DirectoryInfo di1 = Directory.CreateDirectory(dir);
            }
            // The progress bar is made visible before any writing starts. It stays visible through
            // both row loops and is hidden only after the final message box is closed, because
            // MessageBox.Show blocks until the user dismisses it.
            prbar.Visible = true;

            // Builds the same folder path as above and appends the code again plus "ViLis.xls".
            // With strMaXa "12345" the file is "<StartupPath>\12345\12345ViLis.xls". The file has
            // an .xls extension but holds XML Spreadsheet text; Excel recognises it through the
            // mso-application instruction written below, not through the extension.
            string filename = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "ViLis.xls";
            // The full path appears in the label before the file is opened, so the user can see
            // the intended target even if opening or writing then fails.
            lbFile.Text = filename;

            // StreamWriter(string) creates the file or truncates an existing one and writes UTF-8
            // without a byte order mark. That matches the XML declaration below, which names no
            // encoding, because an XML parser then assumes UTF-8. All later output goes through
            // this single writer. It is closed once, after whichever branch has written its
            // closing Workbook tag.
            StreamWriter sw = new StreamWriter(filename);
            // Every line but the XML declaration is written with a leading space; the declaration
            // is the very first byte of the file, as XML parsers require.
            sw.WriteLine("<?xml version='1.0'?> ");
            // The mso-application processing instruction with progid Excel.Sheet marks the XML as
            // an Excel workbook, so the file opens in Excel even though the content is plain
            // SpreadsheetML text.
            sw.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
            // The default namespace makes Workbook, Styles, Worksheet, Table, Row and Cell
            // SpreadsheetML elements. The prefixes o, x, ss and html are declared once here and
            // used throughout the document, including the html:Color attributes in the rich-text
            // cells of the explanation sheet. Dropping a declaration would make every element or
            // attribute that uses that prefix invalid.
            sw.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
            sw.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
            sw.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
            sw.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
            sw.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");

            // The author, creation time, save time and version are fixed literals. Every exported
            // file carries the same values, and they do not record when this export actually ran.
            sw.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
            sw.WriteLine(" <Author>DataClerk</Author> ");
            sw.WriteLine(" <LastAuthor>DataClerk</LastAuthor> ");
            sw.WriteLine(" <Created>2011-09-30T01:56:16Z</Created> ");
            sw.WriteLine(" <LastSaved>2011-09-30T02:39:09Z</LastSaved> ");
            sw.WriteLine(" <Version>12.00</Version> ");
            sw.WriteLine(" </DocumentProperties> ");

            // Window size and position for the first opening of the workbook, with structure and
            // window protection switched off. These settings affect only presentation, not the
            // exported data.
            sw.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
            sw.WriteLine(" <WindowHeight>8445</WindowHeight> ");
            sw.WriteLine(" <WindowWidth>19095</WindowWidth> ");
            sw.WriteLine(" <WindowTopX>120</WindowTopX> ");
            sw.WriteLine(" <WindowTopY>60</WindowTopY> ");
            sw.WriteLine(" <ProtectStructure>False</ProtectStructure> ");
            sw.WriteLine(" <ProtectWindows>False</ProtectWindows> ");
            sw.WriteLine(" </ExcelWorkbook> ");

            // The commune code is placed inside single quotes in both queries below, so each
            // single quote in it is doubled. For example, "ab'c" becomes "ab''c", and the literal
            // ends where the query text expects. A null code becomes an empty string first, so
            // Replace is never called on null.
            string sMaXaSql = (GlobalDefining.strMaXa ?? "").Replace("'", "''");

            // The three checked layouts share this Styles block, the query after the header
            // blocks, and the closing sheets. Only the column and header block and the per-row
            // cell writer differ between them. When none of the boxes is checked, the else branch
            // writes its own styles, its own query and an extra explanation sheet.
            if (chkMau1.Checked || chkMau3.Checked || chkMau32.Checked)
            {
                // Cells and columns in the layouts below refer to these style IDs by name, so
                // renaming or removing a style means changing every reference to it. The Default
                // style sets the font and alignment that any cell without its own style falls back
                // to.
                sw.WriteLine(" <Styles>");
                sw.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
                sw.WriteLine(" <Alignment ss:Vertical='Bottom'/>  ");
                sw.WriteLine(" <Borders/>  ");
                sw.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/>  ");
                sw.WriteLine(" <Interior/>  ");
                sw.WriteLine(" <NumberFormat/>  ");
                sw.WriteLine(" <Protection/>  ");
                sw.WriteLine(" </Style>");

                // s63 is the plain light-blue header fill. s68, s72, s73 and s78 below use the
                // same fill and font and differ only in horizontal alignment (centre, right, left,
                // none). The header rows mix these styles to align each caption.
                sw.WriteLine(" <Style ss:ID='s63'>");
                sw.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/>  ");
                sw.WriteLine(" <Interior ss:Color='#8DB4E3' ss:Pattern='Solid'/>  ");
                sw.WriteLine(" </Style>");

                // s64 and s67 are the large bold title fonts, with s67 also centred. s65 and s74
                // are small bold fonts in the same colour. The title row of each layout uses s67
                // for its text and the other three on the empty cells that follow it.
                sw.WriteLine(" <Style ss:ID='s64'>");
                sw.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='28' ss:Color='#1F497D'    ss:Bold='1'/>  ");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s65'>");
                sw.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='11' ss:Color='#1F497D'    ss:Bold='1'/>  ");
                sw.WriteLine(" </Style>");

                // s66 is the Times New Roman 13 body font used by most data cells. s69, s76 and
                // s79 below are the same font aligned centre, left and bottom respectively.
                sw.WriteLine(" <Style ss:ID='s66'>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>  ");
                sw.WriteLine(" </Style> ");

                sw.WriteLine(" <Style ss:ID='s67'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>  ");
                sw.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='28' ss:Color='#1F497D'    ss:Bold='1'/>  ");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s68'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>  ");
                sw.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/>  ");
                sw.WriteLine(" <Interior ss:Color='#8DB4E3' ss:Pattern='Solid'/>  ");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s69'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>  ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>  ");
                sw.WriteLine(" </Style>");

                // s70, s71, s75 and s77 carry only alignment. The column definitions use them, so
                // a data cell without its own style in such a column still gets centred, right,
                // left or bottom alignment.
                sw.WriteLine(" <Style ss:ID='s70'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>  ");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s71'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>  ");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s72'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>  ");
                sw.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/>  ");
                sw.WriteLine(" <Interior ss:Color='#8DB4E3' ss:Pattern='Solid'/>  ");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s73'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>  ");
                sw.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/>  ");
                sw.WriteLine(" <Interior ss:Color='#8DB4E3' ss:Pattern='Solid'/>  ");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s74'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>  ");
                sw.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#1F497D'    ss:Bold='1'/>  ");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s75'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>  ");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s76'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>  ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>  ");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s77'> ");
                sw.WriteLine(" <Alignment ss:Vertical='Bottom'/>  ");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s78'>");
                sw.WriteLine(" <Alignment ss:Vertical='Bottom'/>  ");
                sw.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/>  ");
                sw.WriteLine(" <Interior ss:Color='#8DB4E3' ss:Pattern='Solid'/>  ");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s79'>");
                sw.WriteLine(" <Alignment ss:Vertical='Bottom'/>  ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>  ");
                sw.WriteLine(" </Style>");

                // s80 applies a Short Date format, but the cells that use it write NgayCapGCN as
                // Type String. Excel therefore shows the text exactly as written and does not
                // reformat it as a date.
                sw.WriteLine(" <Style ss:ID='s80'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>  ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>  ");
                sw.WriteLine(" <NumberFormat ss:Format='Short Date'/>  ");
                sw.WriteLine(" </Style>");

                // s81 shows numbers with one decimal through the '0.0' format. An area stored as
                // 120.25 therefore displays as 120.3, while the cell value stays 120.25. The area
                // cells of all three checked layouts use this style.
                sw.WriteLine(" <Style ss:ID='s81'>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>  ");
                sw.WriteLine(" <NumberFormat ss:Format='0.0'/>  ");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" </Styles>");

                if (chkMau1.Checked)
                {
                    // Layout 1 (chkMau1): one title row, one header row, then one data row per
                    // query row with 63 columns.
                    sw.WriteLine(" <Worksheet ss:Name='Sheet1'>");
                    // The table declares 63 columns, the same as the 63 captions in the header row
                    // and the 63 cells in each layout 1 data row. It also declares 99999 rows.
                    // Excel expects the actual rows and columns to stay within these counts, so a
                    // run producing more than 99997 data rows after the two header rows would
                    // exceed the declared size.
                    sw.WriteLine(" <Table ss:ExpandedColumnCount='63' ss:ExpandedRowCount='99999' x:FullColumns='1'   x:FullRows='1' ss:DefaultRowHeight='15'>");

                    // A Column element without ss:Index applies to the column after the previous
                    // one. The third element's ss:Span='1' makes it cover columns 3 and 4, which
                    // is why the next element names ss:Index='5'. A column's StyleID applies to
                    // the cells in that column that carry no style of their own.
                    sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.75'/>  ");
                    sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='52.5'/>  ");
                    sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.75' ss:Span='1'/>  ");
                    sw.WriteLine(" <Column ss:Index='5' ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='66.75'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='54'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='62.25'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s71' ss:AutoFitWidth='0' ss:Width='71.25'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='74.25'/>  ");
                    sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='227.75'/>  ");
                    sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='95.25'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='54.75'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s75' ss:AutoFitWidth='0' ss:Width='72.75'/>  ");
                    sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='72'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='55.5'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s75' ss:AutoFitWidth='0' ss:Width='81'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s77' ss:AutoFitWidth='0' ss:Width='126'/>  ");
                    // Span='1' makes this element cover columns 18 and 19, so the next element
                    // restarts at ss:Index='20'.
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Span='1'/>  ");
                    sw.WriteLine(" <Column ss:Index='20' ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='54.75'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='64.5'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='72'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='64.5'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='74.25'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s77' ss:AutoFitWidth='0' ss:Width='60.75'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s75' ss:AutoFitWidth='0' ss:Width='72'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s77' ss:AutoFitWidth='0' ss:Width='239.25'/>  ");
                    sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='97.5'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='68.25'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='75.75'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='84'/>  ");
                    sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='75'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='72.75'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='63.75'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='62.25'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='75.75'/>  ");
                    sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='76.5'/>  ");
                    sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='225.75'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='75'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s77' ss:AutoFitWidth='0' ss:Width='77.25'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='80.25'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='62.25'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='73.5'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='78.75'/>  ");
                    sw.WriteLine(" <Column ss:StyleID='s75' ss:AutoFitWidth='0' ss:Width='84'/>  ");
                    // The element before this one covers column 45. Index 47 skips column 46,
                    // leaving it at the default width, and the last element covers column 48.
                    // Columns after 48 have no definition.
                    sw.WriteLine(" <Column ss:Index='47' ss:AutoFitWidth='0' ss:Width='53.25'/>  ");
                    sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='75.75'/>  ");

                    // Title row. ss:Index='9' places the title in column 9, and the three
                    // style-only cells after it take columns 10 to 12. The note cells start again
                    // at column 46 and run through 48. Row height is fixed at 38.25 with auto-fit
                    // off, so the 28-point title is not clipped.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='38.25'>  ");
                    sw.WriteLine(" <Cell ss:Index='9' ss:StyleID='s67'><Data ss:Type='String'>DỮ LIỆU VILIS EXCEL </Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s64'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s65'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s74'/>");
                    sw.WriteLine(" <Cell ss:Index='46'><Data ss:Type='String'>1: đã ĐK</Data></Cell>");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>0: cấp mới, 1: cấp đổi</Data></Cell>");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>1: Đủ DK Cấp giấy</Data></Cell>");
                    sw.WriteLine(" </Row>");

                    // Header row. No cell carries ss:Index, so each caption's column is simply its
                    // position. The layout 1 row writer further down emits its 63 cells in this
                    // same order; inserting or removing a caption here without doing the same
                    // there shifts every later value under the wrong caption.
                    sw.WriteLine(" <Row>");
                    sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Số thứ tự</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Tờ bản đồ</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Thửa số</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Diện tích</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Tờ bản đồ cũ</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Thửa cũ</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>MĐ sử dụng</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s72'><Data ss:Type='String'>Sử dụng riêng</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Nguồn gốc đất</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Thời hạn sử dụng</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>Quá trình SD</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Số nhà</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>Tên đường</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Địa chỉ đất</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Đối tượng SD</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>Nhóm đăng ký</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Họ tên</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>GioiTinh</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>NamSinh</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Năm mất</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Loại Giấy tờ</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Số giấy tờ</Data></Cell>");
                    sw.WriteLine("  <Cell ss:StyleID='s68'><Data ss:Type='String'>Ngày cấp</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Nơi cấp</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Số nhà chủ 1</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>Tên đường </Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Địa chỉ chủ</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Họ tên chủ 2</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Năm sinh C2</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Năm mất C2</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Loại giấy tờ C2</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Số giấy tờ C2</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Ngày cấp C2</Data></Cell> ");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Nơi cấp C2</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Số nhà C2</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Tên đường C2</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Ấp (Khu phố)</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Xã</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Huyện</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Tỉnh</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Loại giấy chứng nhận</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Đợt cấp giấy</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Số phát hành</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Mã vạch</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Số vào sổ</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Ngày vào sổ</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Số hồ sơ gốc</Data></Cell>");
                    sw.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>Căn cứ pháp lý</Data></Cell>");

                    // The last fifteen captions (columns 49 to 63) have no style. They correspond
                    // to the 1/0 flags and the older-certificate fields that the layout 1 row
                    // writer appends after Căn cứ pháp lý.
                    sw.WriteLine(" <Cell><Data ss:Type='String'>Đăng ký</Data></Cell>");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>Loại đơn</Data></Cell>");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>Đủ ĐK Cấp giấy</Data></Cell>");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>Số sổ Hộ khẩu</Data></Cell>");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>Ngày sổ Hộ khẩu</Data></Cell>");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>Xâm canh</Data></Cell>");

                    sw.WriteLine(" <Cell><Data ss:Type='String'>Diện tích cũ</Data></Cell>");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>Diện thổ tích cũ</Data></Cell>");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>MĐ Sử dụng cũ</Data></Cell>");

                    sw.WriteLine(" <Cell><Data ss:Type='String'>Số phát hành cũ</Data></Cell>");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>Số vào sổ cũ</Data></Cell>");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>Ngày cấp cũ</Data></Cell>");

                    sw.WriteLine(" <Cell><Data ss:Type='String'>Hạn chế quyền sử dụng đất</Data></Cell>");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>Thời điểm sử dụng đất</Data></Cell>");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>Năm thành lập bản đồ</Data></Cell>");
                    sw.WriteLine(" </Row> ");
                }
                else
                {
                    // Layout 2 (chkMau3): its header uses a different column order from
                    // layout 1, and it also writes address columns split into hamlet, commune,
                    // district and province.
                    if (chkMau3.Checked) 
                    {
                        // Layout 2 uses the same sheet name, row count and default row height as
                        // layout 1 but declares 60 columns. That leaves room for its 56 captions
                        // and for the 56 cells that each chkMau3 data row writes.
                        sw.WriteLine(" <Worksheet ss:Name='Sheet1'>");
                        sw.WriteLine(" <Table ss:ExpandedColumnCount='60' ss:ExpandedRowCount='99999' x:FullColumns='1'   x:FullRows='1' ss:DefaultRowHeight='15'>");

                        // This column list is the same as layout 1's, element for element. The
                        // widths and column styles therefore follow layout 1's column positions
                        // rather than being set up separately for the captions of this layout.
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.75'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='52.5'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.75' ss:Span='1'/>  ");
                        sw.WriteLine(" <Column ss:Index='5' ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='66.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='54'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='62.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s71' ss:AutoFitWidth='0' ss:Width='71.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='74.25'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='227.75'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='95.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='54.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s75' ss:AutoFitWidth='0' ss:Width='72.75'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='72'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='55.5'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s75' ss:AutoFitWidth='0' ss:Width='81'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s77' ss:AutoFitWidth='0' ss:Width='126'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Span='1'/>  ");
                        sw.WriteLine(" <Column ss:Index='20' ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='54.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='64.5'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='72'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='64.5'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='74.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s77' ss:AutoFitWidth='0' ss:Width='60.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s75' ss:AutoFitWidth='0' ss:Width='72'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s77' ss:AutoFitWidth='0' ss:Width='239.25'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='97.5'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='68.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='75.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='84'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='72.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='63.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='62.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='75.75'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='76.5'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='225.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s77' ss:AutoFitWidth='0' ss:Width='77.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='80.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='62.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='73.5'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='78.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s75' ss:AutoFitWidth='0' ss:Width='84'/>  ");
                        sw.WriteLine(" <Column ss:Index='47' ss:AutoFitWidth='0' ss:Width='53.25'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='75.75'/>  ");

                        // The title row is identical to layout 1's: the title at column 9 and the
                        // three notes at columns 46 to 48.
                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='38.25'>  ");
                        sw.WriteLine(" <Cell ss:Index='9' ss:StyleID='s67'><Data ss:Type='String'>DỮ LIỆU VILIS EXCEL </Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s64'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s65'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s74'/>");
                        sw.WriteLine(" <Cell ss:Index='46'><Data ss:Type='String'>1: đã ĐK</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>0: cấp mới, 1: cấp đổi</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>1: Đủ DK Cấp giấy</Data></Cell>");
                        sw.WriteLine(" </Row>");

                        // Header row of layout 2: 56 captions without ss:Index. The chkMau3 row
                        // writer in the loop emits its cells in this order. It puts Sử dụng riêng
                        // and MĐ sử dụng ahead of the old sheet and parcel numbers, unlike layout
                        // 1.
                        sw.WriteLine(" <Row>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Số thứ tự</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Tờ bản đồ</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Thửa số</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Diện tích</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s72'><Data ss:Type='String'>Sử dụng riêng</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>MĐ sử dụng</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Tờ bản đồ cũ</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Thửa cũ</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>MĐ Sử dụng cũ</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>Diện tích cũ</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Nguồn gốc đất</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Thời hạn sử dụng</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>Quá trình SD</Data></Cell>");
                        // In each layout 2 data row, the two captions starting here get empty
                        // cells. The four that follow (the old hamlet plus Xã, Huyện, Tỉnh) get
                        // NguoiSDCu, wardName, parcelArea and landUseType when iLD is not 0, and
                        // four empty cells when it is 0.
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Số nhà cũ (Địa chỉ chủ trên GCN cũ)</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>Tên đường cũ (Địa chỉ chủ trên GCN cũ)</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Ấp (Khu phố)(Địa chỉ chủ trên GCN cũ)</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Xã</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Huyện</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Tỉnh</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Đối tượng SD</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>Nhóm đăng ký</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Họ tên</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>GioiTinh</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>NamSinh</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Năm mất</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Loại Giấy tờ</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Số giấy tờ</Data></Cell>");
                        sw.WriteLine("  <Cell ss:StyleID='s68'><Data ss:Type='String'>Ngày cấp</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Nơi cấp</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Số nhà chủ 1</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>Tên đường </Data></Cell>");
                        // The first owner's hamlet cell gets sSoNha. The Xã, Huyện and Tỉnh cells
                        // after it get wardName, parcelArea and landUseType for ordinary rows, and
                        // stay empty for rows where bTK was set.
                        sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Ấp (khu phố)</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Xã</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Huyện</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Tỉnh</Data></Cell>");


                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Họ tên chủ 2</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Năm sinh C2</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Năm mất C2</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Loại giấy tờ C2</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Số giấy tờ C2</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Ngày cấp C2</Data></Cell> ");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Nơi cấp C2</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Số nhà C2</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Tên đường C2</Data></Cell>");

                        // For the second owner, the data rows put sSoNha under this hamlet caption
                        // and leave the following Xã, Huyện and Tỉnh cells empty.
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Ấp (khu phố)</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Xã</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Huyện</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Tỉnh</Data></Cell>");

                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>Loại giấy chứng nhận</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Đợt cấp giấy</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Số phát hành</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Mã vạch</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Số vào sổ</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Ngày vào sổ</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Số hồ sơ gốc</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>Căn cứ pháp lý</Data></Cell>");

                        sw.WriteLine(" </Row> ");
                    }
                    else
                    {
                        // Layout 3 (chkMau32): the headers are field names instead of display
                        // captions. Each data row has 71 cells, within the declared 86 columns.
                        sw.WriteLine(" <Worksheet ss:Name='Sheet1'>");
                        // Layout 3 declares 86 columns, more than the field-name captions written
                        // below. ExpandedColumnCount only has to be at least as large as the
                        // widest row.
                        sw.WriteLine(" <Table ss:ExpandedColumnCount='86' ss:ExpandedRowCount='99999' x:FullColumns='1'   x:FullRows='1' ss:DefaultRowHeight='15'>");

                        // The same column list as layouts 1 and 2, except that column 10 is 95.75
                        // wide here instead of 227.75.
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.75'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='52.5'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.75' ss:Span='1'/>  ");
                        sw.WriteLine(" <Column ss:Index='5' ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='66.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='54'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='62.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s71' ss:AutoFitWidth='0' ss:Width='71.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='74.25'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='95.75'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='95.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='54.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s75' ss:AutoFitWidth='0' ss:Width='72.75'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='72'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='55.5'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s75' ss:AutoFitWidth='0' ss:Width='81'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s77' ss:AutoFitWidth='0' ss:Width='126'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Span='1'/>  ");
                        sw.WriteLine(" <Column ss:Index='20' ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='54.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='64.5'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='72'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='64.5'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='74.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s77' ss:AutoFitWidth='0' ss:Width='60.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s75' ss:AutoFitWidth='0' ss:Width='72'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s77' ss:AutoFitWidth='0' ss:Width='239.25'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='97.5'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='68.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='75.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='84'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='72.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='63.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='62.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='75.75'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='76.5'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='225.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s77' ss:AutoFitWidth='0' ss:Width='77.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='80.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='62.25'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='73.5'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='78.75'/>  ");
                        sw.WriteLine(" <Column ss:StyleID='s75' ss:AutoFitWidth='0' ss:Width='84'/>  ");
                        sw.WriteLine(" <Column ss:Index='47' ss:AutoFitWidth='0' ss:Width='53.25'/>  ");
                        sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='75.75'/>  ");

                        // The title row is the same as in the other two checked layouts.
                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='38.25'>  ");
                        sw.WriteLine(" <Cell ss:Index='9' ss:StyleID='s67'><Data ss:Type='String'>DỮ LIỆU VILIS EXCEL </Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s64'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s65'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s74'/>");
                        sw.WriteLine(" <Cell ss:Index='46'><Data ss:Type='String'>1: đã ĐK</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>0: cấp mới, 1: cấp đổi</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>1: Đủ DK Cấp giấy</Data></Cell>");
                        sw.WriteLine(" </Row>");

                        // Layout 3 captions are database-style field names rather than display
                        // text. The default branch of the row writer emits one cell per caption,
                        // in this order. Where a caption and a source column differ in name, the
                        // cell position alone decides which value appears under it.
                        sw.WriteLine(" <Row>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>SoThuTuNguoiDK</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>SoHieuToBanDo</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>SoThuTuThuaDat</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>DienTich</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>MDSD</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>SoHieuToBanDoCu</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>SoThuTuThuaCu</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>MDSDCu</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>DienTichTC</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s72'><Data ss:Type='String'>SuDungRieng</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>NguonGocDat</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>ThoiHanSuDung</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>QuaTrinhSD</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>ThuocKhuDanCu</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>MaDoiTuong</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>HGD</Data></Cell>");
                        // NhomDKK and DotDK receive the constant "1" in every layout 3 data row,
                        // and HGD just before them receives the sChuHo code derived from CHUHO.
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>NhomDKK</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>DotDK</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>HoTen</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>NamSinh</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>GioiTinh</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>LoaiCMND</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>CMND</Data></Cell>");
                        sw.WriteLine("  <Cell ss:StyleID='s68'><Data ss:Type='String'>NgayCMND</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>NoiCMND</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>SoNha1</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>Duong1</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>KhuDanCu1</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>DiaDanh1</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>DiaDanh2</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>DiaDanh3</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>HoTen2</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>NamSinh2</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>GioiTinh2</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>LoaiCMND2</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>CMND22</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>NgayCMND2</Data></Cell> ");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>NoiCapCMND2</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>SoNhaC2</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Duong</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>KhuDanCu2</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>DiaDanh4</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>DiaDanh5</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>DiaDanh6</Data></Cell>");
                        // The XamCanh column is filled from bTK rather than from a stored column;
                        // the comment in the row writer gives the values.
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>XamCanh</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>HoKhau</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>NgayHoKhau</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>NoiHoKhau</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>LoaiDon</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>DuDKCapLoaiDon</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>DotCapGiay</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>LoaiGiayCN</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>SHGiayCN</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>SoVaoSo</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>NgayVaoSo</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>MaVach</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>GhiChuTrang2</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>GhiChuTrang3</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>GhiChuTrang4</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>DonViCap</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>CCPL</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>NguoiKy</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>ChucVuNguoiKy</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>SoHoSoGoc</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>MaHoSoLuu</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>NgayCapCu</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>CoQuanCapCu</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>LyDo</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s63'><Data ss:Type='String'>NamThanhLapBD</Data></Cell>");
                        sw.WriteLine(" </Row> ");
                    }
                }

                // i numbers the data rows from 1 in query order. In split-row mode the second row
                // of a combined-use parcel repeats the same i, so numbers can repeat in the sheet.
                int i = 0;
                // Inner-joins five tables: owner ChuSD to parcel ThuaDat on Ma_CSD and Ma_Xa,
                // owner to DTSD on Ma_DTSD, parcel to LoaiGiayCN on MSLoaiGCN, and parcel to
                // MucDichSuDung on sheet and parcel number. A pairing without a match in any one
                // of them produces no row. A parcel with two MucDichSuDung rows produces two query
                // rows, and each becomes its own numbered data row.
                parcelId = "  Select a.*, b.*, d.*, VietTat, DienTich, MucDichSuDung, MucDichSuDungGCN, m.HanSuDung as HanSuDungThanhPhan , m.NguonGoc as NguonGocThanhPhan  From ChuSD a, ThuaDat b , DTSD c, LoaiGiayCN d, MucDichSuDung m  ";
                // Restricts the rows to the current commune using the quote-doubled code, so the
                // same commune code that names the folder and file also selects the owners.
                parcelId += " Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa and c.Ma_DTSD = a.Ma_DTSD  and a.Ma_Xa = '" + sMaXaSql + "'";
                parcelId += " and b.MSLoaiGCN = d.MSLoaiGCN  and b.SH_BD = m.SoHieuToBanDo and b.Ma_Thua = m.SoThuTuThua ";
                // SH_BD and Ma_Thua come first, so all rows for one parcel sit together in
                // map-sheet and parcel order. The long list of codeten keys and Ho_CSD orders
                // owners within a parcel. The final MucDichSuDung desc only orders rows that tie
                // on every earlier key.
                parcelId += " order by  SH_BD, Ma_Thua, DN, DuDieuKienCapGiay, Dia_DanhO,  codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD ";
                parcelId += "  , MucDichSuDung desc ";
                // ConnectDB runs the query and fills dataAccess.oDataSet. If no table comes back,
                // the loop is skipped, but the closing Table, WorksheetOptions and Workbook tags
                // after it are still written, so the file remains a complete workbook that holds
                // only the title and header rows.
                dataAccess.ConnectDB(parcelId);
                if (dataAccess.oDataSet.Tables.Count > 0)
                {
                    DataTable dtbData_ViLis = dataAccess.oDataSet.Tables[0];
                    int j = 0;
                    // For each query row the loop first derives the gender codes, flags and
                    // address strings shared by all three layouts. It then writes one row for
                    // layout 1, or one or two rows for layouts 2 and 3, depending on optTachHang
                    // and the length of Ma_MDSD. The progress bar then steps once.
                    foreach (System.Data.DataRow rDataView in dtbData_ViLis.Rows)
                    {
                        i++;
                        // iGioiTinh is 1 unless Gioi_Tinh is false, in which case it is 0.
                        // iGioiTinh2 starts as the opposite of iGioiTinh, and when VoChong is
                        // false it is taken from GioiTinhDongSuDung instead. For example,
                        // Gioi_Tinh True with VoChong True gives 1 and 0, while Gioi_Tinh False,
                        // VoChong False and GioiTinhDongSuDung True gives 0 and 1. Boolean.Parse
                        // accepts only "True" or "False" (any case, surrounding white space
                        // allowed), so an empty or other value throws FormatException and the
                        // export stops at that row.
                        int iGioiTinh = 1;
                        int iGioiTinh2 = 0;
                        if (Boolean.Parse(rDataView["Gioi_Tinh"].ToString()) == false)
                        {
                            iGioiTinh = 0;
                            iGioiTinh2 = 1; // Neu chu 2 la Nu -> iGioiTinh2
                            if (Boolean.Parse(rDataView["VoChong"].ToString()) == false)
                            {
                                if (Boolean.Parse(rDataView["GioiTinhDongSuDung"].ToString()) == false)
                                    iGioiTinh2 = 0;
                                else
                                    iGioiTinh2 = 1;
                            }
                        }
                        else
                        {
                            if (Boolean.Parse(rDataView["VoChong"].ToString()) == false)
                            {
                                if (Boolean.Parse(rDataView["GioiTinhDongSuDung"].ToString()) == false) 
                                    iGioiTinh2 = 0;
                                else
                                    iGioiTinh2 = 1;
                            }
                        }

                        // iDKC and iDN turn DuDieuKienCapGiay and DN into 1 or 0 with the same
                        // Boolean.Parse rule. Only layout 1 writes them, as the numeric Đủ ĐK Cấp
                        // giấy and Đăng ký cells.
                        int iDKC = 1;
                        if (Boolean.Parse(rDataView["DuDieuKienCapGiay"].ToString()) == false)
                            iDKC = 0;
                        int iDN = 1;
                        if (Boolean.Parse(rDataView["DN"].ToString()) == false)
                            iDN = 0; 

                        // int.TryParse always assigns its out value, so the initial 1 is lost. iLD
                        // becomes 0 when LoaiDon is empty or not an integer. For example, "1"
                        // gives 1, "" gives 0, and "1a" gives 0. Layout 1 writes iLD as a number,
                        // and layout 2 uses iLD != 0 to decide whether the previous-user cells are
                        // filled.
                        int iLD = 1;
                        bool bSSS = int.TryParse(rDataView["LoaiDon"].ToString(), out iLD);

                        // sDiadanh starts as the trimmed Dia_DanhO. sSoNha starts as its
                        // UNICODE2TCVN form and keeps that value for every row that does not take
                        // the else branch below.
                        string sDiadanh = rDataView["Dia_DanhO"].ToString().Trim();
                        string sSoNha = textConverter.UNICODE2TCVN(sDiadanh);

                        string sTen = sDiadanh;
                        string sDC_1 = "";
                        string sDC_2 = "";
                        string sDC_3 = "";
                        string sDC_4 = "";
                        bool bTK = false;
                        // Only these four exact values of Dia_DanhO, compared after Trim, send a
                        // row to the else branch. Any other value, including another casing or
                        // inner spacing, takes the first branch.
                        if (sDiadanh != "x©m canh" && sDiadanh != "X©m canh"
                                && sDiadanh != "x©m Canh" && sDiadanh != "X©m Canh") // Chu o KDC co DCLH di kem dia chi thuong tru ...
                        {
                            // First branch: the owner address becomes SoNha, two spaces, the
                            // Dia_DanhO text, a comma and landCode, converted by UNICODE2TCVN. For
                            // example, SoNha "7", Dia_DanhO "D" and landCode "L" are converted as
                            // "7  D,L". sTen is then built from the already converted sDiadanh.
                            sDiadanh = textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString() + "  " + sDiadanh + "," + landCode);
                            sTen = textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString() + "  " + sDiadanh);
                        }
                        else // Chu o TKDC  co DCLH di kem dia chi thuong tru ...
                        {
                            // Else branch: the address comes from Dia_Chi instead of Dia_DanhO,
                            // and the same converted text first becomes sSoNha before the split
                            // below replaces it.
                            sDiadanh = textConverter.UNICODE2TCVN(rDataView["Dia_Chi"].ToString());
                            sSoNha = sDiadanh; // Dia_DanhO
                            // Tach dia chi
                            bTK = true;
                            string saChu1 = sDiadanh;
                            // Splits the converted Dia_Chi at commas from the right into at most
                            // four parts. "AA,BB,CC,DD" gives sDC_4 "DD", sDC_3 "CC", sDC_2 "BB"
                            // and sDC_1 "AA". Any space after a comma stays at the start of its
                            // part. With no comma, LastIndexOf returns -1, so sDC_4 and sDC_1 both
                            // hold the whole string. The second and third cuts need a comma at
                            // index 2 or later, so "A,B,C" gives sDC_4 "C" and sDC_1 "A,B", and
                            // sDC_3 stays empty.
                            int iPontt_1 = saChu1.LastIndexOf(",");
                            sDC_4 = saChu1.Substring(iPontt_1 + 1);
                            if (iPontt_1 > 0)
                            {
                                saChu1 = saChu1.Substring(0, iPontt_1);
                                iPontt_1 = saChu1.LastIndexOf(",");
                                if (iPontt_1 > 1)
                                {
                                    sDC_3 = saChu1.Substring(iPontt_1 + 1);
                                    saChu1 = saChu1.Substring(0, iPontt_1);
                                    iPontt_1 = saChu1.LastIndexOf(",");
                                    if (iPontt_1 > 1)
                                    {
                                        sDC_2 = saChu1.Substring(iPontt_1 + 1);
                                        saChu1 = saChu1.Substring(0, iPontt_1);
                                    }
                                }
                            }
                            // Whatever is left before the last cut becomes sDC_1, and it also
                            // replaces sSoNha. In layouts 2 and 3 the owner's hamlet cell
                            // therefore shows this leading part, while layout 3 also writes sDC_2,
                            // sDC_3 and sDC_4 into the next three cells.
                            sDC_1 = saChu1;
                            sTen = sDC_1;
                            sSoNha = sDC_1;
                        }

                        // The second owner's address defaults to sDiadanh, which in the first
                        // branch already includes SoNha and landCode. It is replaced by the
                        // converted DiaChiVC only when DiaChiVC is non-empty.
                        string sDiachivc = sDiadanh;
                        if (rDataView["DiaChiVC"].ToString() != "")
                            sDiachivc = textConverter.UNICODE2TCVN(rDataView["DiaChiVC"].ToString());

                        // Layout 1 writes exactly one row per query row. Its cells follow the
                        // layout 1 header order written above.
                        if (chkMau1.Checked)
                        {
                            // Every layout 1 data row has a fixed height of 16.5. Its cells carry
                            // no ss:Index, so a cell's column is its position in this row.
                            sw.WriteLine(" <Row ss:Height='16.5'> ");
                            // Type Number cells must hold text that Excel reads as a number.
                            // The areas are written with the invariant culture, so the decimal
                            // separator is a point; an empty value makes Excel drop the cell.
                            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + i + "</Data></Cell> ");
                            // SH_BD and Ma_Thua are written as Type Number with their raw text, so
                            // for these cells the stored values have to be numeric text.
                            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + rDataView["SH_BD"].ToString() + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + rDataView["Ma_Thua"].ToString() + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + Convert.ToString(rDataView["DienTich"], CultureInfo.InvariantCulture) + "</Data></Cell> ");
                            // The old sheet and parcel numbers and the MucDichSuDung name from the
                            // joined table are written as they are, without UNICODE2TCVN.
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["ToCu"].ToString() + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["ThuaCu"].ToString() + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["MucDichSuDung"].ToString() + "</Data></Cell> ");
                            // Under the Sử dụng riêng caption this repeats the same DienTich value
                            // already written under Diện tích.
                            sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + Convert.ToString(rDataView["DienTich"], CultureInfo.InvariantCulture) + "</Data></Cell> ");
                            // Land origin and duration come from the MucDichSuDung columns aliased
                            // in the query as NguonGocThanhPhan and HanSuDungThanhPhan, not from
                            // ThuaDat. For a parcel with several MucDichSuDung rows, each output
                            // row therefore shows its own values.
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NguonGocThanhPhan"].ToString() + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["HanSuDungThanhPhan"].ToString()) + "</Data></Cell> ");
                            // Angle brackets are replaced with spaces so that free text cannot
                            // open or close XML tags, and ampersands are escaped; an "&" in a field
                            // written without this still makes the workbook invalid XML.
                            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["QuaTrinhThayDoi"].ToString()).Replace("&", "&amp;").Replace('<', ' ').Replace('>', ' ') + "</Data></Cell> ");
                            // SoNha fills both the Số nhà and Tên đường cells, and the parcel
                            // address cell that follows gets the converted Dia_Danh.
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> ");  // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["Dia_Danh"].ToString()) + "</Data></Cell> ");
                            // The DTSD code VietTat goes under Đối tượng SD. The empty cell after
                            // it still takes the Nhóm đăng ký column, so the owner name stays in
                            // column 17.
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["VietTat"].ToString() + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["Ho_CSD"].ToString() + " " + rDataView["Ten_CSD"].ToString()).Replace("&", "&amp;").Replace('<', ' ').Replace('>', ' ') + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + iGioiTinh + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Nam_Sinh"].ToString() + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NamMat"].ToString() + "</Data></Cell> ");
                            // The document type is always the literal CMND. The second owner's
                            // copy further down has spaces around the same word.
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>CMND</Data></Cell> "); // Loai giay to
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["So_CMND"].ToString() + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Ngay_Cap"].ToString() + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["Cap_Tai"].ToString()) + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> "); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> "); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                            // sDiadanh, as built before the layout branches, fills the Địa chỉ chủ
                            // column.
                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + sDiadanh + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["HO_TEN(V/C)"].ToString()).Replace("&", "&amp;").Replace('<', ' ').Replace('>', ' ') + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NamSinhVC"].ToString() + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NamMatVC"].ToString() + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'> CMND </Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + rDataView["CMNDVC"].ToString() + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NgayCapVC"].ToString() + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["CapTaiVC"].ToString()) + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> "); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> "); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                            // sDiachivc fills the second owner's hamlet column. The next three
                            // cells write wardName, parcelArea and landUseType without conversion
                            // under Xã, Huyện and Tỉnh.
                            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + sDiachivc + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + wardName + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + parcelArea + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + landUseType + "</Data></Cell> ");
                            // TenLoaiGCN is written with a trailing space inside the Data element.
                            // The self-closing cell after it keeps the Đợt cấp giấy column empty
                            // while still taking its place.
                            sw.WriteLine("  <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["TenLoaiGCN"].ToString()) + " </Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s69'/> ");
                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoPhatHanhGCN"].ToString()) + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["MaVach"].ToString() + "</Data></Cell> ");
                            // The Số vào sổ cell holds whatever BuildCode returns for SoGCN and
                            // Ma_DTSD, and here it is called even when SoGCN is empty.
                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + BuildCode(rDataView["SoGCN"].ToString(), rDataView["Ma_DTSD"].ToString()) + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s80'><Data ss:Type='String'>" + rDataView["NgayCapGCN"].ToString() + "</Data></Cell> ");

                            // The Số hồ sơ gốc cell gets SkipPrefix of MaVach when MaVach is
                            // non-empty. Otherwise a cell with no Data is written, which still
                            // takes the column so that Căn cứ pháp lý stays in column 48.
                            if (rDataView["MaVach"].ToString() != "")
                            {
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + SkipPrefix(rDataView["MaVach"].ToString()) + "</Data></Cell> ");
                            }
                            else
                            {
                                sw.WriteLine(" <Cell ss:StyleID='s69'></Cell> ");
                            }

                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["CanCuPhapLy"].ToString()) + "</Data></Cell> ");
                            // The three flags are written as Type Number, so Excel stores them as
                            // 1 or 0 under Đăng ký, Loại đơn and Đủ ĐK Cấp giấy.
                            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + iDN + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + iLD + "</Data></Cell> ");
                            sw.WriteLine(" <Cell><Data ss:Type='Number'>" + iDKC + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SO_HOKHAU"].ToString()) + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["NgayCapHK"].ToString()) + "</Data></Cell> ");

                            // The Xâm canh flag compares the trimmed Dia_DanhO with three of the
                            // four literals tested for bTK above. A row holding the fourth literal
                            // takes the else branch there but gets 0 here.
                            if (rDataView["Dia_DanhO"].ToString().Trim() == "X©m canh" || rDataView["Dia_DanhO"].ToString().Trim() == "x©m canh"
                                || rDataView["Dia_DanhO"].ToString().Trim() == "X©m Canh")
                            {
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='Number'>1</Data></Cell> ");
                            }
                            else
                            {
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='Number'>0</Data></Cell> ");
                            }

                            // The old areas are turned into text with the invariant culture and
                            // then passed through UNICODE2TCVN before being written as Type
                            // Number.
                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='Number'>" + textConverter.UNICODE2TCVN(Convert.ToString(rDataView["DienTichCu"], CultureInfo.InvariantCulture)) + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='Number'>" + textConverter.UNICODE2TCVN(Convert.ToString(rDataView["DienTichThoCu"], CultureInfo.InvariantCulture)) + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["MDSDCu"].ToString()) + "</Data></Cell> ");

                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoPhatHanhCu"].ToString()) + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoVaoSoGCNCu"].ToString()) + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["NgayCapCu"].ToString()) + "</Data></Cell> ");

                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["HanCheQSDD"].ToString()) + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["ThoiDiemSuDungDat"].ToString()) + "</Data></Cell> ");
                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["NamThanhLapBDCu"].ToString()) + "</Data></Cell> ");
                            sw.WriteLine(" </Row> ");
                        }
                        else
                        {
                            // Layout 2. A parcel whose Ma_MDSD is longer than 5 characters is a
                            // combined land use. In split-row mode (optTachHang) it is written as
                            // two rows: the residential part here and the remaining part in a
                            // second row below.
                            if (chkMau3.Checked)
                            {
                                // Layout 2 row. Its cells follow the 56-caption header of layout
                                // 2, and each branch below writes the same number of cells, so the
                                // later columns keep their place.
                                sw.WriteLine(" <Row ss:Height='16.5'> ");
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + i + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + rDataView["SH_BD"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + rDataView["Ma_Thua"].ToString() + "</Data></Cell> ");
                                if (optTachHang.Checked)
                                {
                                    // In split-row mode a combined-use parcel shows only its
                                    // residential area DienTichTho in this first row. The rest
                                    // goes to the second row.
                                    if (rDataView["Ma_MDSD"].ToString().Length > 5)
                                        sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + Convert.ToString(rDataView["DienTichTho"], CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                    else
                                        sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + Convert.ToString(rDataView["Dien_Tich"], CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                }
                                else
                                    sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + Convert.ToString(rDataView["Dien_Tich"], CultureInfo.InvariantCulture) + "</Data></Cell> ");

                                if (optTachHang.Checked)
                                {
                                    if (rDataView["Ma_MDSD"].ToString().Length > 5)
                                    {
                                        if (rDataView["HinhThucSuDungRieng"].ToString() != "")
                                            sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + Convert.ToString(rDataView["DienTichTho"], CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                        else
                                            sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + rDataView["HinhThucSuDungRieng"].ToString() + "</Data></Cell> ");
                                    }
                                    else
                                        sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + rDataView["HinhThucSuDungRieng"].ToString() + "</Data></Cell> ");
                                }
                                else
                                    sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + rDataView["HinhThucSuDungRieng"].ToString() + "</Data></Cell> ");

                                if (optTachHang.Checked)
                                {
                                    // For a combined code in split-row mode only the first three
                                    // characters are written, for example "ONT+LUK" gives "ONT",
                                    // and the second row writes the rest. Any other code is
                                    // written whole.
                                    if (rDataView["Ma_MDSD"].ToString().Length > 5)
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Ma_MDSD"].ToString().Substring(0, 3) + "</Data></Cell> ");
                                    else
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Ma_MDSD"].ToString() + "</Data></Cell> ");
                                }
                                else
                                    sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Ma_MDSD"].ToString() + "</Data></Cell> ");

                                // The old sheet and parcel numbers are raw text. The old purpose
                                // and old area are converted by UNICODE2TCVN, the area after
                                // invariant formatting.
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["ToCu"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["ThuaCu"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["MDSDCu"].ToString()) + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='Number'>" + textConverter.UNICODE2TCVN(Convert.ToString(rDataView["DienTichCu"], CultureInfo.InvariantCulture)) + "</Data></Cell> ");

                                if (optTachHang.Checked)
                                {
                                    if (rDataView["Ma_MDSD"].ToString().Length > 5)
                                    {
                                        // For the residential part, the land origin comes from
                                        // NguonGocDatO when it is set. Otherwise NguonGocTat goes
                                        // through Format_Date.
                                        if (rDataView["NguonGocDatO"].ToString() != "")
                                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NguonGocDatO"].ToString() + "</Data></Cell> ");
                                        else
                                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + Format_Date(rDataView["NguonGocTat"].ToString()) + "</Data></Cell> ");
                                    }
                                    else
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NguonGocTat"].ToString() + "</Data></Cell> ");
                                }
                                else
                                    sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NguonGocTat"].ToString() + "</Data></Cell> ");

                                if (optTachHang.Checked)
                                {
                                    // In split-row mode the residential part always gets the
                                    // duration "Lâu dài" (long-term). In commune mode a combined
                                    // code has its duration worked out by GetGhiChu
                                    // from the code and HanSuDung.
                                    if (rDataView["Ma_MDSD"].ToString().Length > 5)
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>Lâu dài</Data></Cell> ");
                                    else
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["HanSuDung"].ToString()) + "</Data></Cell> ");
                                }
                                else
                                {
                                    // In commune mode, GetGhiChu receives the trimmed combined
                                    // code and the raw HanSuDung. Its result is written without
                                    // UNICODE2TCVN, unlike the HanSuDung value in the other
                                    // branch.
                                    if (rDataView["Ma_MDSD"].ToString().Length > 5)
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + GetGhiChu(rDataView["Ma_MDSD"].ToString().Trim(), rDataView["HanSuDung"].ToString()) + "</Data></Cell> ");
                                    else
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["HanSuDung"].ToString()) + "</Data></Cell> ");
                                }
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["QuaTrinhThayDoi"].ToString()) + "</Data></Cell> ");
                                // These two empty cells sit under the old house number and old
                                // street captions of layout 2.
                                sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");

                                // iLD decides the next four cells. When LoaiDon parsed to a
                                // non-zero number, NguoiSDCu and the three fields fill them; when
                                // it is 0 (including an empty or non-numeric LoaiDon), all four
                                // stay empty. Both branches write four cells.
                                if (iLD != 0)
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["NguoiSDCu"].ToString()).Replace("&", "&amp;").Replace('<', ' ').Replace('>', ' ') + "</Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + wardName + "</Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + parcelArea + "</Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + landUseType + "</Data></Cell> ");
                                }
                                else
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                }
                                // VietTat goes under Đối tượng SD, and the empty cell after it
                                // takes Nhóm đăng ký, so the owner name lands under Họ tên.
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["VietTat"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");

                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["Ho_CSD"].ToString() + " " + rDataView["Ten_CSD"].ToString()).Replace("&", "&amp;").Replace('<', ' ').Replace('>', ' ') + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + iGioiTinh + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Nam_Sinh"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NamMat"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>CMND</Data></Cell> "); // Loai giay to
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["So_CMND"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Ngay_Cap"].ToString() + "</Data></Cell> ");
                                // A non-empty Cap_Tai is written with the prefix "CA " before the
                                // converted text. An empty one gives a cell with no Data, which
                                // keeps the Nơi cấp column in place.
                                if (rDataView["Cap_Tai"].ToString() != "")
                                    sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>CA " + textConverter.UNICODE2TCVN(rDataView["Cap_Tai"].ToString()) + "</Data></Cell> ");
                                else
                                    sw.WriteLine(" <Cell ss:StyleID='s69'></Cell> ");

                                // SoNha fills both the Số nhà chủ 1 and Tên đường cells of the
                                // first owner.
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> "); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                                sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> "); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng

                                // sSoNha fills the first owner's hamlet cell. For ordinary rows it
                                // is the converted Dia_DanhO; for bTK rows it is the leading part
                                // of Dia_Chi.
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + sSoNha + "</Data></Cell> ");
                                // For ordinary rows the next three cells take wardName, parcelArea
                                // and landUseType. For bTK rows they stay empty; layout 2 does not
                                // use sDC_2 to sDC_4.
                                if (bTK == false)
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + wardName + "</Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + parcelArea + "</Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + landUseType + "</Data></Cell> ");
                                }
                                else
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                }
                                // The second owner's name is converted and escaped the same way as
                                // the first owner's. The years, document literal, number and date
                                // follow as raw text.
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["HO_TEN(V/C)"].ToString()).Replace("&", "&amp;").Replace('<', ' ').Replace('>', ' ') + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NamSinhVC"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NamMatVC"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'> CMND </Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + rDataView["CMNDVC"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NgayCapVC"].ToString() + "</Data></Cell> ");
                                if (rDataView["CapTaiVC"].ToString() != "")
                                    sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>CA " + textConverter.UNICODE2TCVN(rDataView["CapTaiVC"].ToString()) + "</Data></Cell> ");
                                else
                                    sw.WriteLine(" <Cell ss:StyleID='s69'></Cell> ");

                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> "); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> "); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                                // The second owner's hamlet cell repeats the first owner's sSoNha,
                                // and the three cells after it stay empty in every layout 2 row.
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + sSoNha + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");

                                // TenLoaiGCN goes under Loại giấy chứng nhận, and the self-closing
                                // cell keeps Đợt cấp giấy empty.
                                sw.WriteLine("  <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["TenLoaiGCN"].ToString()) + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'/> ");

                                // An empty SoPhatHanhGCN and a value of exactly "0" both give an
                                // empty cell. Any other value is written converted.
                                if (rDataView["SoPhatHanhGCN"].ToString() != "" && rDataView["SoPhatHanhGCN"].ToString() != "0")
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoPhatHanhGCN"].ToString()) + "</Data></Cell> ");
                                }
                                else
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'></Data></Cell> ");
                                }

                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["MaVach"].ToString() + "</Data></Cell> ");

                                // BuildCode is called only when SoGCN is non-empty and not "0".
                                // Otherwise an empty cell keeps the Số vào sổ column. Layout 1, by
                                // contrast, always calls BuildCode.
                                if (rDataView["SoGCN"].ToString() != "" && rDataView["SoGCN"].ToString() != "0")
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + BuildCode(rDataView["SoGCN"].ToString(), rDataView["Ma_DTSD"].ToString()) + "</Data></Cell> ");

                                }
                                else
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'></Data></Cell> ");

                                }
                                // NgayCapGCN goes under Ngày vào sổ, SoPhatHanhCu under Số hồ sơ
                                // gốc, and CanCuPhapLy closes the row as cell 56.
                                sw.WriteLine(" <Cell ss:StyleID='s80'><Data ss:Type='String'>" + rDataView["NgayCapGCN"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoPhatHanhCu"].ToString()) + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["CanCuPhapLy"].ToString()) + "</Data></Cell> ");

                                sw.WriteLine(" </Row> ");
                                
                                // Second row for a combined-use parcel in split-row mode. It
                                // repeats the same row number i, sheet and parcel, and carries the
                                // non-residential part.
                                if (optTachHang.Checked)
                                {
                                    // The test matches the one that chose DienTichTho for the
                                    // first row, so exactly those combined-use parcels get this
                                    // second row.
                                    if (rDataView["Ma_MDSD"].ToString().Length > 5)
                                    {
                                        sw.WriteLine(" <Row ss:Height='16.5'> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + i + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + rDataView["SH_BD"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + rDataView["Ma_Thua"].ToString() + "</Data></Cell> ");

                                        // The remaining area is the total minus the residential
                                        // part. Example: Dien_Tich 500 and DienTichTho 200 give
                                        // 300. ParseAreaValue accepts the current or the invariant
                                        // decimal format and reads an empty value as 0; the result
                                        // is written in invariant format.
                                        double dDien_Tich = ParseAreaValue(rDataView["Dien_Tich"].ToString());
                                        if (rDataView["DienTichTho"].ToString() != "")
                                            dDien_Tich = dDien_Tich - ParseAreaValue(rDataView["DienTichTho"].ToString());
                                        sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + dDien_Tich.ToString(CultureInfo.InvariantCulture) + "</Data></Cell> ");

                                        if (rDataView["HinhThucSuDungRieng"].ToString() != "")
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + dDien_Tich.ToString(CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                        }
                                        else
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + rDataView["HinhThucSuDungRieng"].ToString() + "</Data></Cell> ");
                                        }

                                        // Substring(4, 3) takes the second code. It assumes a
                                        // combined code with a one-character separator such as
                                        // "ONT+LUK" (7 characters). A code of length 6 passes the
                                        // > 5 check and yields only the characters after index 4.
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Ma_MDSD"].ToString().Substring(4, Math.Min(3, rDataView["Ma_MDSD"].ToString().Length - 4)) + "</Data></Cell> ");

                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["ToCu"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["ThuaCu"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["MDSDCu"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='Number'>" + textConverter.UNICODE2TCVN(Convert.ToString(rDataView["DienTichCu"], CultureInfo.InvariantCulture)) + "</Data></Cell> ");
                                        // The second row always writes NguonGocTat and the
                                        // converted HanSuDung directly, without the NguonGocDatO,
                                        // Format_Date or "Lâu dài" handling of the first row.
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NguonGocTat"].ToString() + "</Data></Cell> ");

                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["HanSuDung"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["QuaTrinhThayDoi"].ToString()) + "</Data></Cell> ");

                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");

                                        // Unlike the first row, this cell does not depend on iLD,
                                        // and the three cells after it are always empty.
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["NguoiSDCu"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["VietTat"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");

                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["Ho_CSD"].ToString() + " " + rDataView["Ten_CSD"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + iGioiTinh + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Nam_Sinh"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NamMat"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>CMND</Data></Cell> "); // Loai giay to
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["So_CMND"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Ngay_Cap"].ToString() + "</Data></Cell> ");
                                        if (rDataView["Cap_Tai"].ToString() != "")
                                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>CA " + textConverter.UNICODE2TCVN(rDataView["Cap_Tai"].ToString()) + "</Data></Cell> ");
                                        else
                                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'></Data></Cell> ");

                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> "); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> "); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng

                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + sSoNha + "</Data></Cell> ");
                                        if (bTK == false)
                                        {
                                            // Where the first row used wardName, parcelArea and
                                            // landUseType, the second row writes the commune,
                                            // district and province names from GlobalDefining,
                                            // converted by UNICODE2TCVN.
                                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(GlobalDefining.TenXa) + "</Data></Cell> ");
                                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(GlobalDefining.TenHuyen) + "</Data></Cell> ");
                                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(GlobalDefining.TenTinh) + "</Data></Cell> ");
                                        }
                                        else
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                        }
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["HO_TEN(V/C)"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NamSinhVC"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NamMatVC"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'> CMND </Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + rDataView["CMNDVC"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NgayCapVC"].ToString() + "</Data></Cell> ");
                                        if (rDataView["CapTaiVC"].ToString() != "")
                                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>CA " + textConverter.UNICODE2TCVN(rDataView["CapTaiVC"].ToString()) + "</Data></Cell> ");
                                        else
                                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'></Data></Cell> ");

                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> "); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> "); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + sSoNha + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");

                                        sw.WriteLine("  <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["TenLoaiGCN"].ToString()) + " </Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'/> ");

                                        if (rDataView["SoPhatHanhGCN"].ToString() != "" && rDataView["SoPhatHanhGCN"].ToString() != "0")
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoPhatHanhGCN"].ToString()) + "</Data></Cell> ");
                                        }
                                        else
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'></Data></Cell> ");
                                        }

                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["MaVach"].ToString() + "</Data></Cell> ");

                                        if (rDataView["SoGCN"].ToString() != "" && rDataView["SoGCN"].ToString() != "0")
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + BuildCode(rDataView["SoGCN"].ToString(), rDataView["Ma_DTSD"].ToString()) + "</Data></Cell> ");

                                        }
                                        else
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'></Data></Cell> ");

                                        }
                                        sw.WriteLine(" <Cell ss:StyleID='s80'><Data ss:Type='String'>" + rDataView["NgayCapGCN"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoPhatHanhCu"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["CanCuPhapLy"].ToString()) + "</Data></Cell> ");

                                        sw.WriteLine(" </Row> ");

                                    }
                                }
                                
                            }

                            else
                            {                               
                                // sChuHo is "1" when CHUHO is neither "0" nor "False", which
                                // includes "True" and also an empty value. Otherwise it is "2"
                                // when a second owner name is present, and "0" when not. For
                                // example, CHUHO "False" with a non-empty HO_TEN(V/C) gives "2".
                                string sChuHo = "0";
                                if (rDataView["CHUHO"].ToString() != "0" && rDataView["CHUHO"].ToString() != "False")
                                {
                                    sChuHo = "1";
                                }
                                else
                                {
                                    if (rDataView["HO_TEN(V/C)"].ToString() != "")
                                    {
                                        sChuHo = "2";
                                    }
                                }

                                // Layout 3 (default branch). Its cells must follow the field-name
                                // header order written above. As in layout 2, a combined-use
                                // parcel in split-row mode gets a second row below.
                                sw.WriteLine(" <Row ss:Height='16.5'> ");
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + i + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + rDataView["SH_BD"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + rDataView["Ma_Thua"].ToString() + "</Data></Cell> ");
                                // As in layout 2, split-row mode with a combined code writes only
                                // DienTichTho here, and the second row below writes the remainder.
                                if (optTachHang.Checked)
                                {
                                    if (rDataView["Ma_MDSD"].ToString().Length > 5)
                                        sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + Convert.ToString(rDataView["DienTichTho"], CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                    else
                                        sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + Convert.ToString(rDataView["Dien_Tich"], CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                }
                                else
                                    sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + Convert.ToString(rDataView["Dien_Tich"], CultureInfo.InvariantCulture) + "</Data></Cell> ");

                                // The first three characters of a combined code go into the MDSD
                                // cell in split-row mode. Otherwise the code is written whole.
                                if (optTachHang.Checked)
                                {
                                    if (rDataView["Ma_MDSD"].ToString().Length > 5)
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Ma_MDSD"].ToString().Substring(0, 3) + "</Data></Cell> ");
                                    else
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Ma_MDSD"].ToString() + "</Data></Cell> ");
                                }
                                else
                                    sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Ma_MDSD"].ToString() + "</Data></Cell> ");

                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["ToCu"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["ThuaCu"].ToString() + "</Data></Cell> ");
                                // MDSDCu and DienTichCu fill the MDSDCu and DienTichTC columns of
                                // the layout 3 header.
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["MDSDCu"].ToString()) + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='Number'>" + textConverter.UNICODE2TCVN(Convert.ToString(rDataView["DienTichCu"], CultureInfo.InvariantCulture)) + "</Data></Cell> ");
                                if (optTachHang.Checked)
                                {
                                    if (rDataView["Ma_MDSD"].ToString().Length > 5)
                                    {
                                        if (rDataView["HinhThucSuDungRieng"].ToString() != "")
                                            sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + Convert.ToString(rDataView["DienTichTho"], CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                        else
                                            sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + rDataView["HinhThucSuDungRieng"].ToString() + "</Data></Cell> ");
                                    }
                                    else
                                        sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + rDataView["HinhThucSuDungRieng"].ToString() + "</Data></Cell> ");
                                }
                                else
                                    sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + rDataView["HinhThucSuDungRieng"].ToString() + "</Data></Cell> ");

                               
                                // Land origin follows the same rules as layout 2: NguonGocDatO, or
                                // Format_Date of NguonGocTat, for the residential part, and
                                // NguonGocTat otherwise.
                                if (optTachHang.Checked)
                                {
                                    if (rDataView["Ma_MDSD"].ToString().Length > 5)
                                    {
                                        if (rDataView["NguonGocDatO"].ToString() != "")
                                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NguonGocDatO"].ToString() + "</Data></Cell> ");
                                        else
                                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + Format_Date(rDataView["NguonGocTat"].ToString()) + "</Data></Cell> ");
                                    }
                                    else
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NguonGocTat"].ToString() + "</Data></Cell> ");
                                }
                                else
                                    sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NguonGocTat"].ToString() + "</Data></Cell> ");

                                if (optTachHang.Checked)
                                {
                                    if (rDataView["Ma_MDSD"].ToString().Length > 5)
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>Lâu dài</Data></Cell> ");
                                    else
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["HanSuDung"].ToString()) + "</Data></Cell> ");
                                }
                                else
                                {
                                    if (rDataView["Ma_MDSD"].ToString().Length > 5)
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + GetGhiChu(rDataView["Ma_MDSD"].ToString().Trim(), rDataView["HanSuDung"].ToString()) + "</Data></Cell> ");
                                    else
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["HanSuDung"].ToString()) + "</Data></Cell> ");
                                }

                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["QuaTrinhThayDoi"].ToString()) + "</Data></Cell> ");
                                // Dia_Danh goes under ThuocKhuDanCu, VietTat under MaDoiTuong, and
                                // sChuHo under HGD, followed by the constant "1" for NhomDKK and
                                // DotDK.
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["Dia_Danh"].ToString()) + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["VietTat"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + sChuHo + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>1</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>1</Data></Cell> ");
                                // Layout 3 writes the birth year before the gender code, matching
                                // its NamSinh and GioiTinh captions; layouts 1 and 2 use the
                                // opposite order.
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["Ho_CSD"].ToString() + " " + rDataView["Ten_CSD"].ToString()).Replace("&", "&amp;").Replace('<', ' ').Replace('>', ' ') + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Nam_Sinh"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + iGioiTinh + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>CMND</Data></Cell> "); // Loai giay to
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["So_CMND"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Ngay_Cap"].ToString() + "</Data></Cell> ");
                                // Here the first owner's Cap_Tai is written without the "CA "
                                // prefix, while the second owner's CapTaiVC below keeps it.
                                if (rDataView["Cap_Tai"].ToString() != "")
                                    sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["Cap_Tai"].ToString()) + "</Data></Cell> ");
                                else
                                    sw.WriteLine(" <Cell ss:StyleID='s69'></Cell> ");

                                // SoNha fills SoNha1, and Duong1 is left empty.
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> "); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                                sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");

                                // sSoNha fills KhuDanCu1. DiaDanh1 to DiaDanh3 get wardName,
                                // parcelArea and landUseType for ordinary rows, or sDC_2, sDC_3
                                // and sDC_4 from the split Dia_Chi when bTK is set.
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + sSoNha + "</Data></Cell> ");
                                if (bTK == false)
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + wardName + "</Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + parcelArea + "</Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + landUseType + "</Data></Cell> ");
                                }
                                else
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + sDC_2 + "</Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + sDC_3 + "</Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + sDC_4 + "</Data></Cell> ");
                                }
                                // Layout 3 is the only one that writes iGioiTinh2, the
                                // second-owner gender code derived before the layout branches.
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["HO_TEN(V/C)"].ToString()).Replace("&", "&amp;").Replace('<', ' ').Replace('>', ' ') + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NamSinhVC"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + iGioiTinh2 + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'> CMND </Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + rDataView["CMNDVC"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NgayCapVC"].ToString() + "</Data></Cell> ");
                                if (rDataView["CapTaiVC"].ToString() != "")
                                    sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>CA " + textConverter.UNICODE2TCVN(rDataView["CapTaiVC"].ToString()) + "</Data></Cell> ");
                                else
                                    sw.WriteLine(" <Cell ss:StyleID='s69'></Cell> ");

                                // SoNha fills SoNhaC2, and the Duong column stays empty.
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> "); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'></Data></Cell> ");

                                // The second owner's address block is filled only when a second
                                // owner name exists. Both branches write four cells, KhuDanCu2 and
                                // DiaDanh4 to DiaDanh6, so the XamCanh column after them keeps its
                                // place.
                                if (rDataView["HO_TEN(V/C)"].ToString() != "")
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + sSoNha + "</Data></Cell> ");
                                    if (bTK == false)
                                    {
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + wardName + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + parcelArea + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + landUseType + "</Data></Cell> ");
                                    }
                                    else
                                    {
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + sDC_2 + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + sDC_3 + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + sDC_4 + "</Data></Cell> ");
                                    }
                                }
                                else
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                    sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                }

                                // XamCanh is "1" for owners who are not xâm canh and blank for xâm
                                // canh owners. The meaning is reversed compared with the 1/0 flag
                                // in layout 1. The test uses bTK, which was set from Dia_DanhO
                                // above.
                                if (bTK == false)
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>1</Data></Cell> ");
                                }
                                else
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'></Data></Cell> ");
                                }
                                // HoKhau and NgayHoKhau are converted, NoiHoKhau is left empty,
                                // and LoaiDon is written as its raw text rather than as the parsed
                                // iLD.
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SO_HOKHAU"].ToString()) + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["NgayCapHK"].ToString()) + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'></Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["LoaiDon"].ToString() + "</Data></Cell> ");
                                // This compares with the exact string "False" instead of calling
                                // Boolean.Parse. Only that exact text gives 0, and any other
                                // value, empty included, gives 1.
                                if (rDataView["DuDieuKienCapGiay"].ToString() == "False")
                                    sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>0</Data></Cell> ");
                                else
                                    sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>1</Data></Cell> ");

                                // The DotCapGiay column always gets the constant "1".
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>1</Data></Cell> ");


                                // The certificate block follows the LoaiGiayCN, SHGiayCN, SoVaoSo,
                                // NgayVaoSo and MaVach captions. SHGiayCN and SoVaoSo are blank
                                // when their source is empty or "0".
                                sw.WriteLine("  <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["TenLoaiGCN"].ToString()) + " </Data></Cell> ");
                                if (rDataView["SoPhatHanhGCN"].ToString() != "" && rDataView["SoPhatHanhGCN"].ToString() != "0")
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoPhatHanhGCN"].ToString()) + "</Data></Cell> ");
                                }
                                else
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'></Data></Cell> ");
                                }
                                if (rDataView["SoGCN"].ToString() != "" && rDataView["SoGCN"].ToString() != "0")
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + BuildCode(rDataView["SoGCN"].ToString(), rDataView["Ma_DTSD"].ToString()) + "</Data></Cell> ");

                                }
                                else
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'></Data></Cell> ");

                                }
                                sw.WriteLine(" <Cell ss:StyleID='s80'><Data ss:Type='String'>" + rDataView["NgayCapGCN"].ToString() + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["MaVach"].ToString() + "</Data></Cell> ");
                                // GhiChuTrang2 and GhiChuTrang4 stay empty, and GhiChuTrang3
                                // between them gets the converted GhiChu.
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'></Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>"+textConverter.UNICODE2TCVN(rDataView["GhiChu"].ToString())+"</Data></Cell> ");//Ghi chu
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'></Data></Cell> ");
                                // DonViCap gets " UBND " followed by parcelArea only when a
                                // certificate number exists; otherwise it stays empty.
                                if (rDataView["SoPhatHanhGCN"].ToString() != "" && rDataView["SoPhatHanhGCN"].ToString() != "0")
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'> UBND " + parcelArea + "</Data></Cell> ");
                                }
                                else
                                {
                                    sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'></Data></Cell> ");
                                }
                                sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["CanCuPhapLy"].ToString()) + "</Data></Cell> ");
                                // NguoiKy and ChucVuNguoiKy stay empty. By position, SoPhatHanhCu
                                // then falls under SoHoSoGoc and SoVaoSoGCNCu under MaHoSoLuu,
                                // followed by NgayCapCu, CoQuanCapCu, LyDo and NamThanhLapBD.
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'></Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'></Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoPhatHanhCu"].ToString()) + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoVaoSoGCNCu"].ToString()) + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["NgayCapCu"].ToString()) + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["CoQuanCapCu"].ToString()) + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["LyDo"].ToString()) + "</Data></Cell> ");
                                sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["NamThanhLapBDCu"].ToString()) + "</Data></Cell> ");
                                sw.WriteLine(" </Row> ");

                                // Second row for a combined-use parcel in split-row mode. Like
                                // layout 2, it repeats i, the sheet and the parcel, and it keeps
                                // the same cell order as the first layout 3 row.
                                if (optTachHang.Checked)
                                {
                                    if (rDataView["Ma_MDSD"].ToString().Length > 5)
                                    {
                                        sw.WriteLine(" <Row ss:Height='16.5'> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + i + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + rDataView["SH_BD"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + rDataView["Ma_Thua"].ToString() + "</Data></Cell> ");
                                        // The remaining area uses the same subtraction as layout
                                        // 2. For example, Dien_Tich "1200.5" with an empty
                                        // DienTichTho stays 1200.5, because the subtraction is
                                        // skipped.
                                        double dDien_Tich = ParseAreaValue(rDataView["Dien_Tich"].ToString());
                                        if (rDataView["DienTichTho"].ToString() != "")
                                            dDien_Tich = dDien_Tich - ParseAreaValue(rDataView["DienTichTho"].ToString());
                                        sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + dDien_Tich.ToString(CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                        // The code after the separator is written, for example
                                        // "ONT+LUK" gives "LUK". Math.Min keeps the length within
                                        // the string for a six-character code.
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Ma_MDSD"].ToString().Substring(4, Math.Min(3, rDataView["Ma_MDSD"].ToString().Length - 4)) + "</Data></Cell> ");

                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["ToCu"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["ThuaCu"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["MDSDCu"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='Number'>" + textConverter.UNICODE2TCVN(Convert.ToString(rDataView["DienTichCu"], CultureInfo.InvariantCulture)) + "</Data></Cell> ");
                                        if (rDataView["HinhThucSuDungRieng"].ToString() != "")
                                            sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + dDien_Tich.ToString(CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                        else
                                            sw.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='Number'>" + rDataView["HinhThucSuDungRieng"].ToString() + "</Data></Cell> ");

                                        // The second row writes NguonGocTat and the converted
                                        // HanSuDung directly, so it does not get "Lâu dài" or the
                                        // NguonGocDatO value.
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NguonGocTat"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["HanSuDung"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["QuaTrinhThayDoi"].ToString()) + "</Data></Cell> ");

                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["Dia_Danh"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["VietTat"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + sChuHo + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>1</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>1</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["Ho_CSD"].ToString() + " " + rDataView["Ten_CSD"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Nam_Sinh"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + iGioiTinh + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>CMND</Data></Cell> "); // Loai giay to
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["So_CMND"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["Ngay_Cap"].ToString() + "</Data></Cell> ");
                                        if (rDataView["Cap_Tai"].ToString() != "")
                                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["Cap_Tai"].ToString()) + "</Data></Cell> ");
                                        else
                                            sw.WriteLine(" <Cell ss:StyleID='s69'></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> "); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");

                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + sSoNha + "</Data></Cell> ");
                                        if (bTK == false)
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + wardName + "</Data></Cell> ");
                                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + parcelArea + "</Data></Cell> ");
                                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + landUseType + "</Data></Cell> ");
                                        }
                                        else
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + sDC_2 + "</Data></Cell> ");
                                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + sDC_3 + "</Data></Cell> ");
                                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + sDC_4 + "</Data></Cell> ");
                                        }
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["HO_TEN(V/C)"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NamSinhVC"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + iGioiTinh2 + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'> CMND </Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + rDataView["CMNDVC"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["NgayCapVC"].ToString() + "</Data></Cell> ");
                                        if (rDataView["CapTaiVC"].ToString() != "")
                                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>CA " + textConverter.UNICODE2TCVN(rDataView["CapTaiVC"].ToString()) + "</Data></Cell> ");
                                        else
                                            sw.WriteLine(" <Cell ss:StyleID='s69'></Cell> ");

                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell> "); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'></Data></Cell> ");

                                        if (rDataView["HO_TEN(V/C)"].ToString() != "")
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + sSoNha + "</Data></Cell> ");

                                            if (bTK == false)
                                            {
                                                sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + wardName + "</Data></Cell> ");
                                                sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + parcelArea + "</Data></Cell> ");
                                                sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + landUseType + "</Data></Cell> ");
                                            }
                                            else
                                            {
                                                sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + sDC_2 + "</Data></Cell> ");
                                                sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + sDC_3 + "</Data></Cell> ");
                                                sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + sDC_4 + "</Data></Cell> ");
                                            }
                                        }
                                        else
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                            sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'></Data></Cell> ");
                                        }
                                        if (bTK == false)
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>1</Data></Cell> ");
                                        }
                                        else
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'></Data></Cell> ");
                                        }
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SO_HOKHAU"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["NgayCapHK"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'></Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["LoaiDon"].ToString() + "</Data></Cell> ");
                                        if (rDataView["DuDieuKienCapGiay"].ToString() == "False")
                                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>0</Data></Cell> ");
                                        else
                                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>1</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>1</Data></Cell> ");

                                        sw.WriteLine("  <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["TenLoaiGCN"].ToString()) + "</Data></Cell> ");
                                        if (rDataView["SoPhatHanhGCN"].ToString() != "" && rDataView["SoPhatHanhGCN"].ToString() != "0")
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoPhatHanhGCN"].ToString()) + "</Data></Cell> ");
                                        }
                                        else
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'></Data></Cell> ");
                                        }
                                        if (rDataView["SoGCN"].ToString() != "" && rDataView["SoGCN"].ToString() != "0")
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + BuildCode(rDataView["SoGCN"].ToString(), rDataView["Ma_DTSD"].ToString()) + "</Data></Cell> ");

                                        }
                                        else
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'></Data></Cell> ");

                                        }
                                        sw.WriteLine(" <Cell ss:StyleID='s80'><Data ss:Type='String'>" + rDataView["NgayCapGCN"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>" + rDataView["MaVach"].ToString() + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'></Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["GhiChu"].ToString()) + "</Data></Cell> ");//Ghi chu
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'></Data></Cell> ");
                                        if (rDataView["SoPhatHanhGCN"].ToString() != "" && rDataView["SoPhatHanhGCN"].ToString() != "0")
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'> UBND " + parcelArea + "</Data></Cell> ");
                                        }
                                        else
                                        {
                                            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'> </Data></Cell> ");
                                        }
                                        sw.WriteLine(" <Cell ss:StyleID='s76'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["CanCuPhapLy"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'></Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'></Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoPhatHanhCu"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoVaoSoGCNCu"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["NgayCapCu"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["CoQuanCapCu"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["LyDo"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["NamThanhLapBDCu"].ToString()) + "</Data></Cell> ");
                                        sw.WriteLine(" </Row> ");
                                    }
                                }
                            }
                        }
                        // j counts query rows, not written rows. After every 1001 rows the bar is
                        // set back to 0 before stepping again, so on a long export the bar starts
                        // over instead of staying full.
                        j++;
                        if (j > 1000)
                        {
                            j = 0;
                            prbar.Value = 0;
                        }
                        prbar.PerformStep();
                    }
                }

                // Closes the data table of the checked layouts. The options that follow only set
                // print margins, print resolution and the pane and active cell shown on opening.
                sw.WriteLine(" </Table> ");
                sw.WriteLine("   <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
                sw.WriteLine("   <PageSetup> ");
                sw.WriteLine("    <Header x:Margin='0.3'/> ");
                sw.WriteLine("   <Footer x:Margin='0.3'/> ");
                sw.WriteLine("    <PageMargins x:Bottom='0.75' x:Left='0.7' x:Right='0.7' x:Top='0.75'/> ");
                sw.WriteLine("    </PageSetup> ");
                sw.WriteLine("    <Print> ");
                sw.WriteLine("     <ValidPrinterInfo/> ");
                sw.WriteLine("     <HorizontalResolution>1200</HorizontalResolution> ");
                sw.WriteLine("    <VerticalResolution>1200</VerticalResolution> ");
                sw.WriteLine("    </Print> ");
                // Selected marks Sheet1 as the tab shown when the workbook opens. ActiveRow and
                // ActiveCol only place the cursor.
                sw.WriteLine("    <Selected/> ");
                sw.WriteLine("    <Panes> ");
                sw.WriteLine("     <Pane> ");
                sw.WriteLine("     <Number>3</Number> ");
                sw.WriteLine("    <ActiveRow>7</ActiveRow> ");
                sw.WriteLine("     <ActiveCol>49</ActiveCol> ");
                sw.WriteLine("     </Pane> ");
                sw.WriteLine("    </Panes> ");
                sw.WriteLine("    <ProtectObjects>False</ProtectObjects> ");
                sw.WriteLine("    <ProtectScenarios>False</ProtectScenarios> ");
                sw.WriteLine("   </WorksheetOptions> ");
                sw.WriteLine("  </Worksheet> ");
                // Sheet2 and Sheet3 are empty sheets with a one-cell table each, so the workbook
                // has three tabs like a new Excel workbook.
                sw.WriteLine("  <Worksheet ss:Name='Sheet2'> ");
                sw.WriteLine("   <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1' ");
                sw.WriteLine("   x:FullRows='1' ss:DefaultRowHeight='15'> ");
                sw.WriteLine("   </Table> ");
                sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
                sw.WriteLine("   <PageSetup> ");
                sw.WriteLine("    <Header x:Margin='0.3'/> ");
                sw.WriteLine("    <Footer x:Margin='0.3'/> ");
                sw.WriteLine("    <PageMargins x:Bottom='0.75' x:Left='0.7' x:Right='0.7' x:Top='0.75'/> ");
                sw.WriteLine("   </PageSetup> ");
                sw.WriteLine("   <ProtectObjects>False</ProtectObjects> ");
                sw.WriteLine("  <ProtectScenarios>False</ProtectScenarios> ");
                sw.WriteLine("   </WorksheetOptions> ");
                sw.WriteLine("  </Worksheet> ");
                sw.WriteLine(" <Worksheet ss:Name='Sheet3'> ");
                sw.WriteLine("  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1' ");
                sw.WriteLine("   x:FullRows='1' ss:DefaultRowHeight='15'> ");
                sw.WriteLine("  </Table> ");
                sw.WriteLine("   <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
                sw.WriteLine("    <PageSetup> ");
                sw.WriteLine("     <Header x:Margin='0.3'/> ");
                sw.WriteLine("     <Footer x:Margin='0.3'/> ");
                sw.WriteLine("     <PageMargins x:Bottom='0.75' x:Left='0.7' x:Right='0.7' x:Top='0.75'/> ");
                sw.WriteLine("   </PageSetup> ");
                sw.WriteLine("   <ProtectObjects>False</ProtectObjects> ");
                sw.WriteLine("  <ProtectScenarios>False</ProtectScenarios> ");
                sw.WriteLine("  </WorksheetOptions> ");
                sw.WriteLine("  </Worksheet> ");
                // Closes the workbook for the checked layouts. The default branch writes its own
                // closing tag, so the writer is closed after exactly one of them.
                sw.WriteLine(" </Workbook> ");

            }
            else
            {
                // The default branch declares its own styles. It reuses the IDs s64 to s67 with
                // different formats from the checked layouts, which is possible because each file
                // receives only one Styles block.
                sw.WriteLine(" <Styles>");
                sw.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
                sw.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders/>");
                sw.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/>");
                sw.WriteLine(" <Interior/>");
                sw.WriteLine(" <NumberFormat/>");
                sw.WriteLine(" <Protection/>");
                sw.WriteLine(" </Style>");

                // s64 is Times New Roman 12 with thin borders on all four sides. Most Data columns
                // use it as their column style.
                sw.WriteLine(" <Style ss:ID='s64'>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" +
                    " ss:Color='#000000'/>");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s65'>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" +
                    " ss:Color='#000000'/>");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s66'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" +
                    " ss:Color='#000000'/>");
                sw.WriteLine(" </Style>");

                // s67 adds the text format '@' to the bordered style; only column 34 uses it.
                sw.WriteLine(" <Style ss:ID='s67'>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" +
                    " ss:Color='#000000'/>");
                sw.WriteLine(" <NumberFormat ss:Format='@'/>");
                sw.WriteLine(" </Style>");

                // s93 is the table-wide default style set on the Data table, and the filler cells
                // at column 50 also use it.
                sw.WriteLine(" <Style ss:ID='s93'>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" +
                    " ss:Color='#000000'/>");
                sw.WriteLine(" <Interior/>");
                sw.WriteLine(" </Style>");

                // s95 is the header caption style: bold, centred, bordered, with a yellow fill.
                // s96 below adds the text format '@' and is used only on the Thời hạn sử dụng
                // caption and its sample cell.
                sw.WriteLine(" <Style ss:ID='s95'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" +
                    " ss:Color='#000000' ss:Bold='1'/>");
                sw.WriteLine(" <Interior ss:Color='#FFFF00' ss:Pattern='Solid'/>");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s96'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" +
                    " ss:Color='#000000' ss:Bold='1'/>");
                sw.WriteLine(" <Interior ss:Color='#FFFF00' ss:Pattern='Solid'/>");
                sw.WriteLine(" <NumberFormat ss:Format='@'/>");
                sw.WriteLine(" </Style>");

                // s97 is the row style of the three header rows. Cells in those rows that carry no
                // style of their own take it.
                sw.WriteLine(" <Style ss:ID='s97'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" +
                    " ss:Color='#000000' ss:Bold='1'/>");
                sw.WriteLine(" <Interior/>");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s112'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" +
                    " ss:Color='#000000'/>");
                sw.WriteLine(" </Style>");

                // s118 wraps text and centres it vertically. Without the wrap, the line breaks in
                // the note cell of the explanation sheet would not appear as separate lines.
                sw.WriteLine(" <Style ss:ID='s118'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center' " +
                    "ss:WrapText='1'/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" +
                    " ss:Color='#000000' ss:Bold='1' ss:Italic='1'/>");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s119'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s120'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                sw.WriteLine(" </Style>");

                // s121 to s124 are the title styles of the Data sheet, with the 28-point title
                // font on s121 and s122.
                sw.WriteLine(" <Style ss:ID='s121'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='28'" +
                    " ss:Color='#333399' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s122'>");
                sw.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='28'" +
                    " ss:Color='#333399' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s123'>");
                sw.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='11'" +
                    " ss:Color='#333399' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s124'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11'" +
                    " ss:Color='#333399' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s125'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s126'>");
                sw.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine(" </Style>");

                // s192 to s196 are bordered styles with a white fill. s193 is the style of every
                // data row, and s195 adds centring for selected cells.
                sw.WriteLine(" <Style ss:ID='s192'>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" +
                    " ss:Color='#000000'/>");
                sw.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/>");
                sw.WriteLine(" <NumberFormat ss:Format='0'/>");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s193'>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" +
                    " ss:Color='#000000'/>");
                sw.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/>");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s194'>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" +
                    " ss:Color='#000000'/>");
                sw.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/>");
                sw.WriteLine(" <NumberFormat ss:Format='Short Date'/>");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s195'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" +
                    " ss:Color='#000000'/>");
                sw.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/>");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" <Style ss:ID='s196'>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" +
                    " ss:Color='#000000'/>");
                sw.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/>");
                sw.WriteLine(" <NumberFormat ss:Format='@'/>");
                sw.WriteLine(" </Style>");

                sw.WriteLine(" </Styles>");


                sw.WriteLine(" <Worksheet ss:Name='Data'>");
                // The Data table declares 55 columns. Each data row reaches column 50 through its
                // filler cell, and the row count of 99999 includes the four rows above the data.
                sw.WriteLine(" <Table ss:ExpandedColumnCount='55' ss:ExpandedRowCount='99999' x:FullColumns='1'   x:FullRows='1' ss:StyleID='s93' ss:DefaultRowHeight='15.75'>");

                // Span='1' on the third element covers columns 3 and 4, and the same pattern at
                // columns 19 to 20 and 29 to 30 is why ss:Index restarts at 5, 21 and 31.
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='81'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='45'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='98.25' ss:Span='1'/>");
                sw.WriteLine(" <Column ss:Index='5' ss:StyleID='s64' ss:Width='99.75'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='64.5'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='114.75'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='83.25'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='52.5'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='51'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='95.25'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='88.5'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='79.5'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='102'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='78.75'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:AutoFitWidth='0'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='64.5'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='54'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='56.25' ss:Span='1'/>");
                sw.WriteLine(" <Column ss:Index='21' ss:StyleID='s64' ss:Width='65.25'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='59.25'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='69.75'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='82.5'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='48.75'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='40.5'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='44.25'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:AutoFitWidth='0' ss:Width='72.75'/>");
                sw.WriteLine(" <Column ss:StyleID='s112' ss:AutoFitWidth='0' ss:Width='72.75' ss:Span='1'/>");
                sw.WriteLine(" <Column ss:Index='31' ss:StyleID='s112' ss:Width='60.75'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='55.5'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='87'/>");
                // Column 34 is the Thời hạn sử dụng column. It is the only column with the text
                // format '@' as its column style.
                sw.WriteLine(" <Column ss:StyleID='s67' ss:Width='93.75'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='137.25'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='69'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:AutoFitWidth='0' ss:Width='86.25'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='100.5'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='51'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='59.25'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='69'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='165.75'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='69'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='69'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='69'/>");
                sw.WriteLine(" <Column ss:StyleID='s64' ss:Width='69'/>");

                // The Data title row has a fixed height of 36.75 and places the title in column 9.
                // The style-only cells around it give the empty title cells their alignment.
                sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='36.75' ss:StyleID='Default'>");
                sw.WriteLine(" <Cell ss:Index='5' ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s120'/>");
                sw.WriteLine(" <Cell ss:StyleID='s121'><Data ss:Type='String'>DỮ LIỆU VILIS EXCEL </Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s122'/>");
                sw.WriteLine(" <Cell ss:StyleID='s123'/>");
                sw.WriteLine(" <Cell ss:StyleID='s124'/>");
                sw.WriteLine(" <Cell ss:StyleID='s125'/>");
                sw.WriteLine(" <Cell ss:Index='15' ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s125'/>");
                sw.WriteLine(" <Cell ss:StyleID='s126'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s126'/>");
                sw.WriteLine(" <Cell ss:StyleID='s125'/>");
                sw.WriteLine(" <Cell ss:StyleID='s126'/>");
                sw.WriteLine(" <Cell ss:Index='29' ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:Index='33' ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:Index='39' ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s126'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s119'/>");
                sw.WriteLine(" <Cell ss:StyleID='s125'/>");
                sw.WriteLine(" <Cell ss:StyleID='s97'/>");
                sw.WriteLine(" <Cell ss:StyleID='s97'/>");
                sw.WriteLine(" <Cell ss:StyleID='s97'/>");
                sw.WriteLine(" <Cell ss:StyleID='s97'/>");
                sw.WriteLine(" </Row>");

                // First header row: 46 captions in the order of the cells written by the row loop
                // below. Both STT columns are numbering columns: the first receives ii and the
                // second receives i.
                sw.WriteLine(" <Row ss:StyleID='s97'>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>STT</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>STT</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Mã đối tượng</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Tên</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Số nhà, ngõ, ngách</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Đường, phố</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>KDC - thường trú</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Giới tính</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Năm sinh</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Năm mất</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Loại giấy tờ</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Số giấy tờ</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Ngày cấp giấy tờ</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Nơi cấp giấy tờ</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Họ tên 2</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Số nhà</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>đường</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>KDC2</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Năm sinh 2</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Năm mất 2</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Loại giấy tờ 2</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Số giấy tờ 2</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Ngày giấy tờ 2</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Nơi cấp giấy tờ 2</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Tờ bản đồ</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Thửa số</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Diện tích</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Xứ đồng</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Tờ BĐ cũ</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Thửa cũ</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>MDSD</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Diện tích thổ</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Nguồn gốc</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s96'><Data ss:Type='String'>Thời hạn sử dụng</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Quá trình sử dụng</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Loại GCN</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>SH Giấy</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Mã Vạch, số hồ sơ</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Số vào sổ</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Ngày cấp</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Số  hồ sơ gốc</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Căn cứ pháp lý</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Nguồn gốc đất ở</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Đăng ký</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Loại đơn</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Nơi cấp GCN</Data></Cell>");
                sw.WriteLine(" </Row>");
                // The second header row holds sample values and hints under some captions. The
                // cells without data keep the header styling across the row.
                sw.WriteLine(" <Row ss:StyleID='s97'>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Người đăng ký</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>đăng ký</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>GDC, THK: TT17</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>dưới xã: thôn, xóm, ấp…</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Null: nam, 1 nữ</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>CMND.CSQ. HC</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>12131413</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>LUK</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Mã TT17, TT09</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s96'><Data ss:Type='String'>30/12/2030</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>ghi chú: thoải mái</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>NĐ 88, 2003</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>AD2134324</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>Qđịnh cấp giấy</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" <Cell ss:StyleID='s95'/>");
                sw.WriteLine(" </Row>");

                // The third header row numbers the columns 1 to 46. Numbers 41 to 46 are written
                // as String, and the cells at column 50 onwards only carry the table style.
                sw.WriteLine(" <Row ss:StyleID='s97'>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>1</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>2</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>3</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>4</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>5</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>6</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>7</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>8</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>9</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>10</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>11</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>12</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>13</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>14</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>15</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>16</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>17</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>18</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>19</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>20</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>21</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>22</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>23</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>24</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>25</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>26</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>27</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>28</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>29</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>30</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>31</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>32</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>33</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>34</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>35</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>36</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>37</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>38</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>39</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>40</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>41</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>42</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>43</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>44</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>45</Data></Cell>");
                sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>46</Data></Cell>");
                sw.WriteLine(" <Cell ss:Index='50' ss:StyleID='s93'/>");
                sw.WriteLine(" <Cell ss:StyleID='s93'/>");
                sw.WriteLine(" <Cell ss:StyleID='s93'/>");
                sw.WriteLine(" <Cell ss:StyleID='s93'/>");
                sw.WriteLine(" </Row>");

                int j = 0;
                // The default query joins four tables without MucDichSuDung, so each owner and
                // parcel pairing yields exactly one row. ThuaDat columns are listed by name, while
                // a.* and d.* bring in every owner and certificate-type column that the loop
                // reads.
                parcelId = " Select a.*, c.VietTat, d.*, SH_BD, Ma_Thua, Dien_Tich, DienTichTho, Ma_MDSD, Dia_Danh, ToCu, ThuaCu,";
                parcelId += " NguonGocTat, SoPhatHanhGCN, SoGCN, NgayCapGCN, MaVach, QuaTrinhThayDoi, HanSuDung, CanCuPhapLy, NguonGocDatO, LoaiDon, NoiCapGCN  ";
                parcelId += " From ChuSD a, ThuaDat b , DTSD c, LoaiGiayCN d Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa and c.Ma_DTSD = a.Ma_DTSD ";
                parcelId += " and b.MSLoaiGCN = d.MSLoaiGCN  and a.Ma_Xa = '" + sMaXaSql + "'";
                // Rows are ordered only by the owner sort keys and Ho_CSD, not by sheet or parcel.
                // An owner's parcels therefore appear in whatever order the database returns for
                // equal keys.
                parcelId += " order by  codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD ";
                dataAccess.ConnectDB(parcelId);
                if (dataAccess.oDataSet.Tables.Count > 0)
                {
                    DataTable dtbData_ViLis = dataAccess.oDataSet.Tables[0];
                    // i numbers every data row. ii numbers owners. sCSD holds the previous row's
                    // Ma_CSD, and sMatemp holds the rewritten purpose code.
                    int i = 0;
                    string sMatemp = "";
                    int ii = 0;
                    string sCSD = "";
                    foreach (System.Data.DataRow rDataView in dtbData_ViLis.Rows)
                    {
                        i++;

                        // ii goes up only when Ma_CSD differs from the previous row's, so it
                        // numbers runs of consecutive rows for the same owner. Because the sort is
                        // by name keys, two owners with different Ma_CSD always get different
                        // numbers. An owner whose rows are separated by another owner's rows gets
                        // a new number for each run.
                        if (sCSD != rDataView["Ma_CSD"].ToString())
                            ii++;

                        // Only the first owner's gender is derived here, as 1 or 0 with the same
                        // Boolean.Parse rule as the checked layouts.
                        int iGioiTinh = 1;
                        if (Boolean.Parse(rDataView["Gioi_Tinh"].ToString()) == false)
                        {
                            iGioiTinh = 0;
                        }

                        // The default layout converts Dia_DanhO directly, or Dia_Chi for the same
                        // four literals. Unlike the checked layouts, it adds no SoNha or landCode
                        // prefix and does not split the address.
                        string sDiadanh = rDataView["Dia_DanhO"].ToString().Trim();
                        if (sDiadanh != "x©m canh" && sDiadanh != "X©m canh"
                                && sDiadanh != "x©m Canh" && sDiadanh != "X©m Canh")
                        {
                            sDiadanh = textConverter.UNICODE2TCVN(sDiadanh);
                        }
                        else 
                        {
                            sDiadanh = textConverter.UNICODE2TCVN(rDataView["Dia_Chi"].ToString());
                        }

                        string sDiachivc = sDiadanh;
                        if (rDataView["DiaChiVC"].ToString() != "")
                            sDiachivc = textConverter.UNICODE2TCVN(rDataView["DiaChiVC"].ToString());

                        // Cells in this row that name no style take s193 from the row. The cells
                        // marked s195 are centred.
                        sw.WriteLine(" <Row ss:StyleID='s193'>");
                        // ii goes in the first STT column and i in the second, so several rows of
                        // one owner share an ii but never an i.
                        sw.WriteLine(" <Cell><Data ss:Type='Number'>" + ii + "</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='Number'>" + i + "</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>" + rDataView["VietTat"].ToString() + "</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["Ho_CSD"].ToString() + " " + rDataView["Ten_CSD"].ToString()).Replace("&", "&amp;").Replace('<', ' ').Replace('>', ' ') + "</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell>");// DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell>");// DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>" + sDiadanh + "</Data></Cell>");
                        
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>" + iGioiTinh + "</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>" + rDataView["Nam_Sinh"].ToString() + "</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + rDataView["NamMat"].ToString() + "</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>CMND</Data></Cell>"); // Loai giay to
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>" + rDataView["So_CMND"].ToString() + "</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>" + rDataView["Ngay_Cap"].ToString() + "</Data></Cell>");
                        if (rDataView["Cap_Tai"].ToString() != "")
                            sw.WriteLine(" <Cell><Data ss:Type='String'>CA " + textConverter.UNICODE2TCVN(rDataView["Cap_Tai"].ToString()) + "</Data></Cell>");
                        else
                            sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["HO_TEN(V/C)"].ToString()).Replace("&", "&amp;").Replace('<', ' ').Replace('>', ' ') + "</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell>"); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoNha"].ToString()) + "</Data></Cell>"); // DC_KDC: hien Dia_DanhO, SoNha hien SoNha dia ban rieng
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>" + sDiachivc + "</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>" + rDataView["NamSinhVC"].ToString() + "</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + rDataView["NamMatVC"].ToString() + "</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>CMND</Data></Cell>"); // Loai giay to
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + rDataView["CMNDVC"].ToString() + "</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + rDataView["NgayCapVC"].ToString() + "</Data></Cell>");
                        // The "CA " place of issue for the second owner is written only when both
                        // CapTaiVC and the second owner name are non-empty. Otherwise the cell is
                        // empty.
                        if (rDataView["CapTaiVC"].ToString() != "" && rDataView["HO_TEN(V/C)"].ToString() != "")
                            sw.WriteLine(" <Cell><Data ss:Type='String'>CA " + textConverter.UNICODE2TCVN(rDataView["CapTaiVC"].ToString()) + "</Data></Cell>");
                        else
                            sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell>");

                        // Sheet and parcel numbers are written as String here, while Dien_Tich is
                        // a Number formatted with the invariant culture.
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>" + rDataView["SH_BD"].ToString() + "</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>" + rDataView["Ma_Thua"].ToString() + "</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='Number'>" + Convert.ToString(rDataView["Dien_Tich"], CultureInfo.InvariantCulture) + "</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["Dia_Danh"].ToString()) + "</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + rDataView["ToCu"].ToString() + "</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + rDataView["ThuaCu"].ToString() + "</Data></Cell>");
                        // A trimmed code shorter than 5 characters is written as stored. A longer
                        // code is split at '*', and its first two parts are joined with '+'. For
                        // example, "ONT*LUK" gives "ONT+LUK", "A*B*C" gives "A+B", and a code
                        // without '*' is written trimmed. A code of exactly 5 characters goes
                        // through the split.
                        if (rDataView["Ma_MDSD"].ToString().Trim().Length < 5)
                            sw.WriteLine(" <Cell><Data ss:Type='String'>" + rDataView["Ma_MDSD"].ToString() + "</Data></Cell>");
                        else
                        {
                            string[] sName1 = rDataView["Ma_MDSD"].ToString().Trim().Split('*');
                            if (sName1.Length > 1)
                                sMatemp = sName1[0] + "+" + sName1[1];
                            else
                                sMatemp = rDataView["Ma_MDSD"].ToString().Trim();

                            sw.WriteLine(" <Cell><Data ss:Type='String'>" + sMatemp + "</Data></Cell>");
                        }
                        // The residential area is written only when it is neither empty nor the
                        // text "0". Otherwise a cell with no Data keeps the column.
                        if (rDataView["DienTichTho"].ToString() != "" && rDataView["DienTichTho"].ToString() != "0" )
                            sw.WriteLine(" <Cell><Data ss:Type='Number'>" + Convert.ToString(rDataView["DienTichTho"], CultureInfo.InvariantCulture) + "</Data></Cell>");
                        else
                            sw.WriteLine(" <Cell></Cell>");

                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>" + rDataView["NguonGocTat"].ToString() + "</Data></Cell>");

                        // The order here is duration then process, matching the header "Thời hạn
                        // sử dụng" before "Quá trình sử dụng".
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["HanSuDung"].ToString()) + "</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["QuaTrinhThayDoi"].ToString()) + "</Data></Cell>");
                        // VietTatLoaiGCN comes from the LoaiGiayCN columns selected by d.*. The
                        // certificate number is converted, and MaVach is written raw.
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>" + rDataView["VietTatLoaiGCN"].ToString() + "</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["SoPhatHanhGCN"].ToString()) + "</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s195'><Data ss:Type='String'>" + rDataView["MaVach"].ToString() + "</Data></Cell>");
                        // BuildCode is called for every row here, even when SoGCN is empty. The Số
                        // hồ sơ gốc cell after the date gets SkipPrefix of SoGCN, not of MaVach as
                        // in layout 1.
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + BuildCode(rDataView["SoGCN"].ToString(), rDataView["Ma_DTSD"].ToString()) + "</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + rDataView["NgayCapGCN"].ToString() + "</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + SkipPrefix(rDataView["SoGCN"].ToString()) + "</Data></Cell>");

                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["CanCuPhapLy"].ToString()) + "</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["NguonGocDatO"].ToString()) + "</Data></Cell>");
                        // Layout 1 turns DN into 1 or 0, but here the raw text of DN is written
                        // under Đăng ký, and LoaiDon is also raw.
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + rDataView["DN"].ToString() + "</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + rDataView["LoaiDon"].ToString() + "</Data></Cell>");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + textConverter.UNICODE2TCVN(rDataView["NoiCapGCN"].ToString()) + "</Data></Cell>");

                        // The filler cell jumps to column 50 and gives it the table style,
                        // matching the filler cells of the numbered header row.
                        sw.WriteLine(" <Cell ss:Index='50' ss:StyleID='s93'/>");
                        sw.WriteLine(" </Row>");

                        // The current Ma_CSD is remembered only after the row is written, so the
                        // ii test of the next row compares against this row.
                        sCSD = rDataView["Ma_CSD"].ToString();

                        j++;
                        if (j > 1000)
                        {
                            j = 0;
                            prbar.Value = 0;
                        }
                        prbar.PerformStep();
                    }
                }
                // Closes the Data table. The options mark the Data sheet as selected, set its tab
                // colour index and place the active column.
                sw.WriteLine(" </Table>");
                sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                sw.WriteLine(" <PageSetup>");
                sw.WriteLine(" <Header x:Margin='0.3'/>");
                sw.WriteLine(" <Footer x:Margin='0.3'/>");
                sw.WriteLine(" <PageMargins x:Bottom='0.75' x:Left='0.7' x:Right='0.7' x:Top='0.75'/>");
                sw.WriteLine(" </PageSetup>");
                sw.WriteLine(" <Print>");
                sw.WriteLine(" <ValidPrinterInfo/>");
                sw.WriteLine(" <HorizontalResolution>600</HorizontalResolution>");
                sw.WriteLine(" <VerticalResolution>600</VerticalResolution>");
                sw.WriteLine(" </Print>");
                sw.WriteLine(" <TabColorIndex>13</TabColorIndex>");
                sw.WriteLine(" <Selected/>");
                sw.WriteLine(" <Panes>");
                sw.WriteLine(" <Pane>");
                sw.WriteLine("  <Number>3</Number>");
                sw.WriteLine(" <ActiveCol>47</ActiveCol>");
                sw.WriteLine(" </Pane>");
                sw.WriteLine(" </Panes>");
                sw.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                sw.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                sw.WriteLine("  </WorksheetOptions>");
                sw.WriteLine("  </Worksheet>");

                // Static explanation sheet, written the same way on every run. ExpandedRowCount 28
                // equals the one note row plus the 27 lettered rows below, so adding a row here
                // also means raising that count.
                sw.WriteLine("  <Worksheet ss:Name='Giai thich'>");
                sw.WriteLine(" <Table ss:ExpandedColumnCount='4' ss:ExpandedRowCount='28' x:FullColumns='1'");
                sw.WriteLine("  x:FullRows='1' ss:StyleID='s65' ss:DefaultRowHeight='15.75'>");
                sw.WriteLine(" <Column ss:StyleID='s65' ss:Width='69'/>");
                sw.WriteLine(" <Column ss:StyleID='s65' ss:Width='96'/>");
                sw.WriteLine(" <Column ss:StyleID='s65' ss:Width='660.75'/>");
                sw.WriteLine(" <Column ss:StyleID='s65' ss:AutoFitWidth='0' ss:Width='85.5'/>");

                // The note row has a fixed height of 129 with auto-fit off, so the wrapped lines
                // of the merged note cell are visible. MergeAcross='3' spans all four declared
                // columns.
                sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='129' ss:StyleID='s66'>");
                // ss:Data with the html namespace allows mixed bold and italic runs inside one
                // cell. "&#10;" are line breaks, shown because s118 wraps text.
                sw.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s118'><ss:Data ss:Type='String'");
                sw.WriteLine("  xmlns='http://www.w3.org/TR/REC-html40'><B><I><Font");
                sw.WriteLine(" html:Color='#000000'>NHỮNG CHÚ Ý:&#10;</Font></I></B><I><Font");
                sw.WriteLine(" html:Color='#000000'>- Dữ liệu nhập theo chuẩn Unicode&#10;- Dữ liệu không xác định không nhập: thí dụ có số CMTND nhưng vẫn có thể không có ngày cấp, nơi cấp...&#10;- Bảng dữ liệu không bao gồm đăng ký cho đối tượng </Font></I><B><I><Font");
                sw.WriteLine(" html:Color='#000000'>nhà</Font></I></B><I><Font");
                sw.WriteLine(" html:Color='#000000'> và </Font></I><B><I><Font");
                sw.WriteLine(" html:Color='#000000'>tài sản khác</Font></I></B><I><Font");
                sw.WriteLine(" html:Color='#000000'>&#10;- Không đăng ký cấp GCN cho hình thức Đồng sử dụng&#10;- Đối với các chủ có địa chỉ thường trú không phải ĐVHC đang thực hiện phải nhập bổ sung địa chỉ trên phần mềm (PM)</Font></I></ss:Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                // Each row pairs a Data-sheet column letter with a short name and an instruction,
                // matching the captions of the Data sheet.
                sw.WriteLine(" <Cell><Data ss:Type='String'>A</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Đợt đăng ký</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Đợt đăng ký: là đợt cấp giấy</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>B</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>ID_Đăng ký</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Phân biệt một chủ có nhiều đăng ký, nhiều GCN khác nhau</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>C</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Đối tượng</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Nhập mã đối tượng sử dụng đất: theo TT17 có 13 loại đối tượng (nếu dữ liệu GCN 2003 theo TT09)</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>D</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Tên</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Tên cá nhân hoặc tên tổ chức - phải nhập thống nhất để phân biệt các chủ</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>E</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Số nhà</Data></Cell>");
                sw.WriteLine(" <Cell><ss:Data ss:Type='String' xmlns='http://www.w3.org/TR/REC-html40'><Font");
                sw.WriteLine(" html:Color='#000000'>Đối với khu vực đô thị nếu có số nhà hoặc địa chỉ trụ sở tổ chức. </Font><B><I><Font");
                sw.WriteLine(" html:Color='#FF0000'>Số nhà-ngõ-ngách: 12-12/20-122 hiểu là: số nhà 12 ngõ 12/20 ngách 122 cách nhau dấu -</Font></I></B></ss:Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>F</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Đường phố</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Nhập tên đường phố - tên đường phố phải thống nhất một kiểu trong cả form</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>G</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Khu dân cư</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Địa danh dưới cấp xã phường: xóm, thôn, ấp… chương trình tự động kiểm soát ĐVHC còn lại</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>H</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Giới tính</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Khi đối tượng sử dụng đất là HGC thì Nam = Null/rỗng; Nữ = 1</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>I,J</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Năm sinh/mất</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Nhập năm sinh, năm mất: 1990, 2002…</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>K</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Giấy tờ</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Có 3 loại chính là: CMND.CSQ.HC là Chứng minh thư ND, CMT quân sự và hộ chiếu</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>L,M,N</Data></Cell>");
                // ss:Index='3' leaves column 2 empty and puts the combined text in the wide third
                // column.
                sw.WriteLine(" <Cell ss:Index='3'><Data ss:Type='String'>Số giấy, ngày cấp, nơi cấp: Ngày cấp nhập kiểu Date: dd/MM/yyyy như 20/10/1998</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>O</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Tên chủ 2</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Nhập tên chủ thứ hai trong gia đình</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>P, Q, R</Data></Cell>");
                sw.WriteLine(" <Cell ss:Index='3'><ss:Data ss:Type='String'");
                sw.WriteLine(" xmlns='http://www.w3.org/TR/REC-html40'><Font");
                sw.WriteLine(" html:Color='#000000'>Tương tự chủ 1. </Font><B><I><Font");
                sw.WriteLine(" html:Color='#000000'>Chú ý:</Font></I></B><Font");
                sw.WriteLine(" html:Color='#000000'> nếu không nhập chương trình hiểu địa chỉ thường trú giống chủ 1</Font></ss:Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>S-X</Data></Cell>");
                sw.WriteLine(" <Cell ss:Index='3'><Data ss:Type='String'>Từ S đến X nhập tương tự chủ 1</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Y,Z</Data></Cell>");
                sw.WriteLine(" <Cell ss:Index='3'><Data ss:Type='String'>Nhập số hiệu mảnh bản đồ, số hiệu thửa, diện tích: đối với các loại đất DGT, DTL… có thể để số hiệu thửa = 0</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>AA</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Diện tích</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>nhập theo kiểu 105.5 (không được nhập 105,5)</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>AB</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Dt SD riêng</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Rỗng là sử dụng riêng toàn bộ diện tích, nếu nhập là trường hợp THỦA PHỤ đăng ký cho nhiều chủ, VD thửa lớn 1000m nhưng chỉ sử dụng riêng trong đó 200m</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>AC, AD</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Tờ cũ thửa cũ</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Nếu có nhập để quản lý</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>AE</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>MĐSD</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Mục đích sử dụng nhập loại đất LUC, LUK, không nhập nhóm đất như LUA. Đa mục đích nhập loại đất ở trước ONT+LUK</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>AF</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Nguồn gốc giao đất</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Nguồn gốc theo TT17 CN-KTT, CN-CTT… nguồn gốc theo TT09: GD-KTT, GD-CTT…</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>AG</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Thời hạn SD</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Nhập kiểu Date: dd/MM/yyyy như 20/10/2030 hoặc 10/2030 hoặc chỉ nhập năm 2030 nhưng phải thống nhất, đất đa đa mục đích thì nhập thời hạn đất thêm, ngầm định ONT, ODT là lâu dài</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>AH</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Quá trình SD</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Nhập quá trình sử dụng đất nếu có: nhập thoải mái khoảng 1000 ký tự</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>AI</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Loại GCN</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Nhập loại GCN có 2 loại: GCN2003 và GCN2009 còn các loại GCN 60, 90 và GCN khác về nhà nhập bằng phần mềm</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>AJ</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Số hiệu GCN</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>GCN2009: AB000001, GCN2003 G0000001…</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>AK</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Mã vạch, mã HS</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>nếu là GCN2009 thì nhập giá trị này: là mã hồ sơ và mã vạch: thông thường khi in GCN mới nhập mã này bằng phần mềm</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>AL, AM, AN</Data></Cell>");
                sw.WriteLine(" <Cell ss:Index='3'><Data ss:Type='String'>Số vào sổ, ngày cấp GCN, số hồ sơ gốc: những thông tin này nhập vào Form đối với các HS đã cấp GCN rồi.</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" <Row>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>AO</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Căn cứ pháp lý</Data></Cell>");
                sw.WriteLine(" <Cell><Data ss:Type='String'>Nhập số căn cứ pháp lý liên quan như tờ trình ngày dd/MM/yyyy hoặc số quyết định: Quyết định 123/QĐ-UB… tối đa 256 ký tự</Data></Cell>");
                sw.WriteLine(" </Row>");

                sw.WriteLine(" </Table>");
                sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                sw.WriteLine(" <PageSetup>");
                sw.WriteLine(" <Header x:Margin='0.3'/>");
                sw.WriteLine(" <Footer x:Margin='0.3'/>");
                sw.WriteLine(" <PageMargins x:Bottom='0.75' x:Left='0.7' x:Right='0.7' x:Top='0.75'/>");
                sw.WriteLine(" </PageSetup>");
                sw.WriteLine(" <Print>");
                sw.WriteLine(" <ValidPrinterInfo/>");
                sw.WriteLine(" <PaperSizeIndex>9</PaperSizeIndex>");
                sw.WriteLine(" <HorizontalResolution>300</HorizontalResolution>");
                sw.WriteLine(" <VerticalResolution>300</VerticalResolution>");
                sw.WriteLine(" </Print>");
                sw.WriteLine(" <TabColorIndex>15</TabColorIndex>");
                sw.WriteLine(" <Panes>");
                sw.WriteLine(" <Pane>");
                sw.WriteLine("  <Number>3</Number>");
                sw.WriteLine("  <RangeSelection>R1C1:R1C4</RangeSelection>");
                sw.WriteLine(" </Pane>");
                sw.WriteLine(" </Panes>");
                sw.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                sw.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                sw.WriteLine("  </WorksheetOptions>");
                sw.WriteLine("  </Worksheet>");
                sw.WriteLine("  </Workbook>");
            }

            // Close flushes the buffered text and releases the file. Until this call the file on
            // disk may hold only part of the workbook.
            sw.Close();

            // Drop_MucDichSuDung runs after the file is written, so whatever it changes does
            // not appear in this export.
            Drop_MucDichSuDung();
            // Resets the bar after the loop. It is still shown during the message box and hidden
            // only after the box is closed.
            prbar.Value = 0;

            // The message appears after every export that reaches this point, whichever layout was
            // used and whether or not any data rows were written.
            MessageBox.Show("Đã chuyển dữ liệu từ MELLAZA sang file Excel ViLis !", GlobalDefining.messCaption);
            prbar.Visible = false;
        }

        /// <summary>
        /// Parses an area stored as text. It tries the current culture first, then the invariant
        /// culture, and returns 0 when both fail, including for an empty string. Float allows a
        /// sign, a decimal point and an exponent but no thousands separator. So under a culture
        /// with a comma decimal, "150,5" parses to 150.5 on the first try and "150.5" fails there
        /// and succeeds invariantly. Under a culture with a point decimal, "150,5" fails both
        /// attempts and gives 0.
        /// </summary>
        private static double ParseAreaValue(string sValue)
        {
            double dValue;
            // DataRow values of a floating-point column are turned into text with the current
            // culture, so this first attempt is the one that normally reads them back.
            if (double.TryParse(sValue, NumberStyles.Float, CultureInfo.CurrentCulture, out dValue))
                return dValue;
            // The invariant attempt reads text written with a point as decimal separator when the
            // current culture uses another separator.
            if (double.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))
                return dValue;
            // Returning 0 instead of throwing means an unreadable Dien_Tich yields a negative
            // remainder after subtracting DienTichTho, and an unreadable DienTichTho leaves
            // Dien_Tich unchanged.
            return 0;
        }
    }
}
