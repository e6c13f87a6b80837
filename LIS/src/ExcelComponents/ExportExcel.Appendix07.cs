/*
 * Writes a one-sheet SpreadsheetML workbook under an .xls name, with one table row for each row of
 * bangQuery13B, followed by totals and per-code areas. Phuluc07 creates three query objects. When
 * the driving one has rows, it streams fixed XML for the properties, styles, titles and two header
 * rows, then the data rows, a closing frame row, a signature block and page setup. For each data
 * row it refilters the two helper objects by that row's SH_BD and reads the first row of each
 * result. The thread culture is invariant for the whole run and is restored in finally; any
 * exception is shown in a message box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using LIS.Components;
using System.Drawing;
using System.Globalization;
using System.Threading;

namespace LIS.ExcelComponents
{
    partial class ExportExcel
    {
        /// <summary>
        /// Takes the progress bar to advance and three place names that are joined into the fourth
        /// title row; the names are used nowhere else. It returns nothing: the result is the file
        /// on disk, or a message box when something throws. When bangQuery13B has no rows the
        /// method writes no file and shows nothing, so the caller gets no signal for that case.
        /// </summary>
        public void Phuluc07(ProgressBar prbar, string strTenXa, string strTenHuyen, string strTenTinh)
        {
            // Captured before the try so that the finally block can put back exactly the culture
            // the caller had, even when creating the file, reading a query value or writing throws
            // part way through.
            CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            // One try covers object creation, file creation and every write. Any failure, from a
            // missing output folder to a bad value lookup, therefore ends in the same catch and
            // message box.
            try
            {
                // Number cells in SpreadsheetML need a dot as the decimal separator.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                // The three query objects are assigned to members of the class, not to locals.
                // Each call replaces the instances an earlier export left there, and the new ones
                // stay on the object afterwards. This one is refiltered once per land-use code for
                // every data row and supplies the TongDienTich values.
                bangQueryTongDienTichToThuaTheoMDSD = new CLSXuLyBangQueryTongDienTichToThuaTheoMDSD();
                // Supplies the TongChuSuDung figure for column 5 and is refiltered by SH_BD once
                // per data row.
                bangQuery13BTongChuSuDung = new CLSXuLyBangQuery13BTongChuSuDung();
                // The driving object: its So_dong sets how many data rows the sheet gets, and each
                // row's SH_BD is the key used to filter the other two objects.
                bangQuery13B = new CLSXuLyBangQuery13B();
                // With zero rows nothing is opened or written, so a file left by an earlier run
                // keeps its old contents. The sheet needs N + 18 rows for N entries: 7 above the
                // data and 11 below it. That stays within the declared ExpandedRowCount of 10000
                // only while N is at most 9982.
                if (bangQuery13B.So_dong > 0)
                {
                    // Builds StartupPath\<strMaXa>\<strMaXa>PhuLuc07.xls; for a strMaXa of 00123
                    // that is ...\00123\00123PhuLuc07.xls. The folder must already exist, because
                    // StreamWriter does not create directories and throws instead, which lands in
                    // the catch below. An existing file of that name is overwritten.
                    // StreamWriter's default UTF-8 encoding matches the XML declaration, which
                    // names no encoding, so the Vietnamese text in the headings reads back
                    // correctly.
                    StreamWriter xls = new StreamWriter(Application.StartupPath + @"\" + GlobalDefining.strMaXa + @"\" + GlobalDefining.strMaXa + @"PhuLuc07.xls");
                    // The XML declaration has to be the very first text in the file; anything
                    // written before it makes the document invalid XML.
                    xls.WriteLine("<?xml version='1.0'?>");
                    // This processing instruction marks the XML as an Excel spreadsheet document,
                    // so Excel treats the text that follows as a workbook rather than as plain
                    // XML.
                    xls.WriteLine("  <?mso-application progid='Excel.Sheet'?>");
                    // The default namespace and the ss prefix name the same spreadsheet namespace,
                    // so unprefixed elements such as Row and Cell belong with ss: attributes such
                    // as ss:StyleID. The x prefix declared below is needed by x:Family,
                    // x:FullColumns and the x: attributes in WorksheetOptions.
                    xls.WriteLine("  <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
                    xls.WriteLine("   xmlns:o='urn:schemas-microsoft-com:office:office'");
                    xls.WriteLine("   xmlns:x='urn:schemas-microsoft-com:office:excel'");
                    xls.WriteLine("   xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
                    xls.WriteLine("   xmlns:html='http://www.w3.org/TR/REC-html40'>");
                    // The document properties are constant text written on every export; none of
                    // them comes from the data or the parameters.
                    xls.WriteLine("   <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
                    xls.WriteLine("    <Author>Tran Minh Duc</Author>");
                    xls.WriteLine("    <LastAuthor>Tran Minh Duc</LastAuthor>");
                    xls.WriteLine("    <LastPrinted>2012-08-31T07:59:17Z</LastPrinted>");
                    xls.WriteLine("    <Created>2012-08-31T01:27:08Z</Created>");
                    xls.WriteLine("    <LastSaved>2012-08-31T06:45:26Z</LastSaved>");
                    xls.WriteLine("    <Company>Minh Duc</Company>");
                    xls.WriteLine("    <Version>11.5606</Version>");
                    xls.WriteLine("   </DocumentProperties>");
                    // Window size and position only affect how Excel first shows the workbook;
                    // structure and window protection are both left off.
                    xls.WriteLine("   <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
                    xls.WriteLine("    <WindowHeight>8850</WindowHeight>");
                    xls.WriteLine("    <WindowWidth>15195</WindowWidth>");
                    xls.WriteLine("    <WindowTopX>0</WindowTopX>");
                    xls.WriteLine("    <WindowTopY>90</WindowTopY>");
                    xls.WriteLine("    <ProtectStructure>False</ProtectStructure>");
                    xls.WriteLine("    <ProtectWindows>False</ProtectWindows>");
                    xls.WriteLine("   </ExcelWorkbook>");
                    // Every ss:StyleID used later in the Table must be one of the IDs defined
                    // between here and the closing Styles tag, so adding a styled cell means
                    // adding or reusing an entry here. The IDs are opaque labels; only the
                    // properties inside each Style matter.
                    xls.WriteLine("  <Styles> ");
                    // The Default style is the base that every named style builds on, so any
                    // property a named style leaves out falls back to these.
                    xls.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'> ");
                    xls.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Borders/> ");
                    xls.WriteLine("  <Font/> ");
                    xls.WriteLine("  <Interior/> ");
                    xls.WriteLine("  <NumberFormat/> ");
                    xls.WriteLine("  <Protection/> ");
                    xls.WriteLine("  </Style> ");
                    // The m-prefixed styles frame the first header row. This one styles the STT
                    // cell, whose double left and top lines begin the outer frame. Its vertical
                    // centring matters because that cell is merged down over both header rows.
                    xls.WriteLine("  <Style ss:ID='m19547150'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='8'/> ");
                    xls.WriteLine("  </Style> ");
                    // Styles the merged heading over the twelve columns 6 to 17; its double top
                    // line continues the outer frame across the header.
                    xls.WriteLine("  <Style ss:ID='m19547160'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='8'/> ");
                    xls.WriteLine("  </Style> ");
                    // Same borders and font as m19547160, but it styles the merged heading over
                    // the 38 columns 18 to 55, so either can be changed without touching the
                    // other.
                    xls.WriteLine("  <Style ss:ID='m19547170'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='8'/> ");
                    xls.WriteLine("  </Style> ");
                    // Closes the frame on the right of the header: double right and top lines for
                    // the Ghi chú cell in column 59, which is merged down over both header rows.
                    xls.WriteLine("  <Style ss:ID='m19547190'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='8'/> ");
                    xls.WriteLine("  </Style> ");
                    // Small, right-aligned bold text for the first title row, so the appendix
                    // label sits at the right edge of the merged 59-column span.
                    xls.WriteLine("  <Style ss:ID='s22'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Font x:Family='Swiss' ss:Size='8' ss:Bold='1'/> ");
                    xls.WriteLine("  </Style> ");
                    // s24 and s26 have identical properties; the second and third title rows each
                    // use one of them.
                    xls.WriteLine("  <Style ss:ID='s24'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Font ss:FontName='Arial' ss:Size='12' ss:Bold='1'/> ");
                    xls.WriteLine("  </Style> ");
                    xls.WriteLine("  <Style ss:ID='s26'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Font ss:FontName='Arial' ss:Size='12' ss:Bold='1'/> ");
                    xls.WriteLine("  </Style> ");
                    // Used by the fourth title row, which holds the place names passed in.
                    xls.WriteLine("  <Style ss:ID='s28'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Font ss:FontName='Arial' ss:Size='10'/> ");
                    xls.WriteLine("  </Style> ");
                    // The unit row is right-aligned with a double bottom line, which draws the
                    // rule directly above the table header.
                    xls.WriteLine("  <Style ss:ID='s30'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font x:Family='Swiss' ss:Size='8' ss:Bold='1'/> ");
                    xls.WriteLine("  </Style> ");
                    // Row-level style for both header rows, so any cell in them without its own
                    // StyleID still gets the 8-point font.
                    xls.WriteLine("  <Style ss:ID='s32'> ");
                    xls.WriteLine("  <Font ss:Size='8'/> ");
                    xls.WriteLine("  </Style> ");
                    // Upper half of a two-line column heading in columns 2 to 5. It has no bottom
                    // border, so it joins visually with the s51 cell below it, which holds the
                    // second line of the label.
                    xls.WriteLine("  <Style ss:ID='s39'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='8'/> ");
                    xls.WriteLine("  </Style> ");
                    // Styles the merged heading over columns 56 to 58. It has no right border; the
                    // Ghi chú cell next to it draws the line between them.
                    xls.WriteLine("  <Style ss:ID='s43'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='8'/> ");
                    xls.WriteLine("  </Style> ");
                    // Lower half of the column headings: left, right and bottom lines but no top,
                    // so each cell pairs with the one above it. s52, defined next, has the same
                    // borders and font plus an empty Interior element and is used for the last
                    // fifteen code headings.
                    xls.WriteLine("  <Style ss:ID='s51'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='8'/> ");
                    xls.WriteLine("  </Style> ");
                    xls.WriteLine("  <Style ss:ID='s52'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='8'/> ");
                    xls.WriteLine("  <Interior/> ");
                    xls.WriteLine("  </Style> ");
                    // Row style for the date line below the table; the row's own cell overrides it
                    // with s67.
                    xls.WriteLine("  <Style ss:ID='s65'> ");
                    xls.WriteLine("  <Font x:Family='Swiss' ss:Italic='1'/> ");
                    xls.WriteLine("  </Style> ");
                    // Cell style of the date line: left-aligned italic text at 8 points inside a
                    // 30-column merge.
                    xls.WriteLine("  <Style ss:ID='s67'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Font x:Family='Swiss' ss:Size='8' ss:Italic='1'/> ");
                    xls.WriteLine("  </Style> ");
                    // Row style for the signature title row; s70, next, centres the same bold font
                    // inside each merged signature block.
                    xls.WriteLine("  <Style ss:ID='s68'> ");
                    xls.WriteLine("  <Font x:Family='Swiss' ss:Size='8' ss:Bold='1'/> ");
                    xls.WriteLine("  </Style> ");
                    xls.WriteLine("  <Style ss:ID='s70'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Font x:Family='Swiss' ss:Size='8' ss:Bold='1'/> ");
                    xls.WriteLine("  </Style> ");
                    // Row style for the signature note row; s73, next, centres the same italic
                    // font under each title.
                    xls.WriteLine("  <Style ss:ID='s71'> ");
                    xls.WriteLine("  <Font x:Family='Swiss' ss:Size='8' ss:Italic='1'/> ");
                    xls.WriteLine("  </Style> ");
                    xls.WriteLine("  <Style ss:ID='s73'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Font x:Family='Swiss' ss:Size='8' ss:Italic='1'/> ");
                    xls.WriteLine("  </Style> ");
                    // Centred style for the six empty merged rows at the end of the sheet.
                    xls.WriteLine("  <Style ss:ID='s75'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  </Style> ");
                    xls.WriteLine("  <Style ss:ID='s88'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='7'/> ");
                    xls.WriteLine("  <NumberFormat ss:Format='0'/> ");
                    xls.WriteLine("  </Style> ");
                    xls.WriteLine("  <Style ss:ID='s89'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='7'/> ");
                    xls.WriteLine("  <NumberFormat ss:Format='0'/> ");
                    xls.WriteLine("  </Style> ");
                    xls.WriteLine("  <Style ss:ID='s90'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='7'/> ");
                    xls.WriteLine("  <NumberFormat ss:Format='0.0'/> ");
                    xls.WriteLine("  </Style> ");
                    xls.WriteLine("  <Style ss:ID='s91'> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='7'/> ");
                    xls.WriteLine("  </Style> ");
                    // Opens each data row in column 1. The double left line continues the outer
                    // frame down the table, the cell is centred, and format 0 shows the running
                    // number without decimals. The 7-point font shared by s92 to s99 is smaller
                    // than the 8-point headers.
                    xls.WriteLine("  <Style ss:ID='s92'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='7'/> ");
                    xls.WriteLine("  <NumberFormat ss:Format='0'/> ");
                    xls.WriteLine("  </Style> ");
                    // Centred whole-number style for the count-like columns 2, 4 and 5 of a data
                    // row: SH_BD, SoTo and TongChuSuDung.
                    xls.WriteLine("  <Style ss:ID='s93'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='7'/> ");
                    xls.WriteLine("  <NumberFormat ss:Format='0'/> ");
                    xls.WriteLine("  </Style> ");
                    // Right-aligned with one decimal, used for every area cell: column 3 and all
                    // 53 code columns. A value of 1234.56 displays as 1234.6 while the cell keeps
                    // the full number, so sums taken in Excel use the exact values.
                    xls.WriteLine("  <Style ss:ID='s94'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='7'/> ");
                    xls.WriteLine("  <NumberFormat ss:Format='0.0'/> ");
                    xls.WriteLine("  </Style> ");
                    // Last cell of each data row, column 59. It has no number format, and its
                    // double right line carries the frame down the right edge.
                    xls.WriteLine("  <Style ss:ID='s95'> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='7'/> ");
                    xls.WriteLine("  </Style> ");
                    // s96 to s99 mirror s92 to s95 for the single closing row after the data. Each
                    // adds a double bottom line, so the frame closes beneath the last entry.
                    xls.WriteLine("  <Style ss:ID='s96'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='7'/> ");
                    xls.WriteLine("  <NumberFormat ss:Format='0'/> ");
                    xls.WriteLine("  </Style> ");
                    // Closing-row counterpart of s93: centred, format 0, with the double bottom
                    // line.
                    xls.WriteLine("  <Style ss:ID='s97'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='7'/> ");
                    xls.WriteLine("  <NumberFormat ss:Format='0'/> ");
                    xls.WriteLine("  </Style> ");
                    // Closing-row counterpart of s94: right-aligned, one decimal, with the double
                    // bottom line.
                    xls.WriteLine("  <Style ss:ID='s98'> ");
                    xls.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='7'/> ");
                    xls.WriteLine("  <NumberFormat ss:Format='0.0'/> ");
                    xls.WriteLine("  </Style> ");
                    // Closing-row counterpart of s95, the lower-right corner: double right and
                    // bottom lines.
                    xls.WriteLine("  <Style ss:ID='s99'> ");
                    xls.WriteLine("  <Borders> ");
                    xls.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    xls.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
                    xls.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
                    xls.WriteLine("  </Borders> ");
                    xls.WriteLine("  <Font ss:Size='7'/> ");
                    xls.WriteLine("  </Style> ");
                    xls.WriteLine("  </Styles> ");
                    // The name shown on the sheet tab; it is fixed and does not depend on the
                    // commune being exported.
                    xls.WriteLine("  <Worksheet ss:Name='BangTongHop'>");
                    // ExpandedColumnCount and ExpandedRowCount are upper bounds that Excel checks
                    // the table against. The sheet uses 59 columns, leaving one spare, and N + 18
                    // rows, so the row bound caps N at 9982.
                    xls.WriteLine("    <Table ss:ExpandedColumnCount='60' ss:ExpandedRowCount='10000' x:FullColumns='1'");
                    xls.WriteLine("     x:FullRows='1' ss:DefaultRowHeight='15'>");
                    // Column widths in points for columns 1 to 5: running number, SH_BD, total
                    // area, SoTo and owner count.
                    xls.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='19.5'/> ");
                    xls.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='27.75'/> ");
                    xls.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='45.75'/> ");
                    xls.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='33'/> ");
                    xls.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='45.75'/> ");
                    // Span 51 repeats this width for 51 more columns, so columns 6 to 57 all get
                    // 35.25; columns 58 and 59 fall back to the default width.
                    xls.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='35.25' ss:Span='51'/> ");
                    // Each of the five title rows is one cell merged across 58 more columns. It
                    // covers columns 1 to 59, the full width of the table, so the alignment in its
                    // style places the text relative to the whole table.
                    xls.WriteLine("   <Row ss:AutoFitHeight='0'>");
                    xls.WriteLine("   <Cell ss:MergeAcross='58' ss:StyleID='s22'><Data ss:Type='String'>Phụ lục 07</Data></Cell> ");
                    xls.WriteLine("  </Row>");
                    xls.WriteLine("   <Row ss:AutoFitHeight='0'>");
                    xls.WriteLine("   <Cell ss:MergeAcross='58' ss:StyleID='s24'><Data ss:Type='String'>BẢNG TỔNG HỢP</Data></Cell> ");
                    xls.WriteLine("  </Row>");
                    xls.WriteLine("   <Row ss:AutoFitHeight='0'>");
                    xls.WriteLine("   <Cell ss:MergeAcross='58' ss:StyleID='s26'><Data ss:Type='String'>SỐ THỬA, LOẠI ĐẤT, DIỆN TÍCH VÀ SỐ CHỦ SỬ DỤNG THEO CÁC MẢNH BẢN ĐỒ ĐỊA CHÍNH MẶT ĐẤT</Data></Cell> ");
                    xls.WriteLine("  </Row>");
                    xls.WriteLine("   <Row ss:AutoFitHeight='0'>");
                    // The three place names are joined with a comma and space in the order given;
                    // with strTenXa A, strTenHuyen B and strTenTinh C the cell reads A, B, C.
                    xls.WriteLine("   <Cell ss:MergeAcross='58' ss:StyleID='s28'><Data ss:Type='String'>" + strTenXa + ", " + strTenHuyen + ", " + strTenTinh + "</Data></Cell> ");
                    xls.WriteLine("  </Row>");
                    xls.WriteLine("   <Row ss:AutoFitHeight='0'>");
                    // States the unit, square metres, for every area figure below, which is why
                    // the area cells carry no unit of their own.
                    xls.WriteLine("   <Cell ss:MergeAcross='58' ss:StyleID='s30'><Data ss:Type='String'>ĐVT: m2</Data></Cell> ");
                    xls.WriteLine("  </Row>");
                    // First of the two header rows. A cell with MergeDown 1 fills this row and the
                    // next, and MergeAcross n covers n + 1 columns. Column layout: 1 is STT, 2 to
                    // 5 hold split labels, 6 to 17, 18 to 55 and 56 to 58 hold the three group
                    // headings, and 59 is Ghi chú.
                    xls.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s32'>");
                    xls.WriteLine("   <Cell ss:MergeDown='1' ss:StyleID='m19547150'><Data ss:Type='String'>STT</Data></Cell> ");
                    // Columns 2 to 5 carry the first part of each label here and the rest in the
                    // same column of the next row, instead of one merged cell with wrapped text.
                    xls.WriteLine("   <Cell ss:StyleID='s39'><Data ss:Type='String'>Tờ bản</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s39'><Data ss:Type='String'>Tổng</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s39'><Data ss:Type='String'>Tổng số </Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s39'><Data ss:Type='String'>Tổng số chủ</Data></Cell> ");
                    // MergeAcross 11 covers twelve columns, 6 to 17, one for each code from LUC to
                    // NKH in the next row. The merge width must equal the number of code columns
                    // beneath it, or the group heading no longer lines up with its codes.
                    xls.WriteLine("   <Cell ss:MergeAcross='11' ss:StyleID='m19547160'><Data ss:Type='String'>Diện tích nhóm đất nông nghiệp</Data></Cell> ");
                    // MergeAcross 37 covers 38 columns, 18 to 55, matching the 38 codes from ONT
                    // to PNK in the next row.
                    xls.WriteLine("   <Cell ss:MergeAcross='37' ss:StyleID='m19547170'><Data ss:Type='String'>Diện tích nhóm đất phi nông nghiệp</Data></Cell> ");
                    // MergeAcross 2 covers columns 56 to 58, which hold the three codes BCS, DCS
                    // and NCS.
                    xls.WriteLine("   <Cell ss:MergeAcross='2' ss:StyleID='s43'><Data ss:Type='String'>Diện tích nhóm đất CSD</Data></Cell> ");
                    // Column 59, merged down over both header rows like STT.
                    xls.WriteLine("   <Cell ss:MergeDown='1' ss:StyleID='m19547190'><Data ss:Type='String'>Ghi chú</Data></Cell> ");
                    xls.WriteLine("  </Row>");
                    // Second header row. ss:Index 2 starts it at column 2 because column 1 is
                    // still occupied by the STT cell merged down from the row above. Column 59 is
                    // likewise covered by Ghi chú, so this row writes only columns 2 to 58.
                    xls.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s32'>");
                    xls.WriteLine("   <Cell ss:Index='2' ss:StyleID='s51'><Data ss:Type='String'>đồ số</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>diện tích</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>thửa</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>sử dụng</Data></Cell> ");
                    // From here each heading is one land-use code, in the same order as the
                    // per-code filter blocks in the loop. That order is the only link between a
                    // heading and its value, so adding, removing or reordering a code must be done
                    // in both places and in the group merge widths above.
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>LUC</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>LUK</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>LUN</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>BHK</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>NHK</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>CLN</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>RSX</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>RPH</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>RDD</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>NTS</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>LMU</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>NKH</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>ONT</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>ODT</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>TSC</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>CQP</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>CAN</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DTS</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DVH</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DXH</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DYT</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DGD</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DTT</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DKH</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DNG</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DSK</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>SKK</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>SKN</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>SKT</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>TMD</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>SKC</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>SKS</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>SKX</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DGT</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DTL</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DDT</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DDL</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DSH</Data></Cell> ");
                    // The remaining fifteen headings, DKV to NCS, use s52 instead of s51; both
                    // have the same borders and font.
                    xls.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>DKV</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>DNL</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>DBV</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>DCH</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>DRA</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>DCK</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>TON</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>TIN</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>NTD</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>SON</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>MNC</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>PNK</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>BCS</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>DCS</Data></Cell> ");
                    xls.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>NCS</Data></Cell> ");
                    xls.WriteLine("  </Row>");
                    // i is the 1-based running number in column 1. It always equals sheetIndex + 1.
                    int i = 0;
                    // Walks bangQuery13B.DefaultView by position from 0 to So_dong - 1, so So_dong
                    // is taken as the number of rows in that view. Each pass writes exactly one
                    // sheet row of 59 cells.
                    for (int sheetIndex = 0; sheetIndex <= bangQuery13B.So_dong - 1; sheetIndex++)
                    {
                        i = i + 1;
                        // No cell in this row carries ss:Index, so each WriteLine below fills the
                        // next column. One extra or missing cell would shift every later value
                        // under the wrong heading.
                        xls.WriteLine("   <Row ss:AutoFitHeight='0'>");
                        // Column 1, the running number, is written as a Number cell so that the
                        // format 0 in s92 applies.
                        xls.WriteLine("    <Cell ss:StyleID='s92'><Data ss:Type='Number'>" + i + "</Data></Cell>");
                        // Column 2 takes SH_BD as it is. Row values are joined into the text
                        // through ToString, and the invariant culture set above keeps any decimal
                        // point as a dot.
                        xls.WriteLine("    <Cell ss:StyleID='s93'><Data ss:Type='Number'>" + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + "</Data></Cell>");
                        // Column 3, DienTich, uses the one-decimal style. Under the invariant
                        // culture a value of 1234.5 is written as 1234.5, which Number data
                        // requires; a culture with a decimal comma would write 1234,5.
                        xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQuery13B.DefaultView[sheetIndex]["DienTich"] + "</Data></Cell>");
                        // Column 4, SoTo, is written as a centred whole number.
                        xls.WriteLine("    <Cell ss:StyleID='s93'><Data ss:Type='Number'>" + bangQuery13B.DefaultView[sheetIndex]["SoTo"] + "</Data></Cell>");

                        // Filters the owner-count object to the current SH_BD. The value goes into
                        // the filter text without quotes, so for SH_BD 12 the filter reads SH_BD =
                        // 12.
                        bangQuery13BTongChuSuDung.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"]);
                        // Column 5 reads TongChuSuDung from row 0 of the filtered view. No So_dong
                        // check comes before this read, so a matching row is expected here for
                        // every SH_BD in bangQuery13B.
                        xls.WriteLine("    <Cell ss:StyleID='s93'><Data ss:Type='Number'>" + bangQuery13BTongChuSuDung.DefaultView[0]["TongChuSuDung"] + "</Data></Cell>");


                        // Column 6, code LUC. Each code block refilters the same object by SH_BD
                        // plus one Ma_MDSD code, for example SH_BD = 12 And Ma_MDSD = 'LUC'. It
                        // keeps only the first matching row's TongDienTich, so if several rows
                        // matched, only the first would appear.
                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'LUC'");
                        // A positive So_dong after the filter means there is area under this code
                        // for the current SH_BD. Otherwise the else branch still writes a cell,
                        // which keeps the row at 59 columns.
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            // The area is written unrounded; the one-decimal format only changes
                            // how it is shown, and DoNotDisplayZeros in the sheet options hides an
                            // explicit 0.
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            // An empty Number cell stands for a code with no rows. It must be
                            // written rather than skipped, because cells have no ss:Index and a
                            // skipped cell would move every later code one column left. A DBNull
                            // TongDienTich joins as an empty string and so produces this same
                            // empty cell in the other branch.
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // Column 7, LUK. The blocks from here to NCS repeat the LUC pattern with
                        // only the code changed, one for each heading in the second header row.
                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'LUK'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // Column 8, LUN.
                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'LUN'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }


                        // Column 9, BHK.
                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'BHK'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'NHK'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // Column 11, CLN.
                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'CLN'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'RSX'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'RPH'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'RDD'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'NTS'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'LMU'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // Column 17, NKH, is the last code under the twelve-column group heading.
                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'NKH'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // Column 18, ONT, is the first of the 38 codes under the second group
                        // heading, which run through PNK in column 55.
                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'ONT'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'ODT'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'TSC'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'CQP'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'CAN'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DTS'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DVH'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DXH'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DYT'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DGD'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DTT'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DKH'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DNG'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DSK'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'SKK'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'SKN'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'SKT'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'TMD'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'SKC'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'SKS'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'SKX'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DGT'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DTL'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DDT'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DDL'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // Column 43, DSH, is the last code whose heading uses s51.
                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DSH'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // Column 44, DKV. Its heading is the first one drawn with s52, but its
                        // data cell uses the same s94 style as every other code.
                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DKV'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DNL'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DBV'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DCH'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DRA'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DCK'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'TON'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'TIN'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'NTD'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'SON'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'MNC'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // Column 55, PNK, closes the 38-column group.
                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'PNK'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // Column 56, BCS, is the first of the three codes under the last group
                        // heading.
                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'BCS'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'DCS'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // Column 58, NCS, is the last code column; only the note column follows
                        // it.
                        bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + bangQuery13B.DefaultView[sheetIndex]["SH_BD"] + " And Ma_MDSD = 'NCS'");
                        if (bangQueryTongDienTichToThuaTheoMDSD.So_dong > 0)
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[0]["TongDienTich"] + "</Data></Cell>");
                        }
                        else
                        {
                            xls.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }
                        // Column 59, the note column, is always empty; its s95 style supplies the
                        // double right line of the frame.
                        xls.WriteLine("    <Cell ss:StyleID='s95'><Data ss:Type='Number'></Data></Cell>");
                        // The row is closed before progress is advanced, so the progress bar
                        // counts finished rows.
                        xls.WriteLine("   </Row>");
                        // Moves the bar one step per data row and wraps it to 0 after it reaches
                        // 100, so it shows activity rather than a share of the total. Starting at
                        // 0, row 100 sets 100, row 101 resets it to 0 and row 102 sets 1; after
                        // 250 rows the bar stands at 48. The fixed 100 assumes a Maximum of at
                        // least 100, since ProgressBar throws when Value leaves its Minimum to
                        // Maximum range.
                        if (prbar.Value < 100)
                        {
                            prbar.Value++;
                        }
                        else
                        {
                            // Resetting to 0 instead of going past 100 keeps Value within 0 to
                            // 100.
                            prbar.Value = 0;
                        }
                    }
                    // One empty closing row after the data, with 59 styled cells matching the data
                    // columns. It is needed because the data styles have no double bottom line;
                    // this row draws the frame's bottom edge under the whole table.
                    xls.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    // Column 1 has double left and bottom lines and forms the lower-left corner of
                    // the frame.
                    xls.WriteLine(" <Cell ss:StyleID='s96'/> ");
                    // Columns 2 to 5 use s97, s98, s97, s97, matching the centred and
                    // right-aligned styles of the data cells above them.
                    xls.WriteLine(" <Cell ss:StyleID='s97'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s97'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s97'/> ");
                    // Columns 6 to 58, 53 cells in all, one under each code column; their count
                    // must match the data rows or the bottom line ends early or runs past the
                    // frame.
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    xls.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    // Column 59 is the lower-right corner, with double right and bottom lines.
                    xls.WriteLine(" <Cell ss:StyleID='s99'/> ");
                    xls.WriteLine(" </Row> ");
                    // An empty spacer row between the table and the date line.
                    xls.WriteLine(" <Row ss:AutoFitHeight='0'/> ");
                    // The row style s65 gives the row italic text; the cell's own s67 sets its
                    // size and left alignment.
                    xls.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s65'>");
                    // Dotted placeholder text for filling in by hand, written exactly as it stands
                    // and not generated from the current date; the leading spaces indent it within
                    // the 30-column merge.
                    xls.WriteLine(" <Cell ss:MergeAcross='29' ss:StyleID='s67'><Data ss:Type='String'>              ……………….,ngày….…tháng……..năm 201……</Data></Cell> ");
                    xls.WriteLine(" </Row> ");
                    // The four signature blocks sit in columns 1 to 5, 8 to 14, 17 to 23 and 26 to
                    // 30. ss:Index jumps over the gaps between them, which stay empty.
                    xls.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s68'>");
                    xls.WriteLine(" <Cell ss:MergeAcross='4' ss:StyleID='s70'><Data ss:Type='String'>NGƯỜI LẬP BIỂU</Data></Cell> ");
                    // Index 8 with MergeAcross 6 spans columns 8 to 14; the next two blocks follow
                    // the same arithmetic.
                    xls.WriteLine(" <Cell ss:Index='8' ss:MergeAcross='6' ss:StyleID='s70'><Data ss:Type='String'>THỦ TRƯỞNG ĐƠN VỊ THI CÔNG</Data></Cell> ");
                    xls.WriteLine(" <Cell ss:Index='17' ss:MergeAcross='6' ss:StyleID='s70'><Data ss:Type='String'>CÔNG CHỨC ĐỊA CHÍNH CẤP XÃ</Data></Cell> ");
                    xls.WriteLine(" <Cell ss:Index='26' ss:MergeAcross='4' ss:StyleID='s70'><Data ss:Type='String'>TM. UBND XÃ</Data></Cell> ");
                    xls.WriteLine(" </Row> ");
                    // The note row repeats the title row's Index and MergeAcross values, so each
                    // note stays centred under its own title.
                    xls.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s71'>");
                    xls.WriteLine(" <Cell ss:MergeAcross='4' ss:StyleID='s73'><Data ss:Type='String'>(Ký, ghi rõ họ tên)</Data></Cell> ");
                    xls.WriteLine(" <Cell ss:Index='8' ss:MergeAcross='6' ss:StyleID='s73'><Data ss:Type='String'>(Ký tên, đóng dấu)</Data></Cell> ");
                    xls.WriteLine(" <Cell ss:Index='17' ss:MergeAcross='6' ss:StyleID='s73'><Data ss:Type='String'>(Ký, ghi rõ họ tên)</Data></Cell> ");
                    xls.WriteLine(" <Cell ss:Index='26' ss:MergeAcross='4' ss:StyleID='s73'><Data ss:Type='String'>(Ký tên, đóng dấu)</Data></Cell> ");
                    xls.WriteLine(" </Row> ");
                    // Six empty rows, each merged over 59 columns, leave room for signatures; they
                    // count toward the 11 rows written after the data.
                    xls.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    xls.WriteLine(" <Cell ss:MergeAcross='58' ss:StyleID='s75'/> ");
                    xls.WriteLine(" </Row> ");
                    xls.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    xls.WriteLine(" <Cell ss:MergeAcross='58' ss:StyleID='s75'/> ");
                    xls.WriteLine(" </Row> ");
                    xls.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    xls.WriteLine(" <Cell ss:MergeAcross='58' ss:StyleID='s75'/> ");
                    xls.WriteLine(" </Row> ");
                    xls.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    xls.WriteLine(" <Cell ss:MergeAcross='58' ss:StyleID='s75'/> ");
                    xls.WriteLine(" </Row> ");
                    xls.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    xls.WriteLine(" <Cell ss:MergeAcross='58' ss:StyleID='s75'/> ");
                    xls.WriteLine(" </Row> ");
                    xls.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    xls.WriteLine(" <Cell ss:MergeAcross='58' ss:StyleID='s75'/> ");
                    xls.WriteLine(" </Row> ");
                    // Ends the Table; the WorksheetOptions that follow still belong to the same
                    // Worksheet element.
                    xls.WriteLine("</Table>");

                    // Print and view settings for this sheet, in Excel's own namespace.
                    xls.WriteLine("<WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                    xls.WriteLine("<PageSetup>");
                    // Landscape orientation gives the 59-column table the wider side of the page.
                    xls.WriteLine("<Layout x:Orientation='Landscape'/> ");
                    xls.WriteLine("<Header x:Margin='0'/> ");
                    xls.WriteLine("<Footer x:Margin='0'/> ");
                    // Page margins are in inches; the header and footer margins above are set to
                    // 0.
                    xls.WriteLine(" <PageMargins x:Bottom='0.5' x:Left='0.6' x:Right='0.3' x:Top='0.5'/> ");
                    xls.WriteLine("</PageSetup>");
                    xls.WriteLine(" <Unsynced/> ");
                    xls.WriteLine(" <Print>");
                    xls.WriteLine("  <ValidPrinterInfo/> ");
                    xls.WriteLine("  <PaperSizeIndex>8</PaperSizeIndex>");
                    xls.WriteLine("  <HorizontalResolution>600</HorizontalResolution>");
                    xls.WriteLine("  <VerticalResolution>600</VerticalResolution>");
                    xls.WriteLine(" </Print>");
                    xls.WriteLine(" <Selected/> ");
                    // DoNotDisplayZeros hides zero values, so an area or count of 0 looks blank,
                    // the same as an empty cell.
                    xls.WriteLine(" <DoNotDisplayZeros/> ");
                    // The pane and active-cell settings only decide where the cursor sits when the
                    // file opens.
                    xls.WriteLine(" <Panes>");
                    xls.WriteLine("  <Pane>");
                    xls.WriteLine("   <Number>3</Number>");
                    xls.WriteLine("   <ActiveRow>15</ActiveRow>");
                    xls.WriteLine("   <ActiveCol>6</ActiveCol>");
                    xls.WriteLine("  </Pane>");
                    xls.WriteLine(" </Panes>");
                    xls.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                    xls.WriteLine("  <ProtectScenarios>False</ProtectScenarios>");
                    xls.WriteLine(" </WorksheetOptions>");
                    // The closing Worksheet and Workbook tags complete the document; Excel cannot
                    // load the XML as a workbook without them.
                    xls.WriteLine(" </Worksheet>");
                    xls.WriteLine("</Workbook>");
                    // Close flushes the buffered text to disk and releases the file. Until it
                    // runs, part of the XML may still sit in the writer's buffer.
                    xls.Close();


                }
            }
            catch (Exception ex)
            {
                // Any exception from the block is reported only through its message and is not
                // rethrown, whether it came from opening the file, reading a query value or
                // setting the progress bar. The caller therefore cannot tell a failed export from
                // a finished one.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path, including the no-rows case and after an exception, so the
                // culture change never outlives this call.
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }
}
