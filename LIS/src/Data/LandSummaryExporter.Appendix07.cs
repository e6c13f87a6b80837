/*
 * Builds the appendix 07 sheet by writing SpreadsheetML text line by line to a StreamWriter, so
 * every tag, attribute and cell count is kept right by hand. Three query objects are created on
 * each call. The map-sheet table supplies one data row per sheet. For each SH_BD value in it, the
 * user-total table and the per-purpose area table are filtered with expression strings, and the
 * first matching row of each is read. The header captions and the per-code lookups are two
 * separate hard-coded lists that stay aligned only by their order. The thread culture is invariant
 * for the whole export and is restored in finally.
 */
namespace Data
{
    using LIS.ExcelComponents;
    using System;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Xuất Phụ lục số 07 ra file excel
    /// </summary>
    partial class LandSummaryExporter
    {
        /// <summary>
        /// Writes appendix 07 as a SpreadsheetML 2003 workbook: one data row per map sheet, then a
        /// closing border row and a signature block. The file goes to "&lt;startup
        /// folder&gt;\&lt;commune code&gt;\&lt;commune code&gt;PhuLuc07.xls", and that folder must
        /// already exist. Each row has 59 columns: STT, sheet number, total area, parcel count and
        /// user count, then 53 land-use code columns, then a notes column. Every MergeAcross='58'
        /// title row spans exactly those 59 columns. If there are no map sheets, no file is
        /// written.
        /// </summary>
        public void ExportLandSummaryToExcelXml(ProgressBar progressBar, string communeName, string districtName, string provinceName)
        {
            // Any exception from the queries, the file or the progress bar ends the export, and
            // its message is shown.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The caller's culture is read before the try, so the finally block has a value to put
            // back whatever happens inside. From here on, every number concatenated into the file
            // is formatted under the invariant culture. That holds until the finally block runs,
            // whether the export finishes, skips the file because there are no sheets, or fails
            // partway.
            try
            {
                // Number cells in SpreadsheetML need a point as the decimal separator.
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                // Fresh query objects are created on every call, so each export reads current
                // data. The two helper tables are re-filtered once per map sheet below.
                ParcelAreaByPurposeTable = new CLSXuLyBangQueryTongDienTichToThuaTheoMDSD();
                // Supplies the TongChuSuDung value written in the fifth column of each data row,
                // looked up by SH_BD. It is filtered once per data row and only its first matching
                // row is read, so a second row for the same sheet would never reach the file.
                Statistics13BUserTotalTable = new CLSXuLyBangQuery13BTongChuSuDung();
                // Supplies the rows of the table: each view row gives SH_BD, DienTich and SoTo,
                // read by position. Its SH_BD values are also pasted into the filter expressions
                // of the other two tables, so all three queries have to agree on how a sheet is
                // numbered.
                Statistics13BTable = new CLSXuLyBangQuery13B();
                // Only the map-sheet table decides whether anything is written. The per-code and
                // per-user tables are never checked up front.
                if (Statistics13BTable.So_dong > 0)
                {
                    // StreamWriter uses UTF-8 here, which the Vietnamese header text needs. If the
                    // file already exists it is overwritten, not appended to.
                    var i = new StreamWriter(Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa + @"\" + LIS.Components.GlobalDefining.strMaXa + @"PhuLuc07.xls");
                    // The lines are indented with leading spaces. Excel still accepts this, so the
                    // text is left as it stands.
                    i.WriteLine("<?xml version='1.0'?>");
                    // The content is XML even though the file name ends in .xls. This processing
                    // instruction is what lets Windows hand the file to Excel as a spreadsheet. It
                    // has to sit after the XML declaration and before the root element.
                    i.WriteLine("  <?mso-application progid='Excel.Sheet'?>");
                    // The default namespace and the ss prefix name the same spreadsheet namespace,
                    // so unprefixed elements such as Row and prefixed attributes such as
                    // ss:StyleID resolve together. The x prefix carries Excel-only attributes like
                    // x:FullRows and x:Family, and o is used for the document properties.
                    i.WriteLine("  <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
                    i.WriteLine("   xmlns:o='urn:schemas-microsoft-com:office:office'");
                    i.WriteLine("   xmlns:x='urn:schemas-microsoft-com:office:excel'");
                    i.WriteLine("   xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
                    i.WriteLine("   xmlns:html='http://www.w3.org/TR/REC-html40'>");
                    // The properties block is fixed text: every export carries the same author,
                    // company, timestamps and version, whatever the time of export or the user
                    // running it. Excel reads these only as file metadata, so they have no effect
                    // on the table.
                    i.WriteLine("   <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
                    i.WriteLine("    <Author>Tran Minh Duc</Author>");
                    i.WriteLine("    <LastAuthor>Tran Minh Duc</LastAuthor>");
                    i.WriteLine("    <LastPrinted>2012-08-31T07:59:17Z</LastPrinted>");
                    i.WriteLine("    <Created>2012-08-31T01:27:08Z</Created>");
                    i.WriteLine("    <LastSaved>2012-08-31T06:45:26Z</LastSaved>");
                    i.WriteLine("    <Company>Example Company</Company>");
                    i.WriteLine("    <Version>11.5606</Version>");
                    i.WriteLine("   </DocumentProperties>");
                    // These workbook window settings only affect how Excel first shows the file,
                    // not the data.
                    i.WriteLine("   <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
                    i.WriteLine("    <WindowHeight>8850</WindowHeight>");
                    i.WriteLine("    <WindowWidth>15195</WindowWidth>");
                    i.WriteLine("    <WindowTopX>0</WindowTopX>");
                    i.WriteLine("    <WindowTopY>90</WindowTopY>");
                    // With both protection flags False, the opened workbook lets sheets be added,
                    // moved or renamed and windows be resized without a password.
                    i.WriteLine("    <ProtectStructure>False</ProtectStructure>");
                    i.WriteLine("    <ProtectWindows>False</ProtectWindows>");
                    i.WriteLine("   </ExcelWorkbook>");
                    // Every ss:StyleID used later must be declared in this block. A cell that
                    // names a missing ID makes Excel reject the file.
                    i.WriteLine("  <Styles> ");
                    // Default is the base style: a cell with no ss:StyleID, or a property that a
                    // later style leaves out, falls back to it. Its empty Font element leaves the
                    // face to Excel's own default. Styles below that set only ss:Size, such as the
                    // header and data styles, therefore keep the default face at that size.
                    i.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'> ");
                    i.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Borders/> ");
                    i.WriteLine("  <Font/> ");
                    i.WriteLine("  <Interior/> ");
                    i.WriteLine("  <NumberFormat/> ");
                    i.WriteLine("  <Protection/> ");
                    // Every style below is found by its ss:ID from the cells and rows later in the
                    // file. The order of styles inside this block has no effect on which style a
                    // cell gets.
                    i.WriteLine("  </Style> ");
                    // The four m-styles format the merged header cells. They differ only in which
                    // side gets the double outer border, so the frame closes on the left for STT
                    // and on the right for notes.
                    i.WriteLine("  <Style ss:ID='m19547150'> ");
                    // m19547150 is given to the STT caption, which fills column 1 over both header
                    // rows through MergeDown. Its double left and top edges start the outer frame
                    // at the table's top-left corner.
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='8'/> ");
                    i.WriteLine("  </Style> ");
                    // m19547160 and m19547170 carry identical settings, with a double top edge
                    // only, and are used for the two wide group captions. With two IDs, either
                    // heading can be restyled without changing the other.
                    i.WriteLine("  <Style ss:ID='m19547160'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='8'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  <Style ss:ID='m19547170'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  </Borders> ");
                    // Data cells from s88 to s99 use font size 7. Format '0' is used for counts
                    // and '0.0' for areas.
                    i.WriteLine("  <Font ss:Size='8'/> ");
                    i.WriteLine("  </Style> ");
                    // m19547190 goes on the notes caption in column 59, where MergeDown covers
                    // both header rows. Its double right edge continues down the data rows through
                    // s95 and ends in s99 on the closing row.
                    i.WriteLine("  <Style ss:ID='m19547190'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                    // s92 to s95 are the styles the data rows use: s92 is the leftmost cell with a
                    // double left edge, s93 is for centred integers, s94 is for right-aligned
                    // areas with one decimal, and s95 is the rightmost cell with a double right
                    // edge.
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
                    // s96 to s99 repeat those edge rules for the closing row and add a double
                    // bottom border, which closes the table frame.
                    i.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='8'/> ");
                    i.WriteLine("  </Style> ");
                    // s22 right-aligns the appendix label. Because the cell is merged over all 59
                    // columns, the text sits against the right edge of the table rather than over
                    // column 1.
                    i.WriteLine("  <Style ss:ID='s22'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Font x:Family='Swiss' ss:Size='8' ss:Bold='1'/> ");
                    i.WriteLine("  </Style> ");
                    // s24 and the next style, s26, are identical centred Arial 12 bold styles for
                    // the two title lines. s28 after them uses Arial 10 for the place line.
                    i.WriteLine("  <Style ss:ID='s24'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Font ss:FontName='Arial' ss:Size='12' ss:Bold='1'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  <Style ss:ID='s26'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Font ss:FontName='Arial' ss:Size='12' ss:Bold='1'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  <Style ss:ID='s28'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Font ss:FontName='Arial' ss:Size='10'/> ");
                    i.WriteLine("  </Style> ");
                    // s30 draws a double bottom border under the unit line. Because that cell
                    // spans columns 1 to 59, the line runs along the top of the whole header and
                    // matches the double top edges of the header caption styles.
                    i.WriteLine("  <Style ss:ID='s30'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font x:Family='Swiss' ss:Size='8' ss:Bold='1'/> ");
                    i.WriteLine("  </Style> ");
                    // s32 is set on both header rows as a row style. Each caption cell in those
                    // rows names its own ss:StyleID, which takes precedence over this row style.
                    i.WriteLine("  <Style ss:ID='s32'> ");
                    i.WriteLine("  <Font ss:Size='8'/> ");
                    i.WriteLine("  </Style> ");
                    // s39 is for the first line of the four split captions. It has no bottom
                    // border, and s51, used for their second line, has no top border, so each
                    // two-line caption reads as one bordered box.
                    i.WriteLine("  <Style ss:ID='s39'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='8'/> ");
                    i.WriteLine("  </Style> ");
                    // s43 heads the three-code group in columns 56 to 58. It has no right border,
                    // and the notes caption next to it draws its own left edge.
                    i.WriteLine("  <Style ss:ID='s43'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='8'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  <Style ss:ID='s51'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='8'/> ");
                    i.WriteLine("  </Style> ");
                    // s52 matches s51 except for an empty Interior element, so the code captions
                    // from DKV onward look the same as those before them.
                    i.WriteLine("  <Style ss:ID='s52'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='8'/> ");
                    i.WriteLine("  <Interior/> ");
                    i.WriteLine("  </Style> ");
                    // s65, s68 and s71 are row styles for the date row, the signature caption row
                    // and the row under it. Cells written in those rows name their own styles. The
                    // row style covers the columns left without a cell, such as the gaps between
                    // signature blocks.
                    i.WriteLine("  <Style ss:ID='s65'> ");
                    i.WriteLine("  <Font x:Family='Swiss' ss:Italic='1'/> ");
                    i.WriteLine("  </Style> ");
                    // s67 left-aligns the date line, so inside its 30 merged columns the text,
                    // with its leading spaces, starts at the left edge.
                    i.WriteLine("  <Style ss:ID='s67'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Font x:Family='Swiss' ss:Size='8' ss:Italic='1'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  <Style ss:ID='s68'> ");
                    i.WriteLine("  <Font x:Family='Swiss' ss:Size='8' ss:Bold='1'/> ");
                    i.WriteLine("  </Style> ");
                    // s70 centres each signature title within its merged range. s73 below does the
                    // same in italic for the line under it, which keeps the two lines on the same
                    // centre.
                    i.WriteLine("  <Style ss:ID='s70'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Font x:Family='Swiss' ss:Size='8' ss:Bold='1'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  <Style ss:ID='s71'> ");
                    i.WriteLine("  <Font x:Family='Swiss' ss:Size='8' ss:Italic='1'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  <Style ss:ID='s73'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Font x:Family='Swiss' ss:Size='8' ss:Italic='1'/> ");
                    i.WriteLine("  </Style> ");
                    // s75 is used only by the six blank merged rows below the signatures.
                    i.WriteLine("  <Style ss:ID='s75'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  <Style ss:ID='s88'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='7'/> ");
                    i.WriteLine("  <NumberFormat ss:Format='0'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  <Style ss:ID='s89'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='7'/> ");
                    i.WriteLine("  <NumberFormat ss:Format='0'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  <Style ss:ID='s90'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='7'/> ");
                    i.WriteLine("  <NumberFormat ss:Format='0.0'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  <Style ss:ID='s91'> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='7'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  <Style ss:ID='s92'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    // The continuous top edge, together with the bottom edge of the row above,
                    // gives every data row a full grid. On the first data row, this top edge meets
                    // the bottom border of the second header row.
                    i.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='7'/> ");
                    i.WriteLine("  <NumberFormat ss:Format='0'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  <Style ss:ID='s93'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='7'/> ");
                    i.WriteLine("  <NumberFormat ss:Format='0'/> ");
                    i.WriteLine("  </Style> ");
                    // Format '0.0' changes only what is shown. A stored area of 1234.56 displays
                    // as 1234.6 but keeps its full value for any sum made in Excel.
                    i.WriteLine("  <Style ss:ID='s94'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='7'/> ");
                    i.WriteLine("  <NumberFormat ss:Format='0.0'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  <Style ss:ID='s95'> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='7'/> ");
                    i.WriteLine("  </Style> ");
                    // On the closing row, s96 sits in column 1 and closes the frame's bottom-left
                    // corner with double left and bottom edges. s99 in column 59 closes the
                    // bottom-right corner the same way.
                    i.WriteLine("  <Style ss:ID='s96'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='7'/> ");
                    i.WriteLine("  <NumberFormat ss:Format='0'/> ");
                    i.WriteLine("  </Style> ");
                    // s97 is centred with format '0', and s98 is right-aligned with format '0.0'.
                    // The closing row uses them in the same columns where the data rows use s93
                    // and s94.
                    i.WriteLine("  <Style ss:ID='s97'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='7'/> ");
                    i.WriteLine("  <NumberFormat ss:Format='0'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  <Style ss:ID='s98'> ");
                    i.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='7'/> ");
                    i.WriteLine("  <NumberFormat ss:Format='0.0'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  <Style ss:ID='s99'> ");
                    i.WriteLine("  <Borders> ");
                    i.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                    i.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
                    i.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
                    i.WriteLine("  </Borders> ");
                    i.WriteLine("  <Font ss:Size='7'/> ");
                    i.WriteLine("  </Style> ");
                    i.WriteLine("  </Styles> ");
                    // ExpandedColumnCount 60 and ExpandedRowCount 10000 are upper bounds that
                    // Excel checks. If the data rows plus 18 fixed rows go past 10000, or a row
                    // goes past 60 cells, Excel refuses to open the file.
                    i.WriteLine("  <Worksheet ss:Name='BangTongHop'>");
                    i.WriteLine("    <Table ss:ExpandedColumnCount='60' ss:ExpandedRowCount='10000' x:FullColumns='1'");
                    // None of the rows below give ss:Height, so each uses the DefaultRowHeight of
                    // 15 points. AutoFitHeight='0' keeps Excel from resizing them to their
                    // content.
                    i.WriteLine("     x:FullRows='1' ss:DefaultRowHeight='15'>");
                    // There are 5 fixed-width columns. Span='51' repeats the last width for 52
                    // more columns, which covers the code columns.
                    i.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='19.5'/> ");
                    // ss:Width is in points. Columns 2 to 5 hold the sheet number, the total area,
                    // SoTo and TongChuSuDung, in the order the data loop writes them. Reordering
                    // those values there needs these widths reordered too.
                    i.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='27.75'/> ");
                    i.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='45.75'/> ");
                    i.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='33'/> ");
                    i.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='45.75'/> ");
                    i.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='35.25' ss:Span='51'/> ");

                    // The five title rows start at column 1, and each MergeAcross='58' cell covers
                    // that column plus 58 more, columns 1 to 59. Changing the number of code
                    // columns means changing 58 here, in the other title rows and in the six blank
                    // rows near the end.
                    i.WriteLine("   <Row ss:AutoFitHeight='0'>");
                    i.WriteLine("   <Cell ss:MergeAcross='58' ss:StyleID='s22'><Data ss:Type='String'>Phụ lục 07</Data></Cell> ");
                    i.WriteLine("  </Row>");
                    i.WriteLine("   <Row ss:AutoFitHeight='0'>");
                    i.WriteLine("   <Cell ss:MergeAcross='58' ss:StyleID='s24'><Data ss:Type='String'>BẢNG TỔNG HỢP</Data></Cell> ");
                    i.WriteLine("  </Row>");
                    i.WriteLine("   <Row ss:AutoFitHeight='0'>");
                    // The title and caption literals contain no characters that need escaping, so
                    // they go into the XML unchanged and are encoded as UTF-8 by the writer.
                    i.WriteLine("   <Cell ss:MergeAcross='58' ss:StyleID='s26'><Data ss:Type='String'>SỐ THỬA, LOẠI ĐẤT, DIỆN TÍCH VÀ SỐ CHỦ SỬ DỤNG THEO CÁC MẢNH BẢN ĐỒ ĐỊA CHÍNH MẶT ĐẤT</Data></Cell> ");
                    i.WriteLine("  </Row>");
                    i.WriteLine("   <Row ss:AutoFitHeight='0'>");
                    // The place names go into the XML without escaping. A name containing '<' or
                    // '&' would break the file.
                    i.WriteLine("   <Cell ss:MergeAcross='58' ss:StyleID='s28'><Data ss:Type='String'>" + communeName + ", " + districtName + ", " + provinceName + "</Data></Cell> ");
                    i.WriteLine("  </Row>");
                    i.WriteLine("   <Row ss:AutoFitHeight='0'>");
                    // States the unit for every area column. The numbers themselves are written
                    // exactly as they come from the queries, with no conversion.
                    i.WriteLine("   <Cell ss:MergeAcross='58' ss:StyleID='s30'><Data ss:Type='String'>ĐVT: m2</Data></Cell> ");
                    i.WriteLine("  </Row>");
                    // The two header rows are rows 6 and 7 of the sheet, after the five title
                    // rows. Data starts at row 8.
                    i.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s32'>");
                    // This is the first of two header rows. STT and notes use MergeDown='1' to
                    // fill both rows, and the other captions are split across two rows, for
                    // example "Tờ bản" / "đồ số".
                    i.WriteLine("   <Cell ss:MergeDown='1' ss:StyleID='m19547150'><Data ss:Type='String'>STT</Data></Cell> ");
                    // Columns 2 to 5 carry the first halves of split captions, and the second
                    // halves sit in the same columns of the next row: 'Tổng' with 'diện tích',
                    // 'Tổng số ' with 'thửa', and 'Tổng số chủ' with 'sử dụng'.
                    i.WriteLine("   <Cell ss:StyleID='s39'><Data ss:Type='String'>Tờ bản</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s39'><Data ss:Type='String'>Tổng</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s39'><Data ss:Type='String'>Tổng số </Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s39'><Data ss:Type='String'>Tổng số chủ</Data></Cell> ");
                    // Group widths have to match the code columns in the next row: MergeAcross 11
                    // covers 12 agricultural codes, 37 covers 38 non-agricultural codes, and 2
                    // covers 3 unused-land codes. 5 + 12 + 38 + 3 + 1 = 59 columns.
                    i.WriteLine("   <Cell ss:MergeAcross='11' ss:StyleID='m19547160'><Data ss:Type='String'>Diện tích nhóm đất nông nghiệp</Data></Cell> ");
                    i.WriteLine("   <Cell ss:MergeAcross='37' ss:StyleID='m19547170'><Data ss:Type='String'>Diện tích nhóm đất phi nông nghiệp</Data></Cell> ");
                    // MergeAcross='2' makes this heading three columns wide, columns 56 to 58,
                    // over BCS, DCS and NCS.
                    i.WriteLine("   <Cell ss:MergeAcross='2' ss:StyleID='s43'><Data ss:Type='String'>Diện tích nhóm đất CSD</Data></Cell> ");
                    // Traced through: STT takes column 1, the four captions take columns 2 to 5,
                    // and the groups take columns 6 to 17, 18 to 55 and 56 to 58. This notes
                    // caption therefore lands in column 59, the last one, and MergeDown='1' also
                    // fills column 59 of the next row.
                    i.WriteLine("   <Cell ss:MergeDown='1' ss:StyleID='m19547190'><Data ss:Type='String'>Ghi chú</Data></Cell> ");
                    i.WriteLine("  </Row>");
                    // The second header row writes no cell for column 59, because the notes
                    // caption above already covers it. Writing one there would push a cell past
                    // the table's 59 columns.
                    i.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s32'>");
                    // Index='2' skips column 1, because the STT cell above already fills it
                    // through MergeDown.
                    i.WriteLine("   <Cell ss:Index='2' ss:StyleID='s51'><Data ss:Type='String'>đồ số</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>diện tích</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>thửa</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>sử dụng</Data></Cell> ");
                    // The order of these code captions must match, one for one, the order of the
                    // per-code lookups in the data loop. Nothing else links a caption to its
                    // value.
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>LUC</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>LUK</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>LUN</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>BHK</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>NHK</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>CLN</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>RSX</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>RPH</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>RDD</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>NTS</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>LMU</Data></Cell> ");
                    // NKH is the 12th code, in column 17. It ends the agricultural group that
                    // MergeAcross='11' spans from column 6.
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>NKH</Data></Cell> ");
                    // ONT is column 18, the first of the 38 codes under the non-agricultural
                    // heading.
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>ONT</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>ODT</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>TSC</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>CQP</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>CAN</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DTS</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DVH</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DXH</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DYT</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DGD</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DTT</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DKH</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DNG</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DSK</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>SKK</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>SKN</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>SKT</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>TMD</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>SKC</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>SKS</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>SKX</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DGT</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DTL</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DDT</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DDL</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s51'><Data ss:Type='String'>DSH</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>DKV</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>DNL</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>DBV</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>DCH</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>DRA</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>DCK</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>TON</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>TIN</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>NTD</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>SON</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>MNC</Data></Cell> ");
                    // PNK is column 55, the last of the 38 codes under MergeAcross='37'.
                    i.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>PNK</Data></Cell> ");
                    // BCS, DCS and NCS fill columns 56 to 58 under the three-column group heading.
                    i.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>BCS</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>DCS</Data></Cell> ");
                    i.WriteLine("   <Cell ss:StyleID='s52'><Data ss:Type='String'>NCS</Data></Cell> ");
                    // This row ends at column 58 after 57 written cells: the Index='2' cell, three
                    // more captions, and the 53 codes.
                    i.WriteLine("  </Row>");
                    // r is the 1-based running number shown in the STT column. It is kept apart
                    // from the 0-based view index s.
                    int r = 0;
                    // Reads Statistics13BTable.DefaultView, so the row order follows that view's
                    // current sort and filter.
                    for (int s = 0; s <= (Statistics13BTable.So_dong - 1); s++)
                    {
                        // r counts the rows written, so STT numbering follows output order
                        // whatever the SH_BD values are. For three sheets with SH_BD 5, 9 and 12,
                        // the STT column reads 1, 2, 3.
                        r = r + 1;
                        // Data rows carry no ss:Index, so their cells fill the columns left to
                        // right with no gaps. One cell too many or too few shifts every later
                        // value under the wrong caption.
                        i.WriteLine("   <Row ss:AutoFitHeight='0'>");
                        // STT comes from the int r, whose text form does not depend on the
                        // culture.
                        i.WriteLine(@"    <Cell ss:StyleID='s92'><Data ss:Type='Number'>" + r + @"</Data></Cell>");
                        // SH_BD, DienTich and SoTo are written straight into Number cells. An
                        // empty or non-numeric value would leave an invalid number that Excel
                        // rejects.
                        i.WriteLine(@"    <Cell ss:StyleID='s93'><Data ss:Type='Number'>" + Statistics13BTable.DefaultView[s]["SH_BD"] + @"</Data></Cell>");
                        // DienTich goes into column 3. For a fractional value such as 1234.5, the
                        // invariant culture set above writes '1234.5'. Under a culture with a
                        // comma separator it would be '1234,5', which Excel does not accept as a
                        // Number.
                        i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + Statistics13BTable.DefaultView[s]["DienTich"] + @"</Data></Cell>");
                        // SoTo goes into column 4 with s93, the centred whole-number style.
                        i.WriteLine(@"    <Cell ss:StyleID='s93'><Data ss:Type='Number'>" + Statistics13BTable.DefaultView[s]["SoTo"] + @"</Data></Cell>");

                        // The filter puts SH_BD in without quotes, so SH_BD has to be numeric for
                        // this expression to parse. The same form is used in every per-code filter
                        // below.
                        Statistics13BUserTotalTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"]);
                        // This assumes the user-total table always has a row for every map sheet.
                        // If it has none, DefaultView[0] throws and the whole export stops.
                        i.WriteLine(@"    <Cell ss:StyleID='s93'><Data ss:Type='Number'>" + Statistics13BUserTotalTable.DefaultView[0]["TongChuSuDung"] + @"</Data></Cell>");

                        // Each code block filters the per-code area table to one sheet and one
                        // Ma_MDSD, then takes the first matching row. The query is expected to
                        // return at most one row per sheet-and-code pair.
                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'LUC'");
                        // Nothing in the loop resets ParcelAreaByPurposeTable between blocks. Each
                        // expression names both the sheet and the code in full, so no block's
                        // result depends on the block before it. For SH_BD 12, this first block
                        // uses "SH_BD = 12 And Ma_MDSD = 'LUC'".
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            // TongDienTich goes into column 6, under LUC. A DBNull value in that
                            // field would concatenate as an empty string and leave an empty Number
                            // cell, the same result as when no row matches.
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            // When a code has no parcels on this sheet, an empty Number cell is
                            // still written. That keeps later columns lined up under their
                            // captions, and Excel shows the cell blank rather than 0.
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // Every code block repeats the same three steps: filter, test So_dong,
                        // write one s94 cell. Each block therefore adds exactly one cell,
                        // whichever branch runs. LUK is column 7.
                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'LUK'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            // The cell in the else branch still names s94, so a code with no
                            // matching row keeps the same borders and right alignment as a filled
                            // cell.
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'LUN'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // Per data row, this method applies 54 filters: one for the user total and
                        // 53 for the codes. With 100 map sheets, that is 5,400 filter operations
                        // on the same two objects.
                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'BHK'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'NHK'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'CLN'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'RSX'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'RPH'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'RDD'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'NTS'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'LMU'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'NKH'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // ONT opens the non-agricultural group at column 18, right after the 12
                        // agricultural blocks above.
                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'ONT'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'ODT'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'TSC'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'CQP'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'CAN'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DTS'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DVH'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DXH'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DYT'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DGD'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DTT'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DKH'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DNG'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DSK'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'SKK'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'SKN'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }



                        // The order of these blocks is the column order. Adding, removing or
                        // moving a code here needs the same change to the code captions in the
                        // header row.
                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'SKT'");
                        // SKT is column 34 in this row.
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'TMD'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }



                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'SKC'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'SKS'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'SKX'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }


                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DGT'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            // DGT is column 39.
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DTL'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DDT'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DDL'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DSH'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // DKV is column 44, matching the first caption written with s52 in the
                        // header.
                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DKV'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DNL'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DBV'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DCH'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }


                        // DRA is column 48.
                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DRA'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DCK'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'TON'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            // TON is column 50.
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'TIN'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'NTD'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'SON'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'MNC'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // PNK is column 55 and closes the non-agricultural group.
                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'PNK'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // BCS opens the three-code group at column 56.
                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'BCS'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'DCS'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // NCS is the last code, at column 58. Only the notes cell in column 59
                        // follows it.
                        ParcelAreaByPurposeTable.Loc_du_lieu("SH_BD = " + Statistics13BTable.DefaultView[s]["SH_BD"] + " And Ma_MDSD = 'NCS'");
                        if (ParcelAreaByPurposeTable.So_dong > 0)
                        {
                            i.WriteLine(@"    <Cell ss:StyleID='s94'><Data ss:Type='Number'>" + ParcelAreaByPurposeTable.DefaultView[0]["TongDienTich"] + @"</Data></Cell>");
                        }
                        else
                        {
                            i.WriteLine("    <Cell ss:StyleID='s94'><Data ss:Type='Number'></Data></Cell>");
                        }

                        // The closing notes cell takes the s95 double right border. A data row has
                        // 5 + 53 + 1 = 59 cells, the same as the header width.
                        i.WriteLine("    <Cell ss:StyleID='s95'><Data ss:Type='Number'></Data></Cell>");
                        i.WriteLine("   </Row>");
                        // The bar steps once per map sheet and wraps back to 0 after 100. With
                        // more than 100 sheets it cycles, so it shows activity rather than a true
                        // percentage. This assumes the bar's Maximum is at least 100.
                        if (progressBar.Value < 100)
                        {
                            // Setting Value outside the bar's Minimum to Maximum range throws
                            // ArgumentOutOfRangeException, which reaches the catch below and ends
                            // the export partway through the table. Starting at 98, five sheets
                            // take the bar to 99, 100, 0, 1 and 2.
                            progressBar.Value = progressBar.Value + 1;
                        }
                        else
                        {
                            // Setting the value back to 0 also relies on the bar's Minimum being 0
                            // or less.
                            progressBar.Value = 0;
                        }
                    }

                    // The closing row is empty but has 59 styled cells, so the table frame gets a
                    // double bottom border. The cell count has to stay equal to the column count.
                    i.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    // Column 1 of the closing row uses s96, under STT. Columns 2 to 5 follow the
                    // data-row pattern, with s97 for the whole-number columns and s98 for the
                    // total area column.
                    i.WriteLine(" <Cell ss:StyleID='s96'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s97'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s97'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s97'/> ");
                    // From here to the line before s99 there are 53 s98 cells, one for each code
                    // column from 6 to 58.
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    i.WriteLine(" <Cell ss:StyleID='s98'/> ");
                    // s99 closes column 59, the notes column, with double bottom and right edges.
                    i.WriteLine(" <Cell ss:StyleID='s99'/> ");
                    i.WriteLine(" </Row> ");
                    // The empty row is a spacer between the table and the date line.
                    i.WriteLine(" <Row ss:AutoFitHeight='0'/> ");
                    // With N map sheets, the closing row is row 8 + N, the spacer is row 9 + N and
                    // this date row is row 10 + N. For 20 sheets, the date line sits on row 30.
                    i.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s65'>");
                    // The date line is a blank form to fill in by hand. It spans 30 columns.
                    i.WriteLine(" <Cell ss:MergeAcross='29' ss:StyleID='s67'><Data ss:Type='String'>              ……………….,ngày….…tháng……..năm 201……</Data></Cell> ");
                    i.WriteLine(" </Row> ");
                    i.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s68'>");
                    // There are four signature captions. With Index and MergeAcross they cover
                    // columns 1–5, 8–14, 17–23 and 26–30, leaving gaps of 2 columns between them.
                    i.WriteLine(" <Cell ss:MergeAcross='4' ss:StyleID='s70'><Data ss:Type='String'>NGƯỜI LẬP BIỂU</Data></Cell> ");
                    // Columns 31 to 59 of this row get no cell, so the four titles sit under the
                    // left half of the table.
                    i.WriteLine(" <Cell ss:Index='8' ss:MergeAcross='6' ss:StyleID='s70'><Data ss:Type='String'>THỦ TRƯỞNG ĐƠN VỊ THI CÔNG</Data></Cell> ");
                    i.WriteLine(" <Cell ss:Index='17' ss:MergeAcross='6' ss:StyleID='s70'><Data ss:Type='String'>CÔNG CHỨC ĐỊA CHÍNH CẤP XÃ</Data></Cell> ");
                    // 'TM. UBND XÃ' ends at column 30, the same column where the merged date line
                    // above ends.
                    i.WriteLine(" <Cell ss:Index='26' ss:MergeAcross='4' ss:StyleID='s70'><Data ss:Type='String'>TM. UBND XÃ</Data></Cell> ");
                    i.WriteLine(" </Row> ");
                    i.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s71'>");
                    // The column positions here must match the caption row above, so each note
                    // sits under its title.
                    i.WriteLine(" <Cell ss:MergeAcross='4' ss:StyleID='s73'><Data ss:Type='String'>(Ký, ghi rõ họ tên)</Data></Cell> ");
                    i.WriteLine(" <Cell ss:Index='8' ss:MergeAcross='6' ss:StyleID='s73'><Data ss:Type='String'>(Ký tên, đóng dấu)</Data></Cell> ");
                    i.WriteLine(" <Cell ss:Index='17' ss:MergeAcross='6' ss:StyleID='s73'><Data ss:Type='String'>(Ký, ghi rõ họ tên)</Data></Cell> ");
                    i.WriteLine(" <Cell ss:Index='26' ss:MergeAcross='4' ss:StyleID='s73'><Data ss:Type='String'>(Ký tên, đóng dấu)</Data></Cell> ");
                    i.WriteLine(" </Row> ");
                    // These six empty merged rows keep blank space below the signature titles for
                    // the signatures themselves.
                    i.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    // The six rows are 15 points each from DefaultRowHeight, 90 points in total.
                    // MergeAcross='58' keeps each one a single cell over columns 1 to 59.
                    i.WriteLine(" <Cell ss:MergeAcross='58' ss:StyleID='s75'/> ");
                    i.WriteLine(" </Row> ");
                    i.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    i.WriteLine(" <Cell ss:MergeAcross='58' ss:StyleID='s75'/> ");
                    i.WriteLine(" </Row> ");
                    i.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    i.WriteLine(" <Cell ss:MergeAcross='58' ss:StyleID='s75'/> ");
                    i.WriteLine(" </Row> ");
                    i.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    i.WriteLine(" <Cell ss:MergeAcross='58' ss:StyleID='s75'/> ");
                    i.WriteLine(" </Row> ");
                    i.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    i.WriteLine(" <Cell ss:MergeAcross='58' ss:StyleID='s75'/> ");
                    i.WriteLine(" </Row> ");
                    i.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    i.WriteLine(" <Cell ss:MergeAcross='58' ss:StyleID='s75'/> ");
                    i.WriteLine(" </Row> ");
                    // The table closes after 18 + N rows. With N = 9982 map sheets, the row count
                    // reaches exactly the 10000 declared as ExpandedRowCount.
                    i.WriteLine("</Table>");

                    // Page setup prints the sheet in landscape with narrow margins.
                    i.WriteLine("<WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                    i.WriteLine("<PageSetup>");
                    i.WriteLine("<Layout x:Orientation='Landscape'/> ");
                    // Header and footer margins of 0 reserve no space for page headers or footers.
                    // The PageMargins values on the next line are in inches.
                    i.WriteLine("<Header x:Margin='0'/> ");
                    i.WriteLine("<Footer x:Margin='0'/> ");
                    i.WriteLine(" <PageMargins x:Bottom='0.5' x:Left='0.6' x:Right='0.3' x:Top='0.5'/> ");
                    i.WriteLine("</PageSetup>");
                    // Unsynced, the printer block, the paper size and the two 600 resolution
                    // values are print settings written as fixed values. They do not change any
                    // cell.
                    i.WriteLine(" <Unsynced/> ");
                    i.WriteLine(" <Print>");
                    i.WriteLine("  <ValidPrinterInfo/> ");
                    i.WriteLine("  <PaperSizeIndex>8</PaperSizeIndex>");
                    i.WriteLine("  <HorizontalResolution>600</HorizontalResolution>");
                    i.WriteLine("  <VerticalResolution>600</VerticalResolution>");
                    i.WriteLine(" </Print>");
                    // Selected marks this worksheet as the selected tab when the file opens. It is
                    // the only worksheet in this workbook.
                    i.WriteLine(" <Selected/> ");
                    // With DoNotDisplayZeros, any 0 value shows as blank, just like the empty
                    // cells written for missing codes.
                    i.WriteLine(" <DoNotDisplayZeros/> ");
                    // The pane settings only choose which cell is active when the sheet opens.
                    // They hold no data.
                    i.WriteLine(" <Panes>");
                    i.WriteLine("  <Pane>");
                    i.WriteLine("   <Number>3</Number>");
                    i.WriteLine("   <ActiveRow>15</ActiveRow>");
                    i.WriteLine("   <ActiveCol>6</ActiveCol>");
                    i.WriteLine("  </Pane>");
                    i.WriteLine(" </Panes>");
                    i.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                    i.WriteLine("  <ProtectScenarios>False</ProtectScenarios>");
                    i.WriteLine(" </WorksheetOptions>");
                    i.WriteLine(" </Worksheet>");
                    // The root element closes last. Any text written after it would make the
                    // document invalid XML.
                    i.WriteLine("</Workbook>");
                    // The writer is closed only on this success path. Closing flushes the buffered
                    // text, so if an exception happens earlier the file is left incomplete and the
                    // handle stays open until finalization.
                    i.Close();
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
                // Only the message text is shown, and the exception is not rethrown, so the caller
                // returns normally whether or not a file was written. With no map sheets, no
                // message appears at all.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // This runs on every path out of the try, including the no-sheet branch and after
                // the message box closes. The thread's culture is therefore back to the caller's
                // before the method returns.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
