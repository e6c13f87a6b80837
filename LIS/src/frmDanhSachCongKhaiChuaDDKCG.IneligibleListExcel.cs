/*
 * Writes the records that fail the certificate-eligibility flag to a SpreadsheetML 2003 XML
 * workbook saved with an .xls extension, then shows a completion message. One method works in a
 * fixed order: pick the output path, write the workbook header and style table, write the title
 * rows, run one SQL query through dataProcessor, walk the rows writing paged records, and close
 * with worksheet options. chkHoGiaDinh picks households or other owners, chkMau2 picks a one-row
 * or two-row record layout, and chkNguonGoc picks full or short land-origin text. The form fields
 * sqlText, resultTable, processedCount and loadProgress are also shared with other code.
 */
namespace LIS
{
    public partial class frmDanhSachCongKhaiChuaDDKCG : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the whole file in one pass through a single StreamWriter and returns nothing; the
        /// result is the file on disk plus the message box. Every cell names a style through
        /// ss:StyleID, so each ID used in the body must exist in the style table written first. The
        /// row and cell counts per page must also match the eleven-column grid for the borders to
        /// line up.
        /// </summary>
        private void ExportIneligibleListToExcelXml() {
            // Total number of result rows. It stays 0 when the query returns no table, and the
            // loop compares the 0-based rowIndex with rowCount - 1 to detect the last record.
            int rowCount = 0;
            // Starts empty, and each of the four branches below assigns it, so the writer receives
            // one of four file names.
            string path = "";
            // chkMau3 and chkHoGiaDinh choose the file name. chkMau3 checked gives names ending in
            // 2, unchecked gives names ending in 3, and chkHoGiaDinh chooses between the
            // DSChuaDuDieuKien and ToChucChuaDuDieuKien stems. The sheet layout below is chosen by
            // chkMau2, which is read on its own and not tied to chkMau3.
            if (this.chkMau3.Checked) {
                if (this.chkHoGiaDinh.Checked) {
                    // The path nests a folder named after strMaXa under the application folder and
                    // prefixes the file name with the same code. For a code of ABC the result is
                    // StartupPath\ABC\ABCDSChuaDuDieuKien2.xls. The StreamWriter constructor does
                    // not create folders, so the ABC folder must already exist or the constructor
                    // throws DirectoryNotFoundException.
                    path = System.Windows.Forms.Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + "DSChuaDuDieuKien2.xls";
                } else {
                    path = System.Windows.Forms.Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + "ToChucChuaDuDieuKien2.xls";
                }
            } else {
                if (this.chkHoGiaDinh.Checked) {
                    path = System.Windows.Forms.Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + "DSChuaDuDieuKien3.xls";
                } else {
                    path = System.Windows.Forms.Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + "ToChucChuaDuDieuKien3.xls";
                }
            }
            // This constructor creates or overwrites the file and writes UTF-8 without a byte
            // order mark. That matches the XML declaration written next, which names no encoding
            // and so defaults to UTF-8, keeping the Vietnamese text in the cells readable. If
            // another program holds a lock on the file, the constructor throws an IOException and
            // nothing is written.
            System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(path);
            streamWriter.WriteLine("<?xml version='1.0'?> ");
            // The mso-application processing instruction tells Office that this XML is an Excel
            // spreadsheet, so Excel reads it as a workbook rather than as a plain XML document.
            streamWriter.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
            // The default namespace and the ss prefix both map to the spreadsheet schema. The x
            // and o prefixes serve attributes such as x:Family and x:FullColumns used later. The
            // html namespace serves the rich-text header cells that draw the square-metre unit.
            streamWriter.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
            streamWriter.WriteLine("  xmlns:o='urn:schemas-microsoft-com:office:office'");
            streamWriter.WriteLine("  xmlns:x='urn:schemas-microsoft-com:office:excel'");
            streamWriter.WriteLine("  xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
            streamWriter.WriteLine("  xmlns:html='http://www.w3.org/TR/REC-html40'> ");
            // Fixed document metadata. None of these values come from the data or the form, so
            // every generated file carries the same properties.
            streamWriter.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
            streamWriter.WriteLine(" <Author>John Doe</Author> ");
            streamWriter.WriteLine(" <LastAuthor>Jane Doe</LastAuthor> ");
            streamWriter.WriteLine(" <LastPrinted>2012-04-10T07:33:38Z</LastPrinted> ");
            streamWriter.WriteLine(" <Created>2006-09-16T00:32:45Z</Created> ");
            streamWriter.WriteLine(" <LastSaved>2012-04-10T07:34:39Z</LastSaved> ");
            streamWriter.WriteLine(" <Company>Example Company</Company> ");
            streamWriter.WriteLine(" <Version>12.00</Version> ");
            streamWriter.WriteLine(" </DocumentProperties>");
            // Fixed Excel window geometry. ProtectStructure set to True marks the workbook
            // structure as protected, which in Excel blocks adding, removing or renaming sheets.
            streamWriter.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
            streamWriter.WriteLine(" <WindowHeight>8850</WindowHeight> ");
            streamWriter.WriteLine(" <WindowWidth>11355</WindowWidth> ");
            streamWriter.WriteLine(" <WindowTopX>480</WindowTopX> ");
            streamWriter.WriteLine(" <WindowTopY>60</WindowTopY> ");
            streamWriter.WriteLine(" <ProtectStructure>True</ProtectStructure> ");
            streamWriter.WriteLine(" <ProtectWindows>False</ProtectWindows> ");
            streamWriter.WriteLine(" </ExcelWorkbook> ");
            // Every cell and row below refers to one of these entries by its ss:ID, so renaming or
            // deleting a style here breaks the matching ss:StyleID references. The Default style
            // applies its Fixed number format to any cell that names no style.
            streamWriter.WriteLine(" <Styles>");
            streamWriter.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
            streamWriter.WriteLine(" <NumberFormat ss:Format='Fixed'/>");
            streamWriter.WriteLine(" </Style>");
            // m38044096 and m38044196 style the name and address header cells, which use MergeDown
            // to span both header rows. They draw all four borders and center text both ways, so
            // each merged block reads as one box.
            streamWriter.WriteLine(" <Style ss:ID='m38044096'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            // Identical to the previous style except that its bottom border has no color
            // attribute.
            streamWriter.WriteLine(" <Style ss:ID='m38044196'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='m38043912'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='m38043932'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='m38043952'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='m24576100'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            // s62 is the left-aligned, wrapping style of the district heading in the first title
            // row. Protected='0' leaves that cell unlocked if sheet protection is applied.
            streamWriter.WriteLine(" <Style ss:ID='s62'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/>");
            streamWriter.WriteLine(" <Borders/>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'/>");
            streamWriter.WriteLine(" <Protection ss:Protected='0'/>");
            streamWriter.WriteLine(" </Style>");
            // s65 and s69 center the two lines of the national heading on the right of the title
            // rows; s69 adds a single underline to the second line.
            streamWriter.WriteLine(" <Style ss:ID='s65'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Borders/>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s66'>");
            streamWriter.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Borders/>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s67'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/>");
            streamWriter.WriteLine(" <Borders/>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s69'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Borders/>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1' ss:Underline='Single'/>");
            streamWriter.WriteLine(" </Style>");
            // s71 and s66 style the unmerged filler cells at the right end of the title rows. They
            // carry no text and only extend the row to the declared column count.
            streamWriter.WriteLine(" <Style ss:ID='s71'>");
            streamWriter.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            // s72 and s74 are filler styles for the document-number row and carry no text.
            streamWriter.WriteLine(" <Style ss:ID='s72'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/>");
            streamWriter.WriteLine(" <Borders/>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1' ss:Underline='Single'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s74'>");
            streamWriter.WriteLine(" <Alignment ss:Vertical='Bottom' ss:WrapText='1'/>");
            streamWriter.WriteLine(" <Borders/>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s75'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Borders/>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s77'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s78'>");
            streamWriter.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            // s81 is applied as a whole-row style to the address row and to the spacer and
            // page-number rows of each page header. The cells in those rows still name their own
            // styles.
            streamWriter.WriteLine(" <Style ss:ID='s81'>");
            streamWriter.WriteLine(" <Font ss:FontName='Arial'/>");
            streamWriter.WriteLine(" </Style>");
            // s83 centers the two bold subtitle rows that follow the main heading.
            streamWriter.WriteLine(" <Style ss:ID='s83'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            // s85 styles the empty merged spacer cell that opens each page header.
            streamWriter.WriteLine(" <Style ss:ID='s85'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders/>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
            streamWriter.WriteLine(" </Style>");
            // s87 right-aligns the page-number text at the top of its cell and draws a solid line
            // under it, just above the column header of each page.
            streamWriter.WriteLine(" <Style ss:ID='s87'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Top'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
            streamWriter.WriteLine(" </Style>");
            // s95 is the address column of the data rows: solid left and right borders with a
            // dotted bottom. Stacked records are therefore separated by dotted lines while the
            // vertical column lines stay continuous.
            streamWriter.WriteLine(" <Style ss:ID='s95'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='10'/>");
            streamWriter.WriteLine(" <NumberFormat/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s107'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" <NumberFormat/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s108'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" <NumberFormat ss:Format='0.0'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s109'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" <NumberFormat ss:Format='0.0'/>");
            streamWriter.WriteLine(" </Style>");
            // s139 is the bold, underlined, wrapping style of the ward-name cell in the second
            // title row.
            streamWriter.WriteLine(" <Style ss:ID='s139'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/>");
            streamWriter.WriteLine(" <Borders/>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1' ss:Underline='Single'/>");
            streamWriter.WriteLine(" </Style>");
            // s145 centers the address line that follows the subtitle rows.
            streamWriter.WriteLine(" <Style ss:ID='s145'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s146'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Italic='1'/>");
            streamWriter.WriteLine(" </Style>");
            // s153, s154 and s165 to s168 repeat the border pattern of s95 and differ only in
            // alignment, font size and number format. s165 uses format '0' for the map-sheet
            // number. s167 and s168 use '0.0', so an area of 1234.56 shows as 1234.6 while the
            // cell keeps the full value.
            streamWriter.WriteLine(" <Style ss:ID='s153'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='10'/>");
            streamWriter.WriteLine(" <NumberFormat/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s154'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
            streamWriter.WriteLine(" <NumberFormat/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s165'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
            streamWriter.WriteLine(" <NumberFormat ss:Format='0'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s166'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
            streamWriter.WriteLine(" <NumberFormat/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s167'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
            streamWriter.WriteLine(" <NumberFormat ss:Format='0.0'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s168'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='10'/>");
            streamWriter.WriteLine(" <NumberFormat ss:Format='0.0'/>");
            streamWriter.WriteLine(" </Style>");
            // s175 to s177 draw only a top border. They fill the last closing row of each page, so
            // that border closes the table under the dotted separators of the data rows. s177
            // keeps the right alignment and '0.0' format of the area columns.
            streamWriter.WriteLine(" <Style ss:ID='s175'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s176'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" <NumberFormat/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s177'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" <NumberFormat ss:Format='0.0'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s178'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Top'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
            streamWriter.WriteLine(" </Style>");
            // s179 and s181 to s186 are the pieces of the two-row column header. Top-row cells
            // draw top, left and right edges, and second-row cells draw bottom, left and right
            // edges, so each pair of stacked cells reads as one bordered heading.
            streamWriter.WriteLine(" <Style ss:ID='s179'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s181'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s182'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s183'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s184'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s186'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            // s187 wraps the long merged start-date heading of the two-row layout, whose column is
            // narrower than the label.
            streamWriter.WriteLine(" <Style ss:ID='s187'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
            streamWriter.WriteLine(" <NumberFormat/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" <Style ss:ID='s188'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            streamWriter.WriteLine(" <Borders>");
            streamWriter.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            streamWriter.WriteLine(" ss:Color='#000000'/>");
            streamWriter.WriteLine(" </Borders>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            // s189 is the 14-point bold style of the main list heading.
            streamWriter.WriteLine(" <Style ss:ID='s189'>");
            streamWriter.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            streamWriter.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/>");
            streamWriter.WriteLine(" </Style>");
            streamWriter.WriteLine(" </Styles>");
            // First half of the two-line subtitle; the second half is written as its own merged
            // row two rows later.
            string title = "Các trường hợp chưa đủ điều kiện cấp Giấy chứng nhận quyền sử dụng đất,";
            streamWriter.WriteLine(" <Worksheet ss:Name='DSDuDKCapGiay'>");
            // ExpandedColumnCount and ExpandedRowCount bound the table. Excel rejects a file whose
            // rows or cells go past them, so the row bound is set far above any expected record
            // count. The widest title rows use 14 cells, which meets the column bound exactly.
            streamWriter.WriteLine(" <Table ss:ExpandedColumnCount='14' ss:ExpandedRowCount='9999999' x:FullColumns='1'");
            streamWriter.WriteLine("  x:FullRows='1' ss:DefaultRowHeight='15'>");
            // Both branches define eleven columns. The one-row layout widens the fourth (address)
            // column to 258.75 points because that layout appends formattedAddress to each
            // address. The two-row layout narrows it and uses its last two columns for the start
            // date and the land origin.
            if (this.chkMau2.Checked) {
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='27.75'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='99'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='29.25'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='258.75'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.5'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='41.25'/>");
                // Span='1' applies this width to two columns, the seventh and the eighth, which is
                // why the next entry names Index='9' explicitly.
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='32' ss:Span='1'/>");
                streamWriter.WriteLine(" <Column ss:Index='9' ss:AutoFitWidth='0' ss:Width='50.5'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='31.25'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.5'/>");
            } else {
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='27.75'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='99'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='29.25'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='165.75'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='33'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='31'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.25'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='32.25'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.75'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='61.5'/>");
                streamWriter.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='120.25'/>");
            }
            // Each title row covers eleven table columns, four for the left block and seven for
            // the right, then three unmerged styled cells that fill the row up to the 14 declared
            // columns. MergeAcross counts the extra cells, so '3' covers four columns and '6'
            // covers seven.
            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.25'>");
            // districtTitle is passed through fontConverter.ConvertToUnicode, then upper-cased and
            // appended to the fixed prefix. ToUpper follows the current culture's casing rules.
            streamWriter.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s62'><Data ss:Type='String'>ỦY BAN NHÂN DÂN " + this.fontConverter.ConvertToUnicode(this.districtTitle).ToUpper() + "</Data></Cell>");
            streamWriter.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s65'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>");
            streamWriter.WriteLine(" <Cell ss:StyleID='s66'/>");
            streamWriter.WriteLine(" <Cell ss:StyleID='s66'/>");
            streamWriter.WriteLine(" <Cell ss:StyleID='s66'/>");
            streamWriter.WriteLine(" </Row>");
            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.25'>");
            // The ward name is upper-cased and padded with spaces on both sides. The padding moves
            // it inside the left-aligned s139 cell without changing the merge.
            streamWriter.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s139'><Data ss:Type='String'>                " + this.WardName.ToUpper() + "              </Data></Cell>");
            streamWriter.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s69'><Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>");
            streamWriter.WriteLine(" <Cell ss:StyleID='s71'/>");
            streamWriter.WriteLine(" <Cell ss:StyleID='s71'/>");
            streamWriter.WriteLine(" <Cell ss:StyleID='s71'/>");
            streamWriter.WriteLine(" </Row>");
            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.25'>");
            // The document-number row holds fixed text with blank gaps; no number is taken from
            // the data. The remaining cells only apply styles so the row spans the same columns as
            // the rows above.
            streamWriter.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s75'><Data ss:Type='String'>                   Số:              /DSTB-</Data></Cell>");
            streamWriter.WriteLine(" <Cell ss:StyleID='s72'/>");
            streamWriter.WriteLine(" <Cell ss:StyleID='s72'/>");
            streamWriter.WriteLine(" <Cell ss:StyleID='s74'/>");
            streamWriter.WriteLine(" <Cell ss:StyleID='s69'/>");
            streamWriter.WriteLine(" <Cell ss:StyleID='s69'/>");
            streamWriter.WriteLine(" <Cell ss:StyleID='s69'/>");
            streamWriter.WriteLine(" <Cell ss:StyleID='s69'/>");
            streamWriter.WriteLine(" <Cell ss:StyleID='s71'/>");
            streamWriter.WriteLine(" <Cell ss:StyleID='s71'/>");
            streamWriter.WriteLine(" <Cell ss:StyleID='s71'/>");
            streamWriter.WriteLine(" </Row>");
            // MergeAcross='10' spans all eleven table columns, so this heading and the subtitle
            // rows under it are centered over the full table width.
            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
            streamWriter.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s189'><Data ss:Type='String'>DANH SÁCH CÔNG KHAI</Data></Cell>");
            streamWriter.WriteLine(" </Row>");
            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
            streamWriter.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s83'><Data ss:Type='String'>" + title + "</Data></Cell>");
            streamWriter.WriteLine(" </Row>");
            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='17.75'>");
            streamWriter.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s83'><Data ss:Type='String'>quyền sở hữu nhà ở và tài sản khác gắn liền với đất</Data></Cell>");
            streamWriter.WriteLine(" </Row>");
            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='17.0875' ss:StyleID='s81'>");
            // formattedAddress is converted to Unicode and shown after a fixed prefix. The same
            // field is appended to record addresses in the one-row layout.
            streamWriter.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s145'><Data ss:Type='String'>Tại " + this.fontConverter.ConvertToUnicode(this.formattedAddress) + "</Data></Cell>");
            streamWriter.WriteLine(" </Row>");
            // The query joins owners (a), parcels (b) and land-use types (c) through WHERE
            // conditions rather than JOIN syntax. It builds HoTen from Ho_CSD and Ten_CSD with two
            // spaces between them. The selected names are the ones the loop reads from each
            // DataRow, so a column renamed here must be renamed there too.
            this.sqlText = "SELECT a.Ma_CSD, b.ThuTuDSCDDKCG, b.TrangCDDKCG, a.TENTC, Ho_CSD & \"  \" & Ten_CSD AS HoTen, a.Ma_DTSD, NAM_SINH, b.Dia_danh, a.Dia_danhO, a.Dia_Chi, ";
            this.sqlText += " b.SH_BD, b.Dien_Tich, b.DienTichTho, b.Ma_Thua, c.MDSuDung, b.NguonGoc, b.NguonGocTat, b.ThoiDiemSuDungDat, a.Ma_Xa ";
            this.sqlText += " ,SoNha,SoPhatHanhGCN, SoGCN, LoaiDon ";
            this.sqlText += "  FROM CHUSD AS a, ThuaDat AS b, LoaiDat AS c ";
            // Abs on DN and DuDieuKienCapGiay makes a stored true of either 1 or -1 count the
            // same. A parcel appears only when DN is true and the eligibility flag is false.
            this.sqlText += " WHERE a.Ma_CSD=b.Ma_CSD AND b.MA_MDSD=c.MDSuDung AND Abs(DN)=1 AND Abs([DuDieuKienCapGiay])=0 ";
            // chkHoGiaDinh keeps owners whose Ma_DTSD is '1' or all others. The same checkbox also
            // picks the file name and the header labels, so within one run all three describe the
            // same group.
            if (this.chkHoGiaDinh.Checked) {
                this.sqlText += " and a.Ma_DTSD = '1' ";
            } else {
                this.sqlText += " and a.Ma_DTSD <> '1' ";
            }
            // Rows of one Ma_CSD must be adjacent in this order. The repeat check against previousOwnerCode in
            // the loop only compares each row with the one before it.
            this.sqlText += " order by codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8 , codeten89, Ho_CSD, a.Ma_CSD, b.Dia_danh ";
            // The result is read back from dataProcessor.oDataSet after this call, and only its
            // first table is used.
            this.dataProcessor.ConnectDB(this.sqlText);
            // When the data set holds no table, the loop is skipped. The file still receives its
            // closing table, options and workbook tags, so it opens with only the title rows.
            if (this.dataProcessor.oDataSet.Tables.Count > 0) {
                this.resultTable = this.dataProcessor.oDataSet.Tables[0];
                // With zero rows the loop never runs, so no page header, record or closing border
                // row is written.
                rowCount = this.resultTable.Rows.Count;
                string address = "";
                string addressOverflow = "";
                string origin = "";
                // These strings are reused across iterations. addressOverflow and originOverflow
                // are reset at the start of each record, and address is reassigned from the row
                // each time. origin is reassigned and read only when chkNguonGoc is checked.
                string originOverflow = "";
                // recordsOnFirstPage is the number of records on page 1 and recordsPerLaterPage the number on each later page.
                // Page 1 holds fewer because the title rows also take space. With this box checked
                // the values are 16 and 24. With it unchecked they are 12 and 16, since each
                // record then uses two rows.
                int recordsPerLaterPage = 24;
                int recordsOnFirstPage = 16;
                if (!this.chkMau2.Checked) {
                    recordsPerLaterPage = 16;
                    recordsOnFirstPage = 12;
                }
                // positionOnPage is the 1-based position of the current record on its page. pageNumber is the
                // page number. rowIndex is the 0-based position in the whole result and is shown
                // plus one as the serial number. previousOwnerCode is the previous record's Ma_CSD.
                int positionOnPage = 1;
                int pageNumber = 1;
                string previousOwnerCode = "";
                // The initial value is never read, because the owner comparison assigns
                // isFirstRecordOfOwner on every record before it is used.
                bool isFirstRecordOfOwner = true;
                int rowIndex = 0;
                // For each record the loop writes a page header if the record opens a page, builds
                // the address and origin text, checks for a repeated owner, writes the record
                // rows, writes the closing rows if the page ends, then advances the counters and
                // the progress bar.
                foreach (System.Data.DataRow dataRow in this.resultTable.Rows) {
                    // positionOnPage returns to 1 only after a page ends, so the header is written before
                    // the first record of every page. Example with the box checked: records 1–16
                    // go on page 1, and record 17 opens page 2 with "Trang số: 2".
                    if (positionOnPage == 1) {
                        // In the one-row layout the header is a spacer row, the page-number row
                        // and a two-row column header of eleven columns. The columns are serial
                        // number, name, birth year, address, two certificate numbers, map sheet,
                        // parcel, area, residential area and use purpose. Name and address use
                        // MergeDown to fill both header rows.
                        if (this.chkMau2.Checked) {
                            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.1875' ss:StyleID='s81'>");
                            streamWriter.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s85'/>");
                            streamWriter.WriteLine(" </Row>");
                            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.25' ss:StyleID='s81'>");
                            streamWriter.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s87'><Data ss:Type='String'>Trang số: " + pageNumber + "</Data></Cell>");
                            streamWriter.WriteLine(" </Row>");
                            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Số</Data></Cell>");
                            // chkHoGiaDinh switches the name and address labels between person and
                            // organization wording, matching the Ma_DTSD filter in the query.
                            if (this.chkHoGiaDinh.Checked) {
                                streamWriter.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044196'><Data ss:Type='String'>Họ và tên</Data></Cell>");
                            } else {
                                streamWriter.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044196'><Data ss:Type='String'>Tên tổ chức</Data></Cell>");
                            }
                            streamWriter.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>Năm</Data></Cell>");
                            if (this.chkHoGiaDinh.Checked) {
                                streamWriter.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044096'><Data ss:Type='String'>Địa chỉ thường trú</Data></Cell>");
                            } else {
                                streamWriter.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044096'><Data ss:Type='String'>Địa chỉ trụ sở</Data></Cell>");
                            }
                            streamWriter.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>Số</Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Số </Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s182'><Data ss:Type='String'>Tờ</Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s182'><Data ss:Type='String'>Thửa</Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Diện tích</Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Đất ở </Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s183'><Data ss:Type='String'>Mục đích</Data></Cell>");
                            streamWriter.WriteLine(" </Row>");
                            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>TT</Data></Cell>");
                            // Index='3' and Index='5' skip the second and fourth columns, because
                            // the merged-down name and address cells from the row above already
                            // fill them. Without the jumps, every later label would shift one
                            // column to the left.
                            streamWriter.WriteLine(" <Cell ss:Index='3' ss:StyleID='s186'><Data ss:Type='String'>sinh</Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:Index='5' ss:StyleID='s186'><Data ss:Type='String'>GCN</Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>vào sổ</Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s186'><Data ss:Type='String'>bản đồ</Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s186'><Data ss:Type='String'>số</Data></Cell>");
                            // The square-metre label is rich text: the ss:Data element in the html
                            // namespace lets B, Sup and Font tags format the text, with the 2 as a
                            // superscript. The element spans two WriteLine calls, which must stay
                            // together to produce one well-formed element.
                            streamWriter.WriteLine(" <Cell ss:StyleID='s184'><ss:Data ss:Type='String'");
                            streamWriter.WriteLine("   xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s184'><ss:Data ss:Type='String'");
                            streamWriter.WriteLine("   xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>sử dụng</Data></Cell>");
                            streamWriter.WriteLine(" </Row>");
                        } else {
                            // The two-row layout drops the two certificate columns and uses its
                            // last two columns for the start date and the land origin. Both use
                            // MergeDown, so after the Index jumps the second header row fills only
                            // columns 5 to 9.
                            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='16.1875' ss:StyleID='s81'>");
                            streamWriter.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s85'/>");
                            streamWriter.WriteLine(" </Row>");
                            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.25' ss:StyleID='s81'>");
                            streamWriter.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s87'><Data ss:Type='String'>Trang số: " + pageNumber + "</Data></Cell>");
                            streamWriter.WriteLine(" </Row>");
                            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.75'>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Số</Data></Cell>");
                            if (this.chkHoGiaDinh.Checked) {
                                streamWriter.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044196'><Data ss:Type='String'>Họ và tên</Data></Cell>");
                            } else {
                                streamWriter.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044196'><Data ss:Type='String'>Tên tổ chức</Data></Cell>");
                            }
                            streamWriter.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>Năm</Data></Cell>");
                            if (this.chkHoGiaDinh.Checked) {
                                streamWriter.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044096'><Data ss:Type='String'>Địa chỉ thường trú</Data></Cell>");
                            } else {
                                streamWriter.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044096'><Data ss:Type='String'>Địa chỉ trụ sở</Data></Cell>");
                            }
                            streamWriter.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>Tờ</Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Thửa </Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s182'><Data ss:Type='String'>Diện tích</Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s182'><Data ss:Type='String'>Đất ở </Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Mục đích</Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s187'><Data ss:Type='String'>Thời điểm bắt đầu sử dụng đất</Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s188'><Data ss:Type='String'>Nguồn gốc sử dụng đất</Data></Cell>");
                            streamWriter.WriteLine(" </Row>");
                            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.75'>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>TT</Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:Index='3' ss:StyleID='s186'><Data ss:Type='String'>sinh</Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:Index='5' ss:StyleID='s186'><Data ss:Type='String'>bản đồ</Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>số</Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s186'><ss:Data ss:Type='String'");
                            streamWriter.WriteLine("   xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s186'><ss:Data ss:Type='String'");
                            streamWriter.WriteLine("   xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>sử dụng</Data></Cell>");
                            streamWriter.WriteLine(" </Row>");
                        }
                    }
                    addressOverflow = "";
                    // The residential place name from Dia_danhO is the default address. One of the
                    // three branches below then replaces or extends it.
                    address = dataRow["Dia_danhO"].ToString().Trim();
                    // When the trimmed place name equals one of four fixed spellings, the address
                    // is taken from Dia_Chi instead and may be split over two lines. Each spelling
                    // must match exactly, so any other case mix falls through to the SoNha branch.
                    // This branch never appends formattedAddress, even in the one-row layout.
                    if ((((address == "x©m canh") || (address == "X©m canh")) || (address == "X©m Canh")) || (address == "x©m Canh")) {
                        address = this.fontConverter.ConvertToUnicode(dataRow["Dia_Chi"].ToString());
                        char[] separator = new char[]
                        {
                            ' '
                        };
                        string[] addressWords = new string[0];
                        // Splitting on a single space keeps empty entries. Two spaces in a row
                        // therefore count as an extra, empty word in the word count and leave a
                        // doubled space when the words are joined back.
                        addressWords = address.Split(separator);
                        // Addresses of 8 words or fewer stay whole on the first line, and addressOverflow
                        // stays empty. Longer ones start with their first 7 words and then adjust
                        // to fit roughly 33–40 characters.
                        if (addressWords.Length > 8) {
                            // Take ten three-letter words: seven give 7×3+6 = 27 characters, below
                            // 33, so the eighth is added for 31. That is still below 33 and there
                            // are more than nine words, so the ninth is added for 35 and the tenth
                            // overflows. With ten four-letter words, seven give 34, between 33 and
                            // 40, so those seven stay and words eight to ten overflow.
                            address = addressWords[0].Trim() + " " + addressWords[1].Trim() + " " + addressWords[2].Trim();
                            address = address + " " + addressWords[3].Trim() + " " + addressWords[4].Trim();
                            address = address + " " + addressWords[5].Trim() + " " + addressWords[6].Trim();
                            if (address.Length < 33) {
                                address = address + " " + addressWords[7].Trim();
                                if (address.Length < 33) {
                                    // With exactly nine words, the ninth goes to the overflow even
                                    // when the first line is still short. Only arrays of more than
                                    // nine words get a ninth word on the first line.
                                    if (addressWords.Length > 9) {
                                        address = address + " " + addressWords[8].Trim();
                                        for (int i = 9; i < addressWords.Length; i++) {
                                            addressOverflow = addressOverflow + " " + addressWords[i].Trim();
                                        }
                                    } else {
                                        for (int i = 8; i < addressWords.Length; i++) {
                                            addressOverflow = addressOverflow + " " + addressWords[i].Trim();
                                        }
                                    }
                                } else {
                                    for (int i = 8; i < addressWords.Length; i++) {
                                        addressOverflow = addressOverflow + " " + addressWords[i].Trim();
                                    }
                                }
                            } else if (address.Length > 40) {
                                address = addressWords[0].Trim() + " " + addressWords[1].Trim() + " " + addressWords[2].Trim();
                                address = address + " " + addressWords[3].Trim() + " " + addressWords[4].Trim();
                                address = address + " " + addressWords[5].Trim();
                                for (int i = 6; i < addressWords.Length; i++) {
                                    addressOverflow = addressOverflow + " " + addressWords[i].Trim();
                                }
                            } else {
                                for (int i = 7; i < addressWords.Length; i++) {
                                    addressOverflow = addressOverflow + " " + addressWords[i].Trim();
                                }
                            }
                            // addressOverflow is written only on the second row of the layout used when the
                            // box is unchecked. The one-row layout drops it.
                            addressOverflow = addressOverflow.Trim();
                        }
                    } else if (dataRow["SoNha"].ToString().Trim() != "") {
                        if (this.chkMau2.Checked) {
                            address = this.fontConverter.ConvertToUnicode(dataRow["SoNha"].ToString().Trim() + " " + address + ", " + this.formattedAddress);
                        } else {
                            address = this.fontConverter.ConvertToUnicode(dataRow["SoNha"].ToString().Trim() + " " + address);
                        }
                    } else {
                        if (this.chkMau2.Checked) {
                            address = this.fontConverter.ConvertToUnicode(address + ", " + this.formattedAddress);
                        } else {
                            address = this.fontConverter.ConvertToUnicode(address);
                        }
                    }
                    originOverflow = "";
                    // With chkNguonGoc checked, the full NguonGoc text is converted and may be
                    // split. Otherwise the short NguonGocTat is written later and nothing is
                    // split. Only the two-row layout writes the origin column, so in the one-row
                    // layout this work does not reach the file.
                    if (this.chkNguonGoc.Checked) {
                        origin = this.fontConverter.ConvertToUnicode(dataRow["NguonGoc"].ToString());
                        char[] separator2 = new char[]
                        {
                            ' '
                        };
                        string[] originWords = new string[0];
                        // Splitting on single spaces keeps empty entries here too, so repeated
                        // spaces count toward the five-word limit.
                        originWords = origin.Split(separator2);
                        // Origin text of more than five words is split: the first five words go on
                        // the first row and the rest goes to originOverflow for the second row. Five words
                        // or fewer stay whole, and originOverflow stays empty.
                        if (originWords.Length > 5) {
                            origin = originWords[0].Trim() + " " + originWords[1].Trim() + " " + originWords[2].Trim();
                            origin = origin + " " + originWords[3].Trim() + " " + originWords[4].Trim();
                            for (int i = 5; i < originWords.Length; i++) {
                                originOverflow = originOverflow + " " + originWords[i].Trim();
                            }
                            originOverflow = originOverflow.Trim();
                        }
                    }
                    // isFirstRecordOfOwner is true for the first record of each Ma_CSD, and for the very first
                    // record because previousOwnerCode starts empty. The address overflow line is printed only
                    // when isFirstRecordOfOwner is true, so an owner's repeated parcels do not repeat it.
                    if (previousOwnerCode != dataRow["Ma_CSD"].ToString().Trim()) {
                        isFirstRecordOfOwner = true;
                    } else {
                        isFirstRecordOfOwner = false;
                    }
                    // Each record writes exactly one row in this layout and two rows in the other.
                    // The page sizes in recordsPerLaterPage and recordsOnFirstPage are counted in records, not rows.
                    if (this.chkMau2.Checked) {
                        // One-row layout: eleven cells in a single taller row, with the address
                        // column already holding the full address, since this layout has no second
                        // row.
                        streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.1575'>");
                        // The serial number comes from rowIndex, which is never reset, so
                        // numbering continues across pages instead of restarting on each page.
                        streamWriter.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='Number'>" + (rowIndex + 1) + "</Data></Cell>");
                        // SecurityElement.Escape replaces ampersands, angle brackets, quotes and
                        // apostrophes with XML entities, so a name, year or address containing
                        // them does not break the XML. The name is converted to Unicode first and
                        // then escaped.
                        streamWriter.WriteLine(" <Cell ss:StyleID='s154'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(this.fontConverter.ConvertToUnicode(dataRow["HoTen"].ToString())) + "</Data></Cell>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s154'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(dataRow["Nam_Sinh"].ToString()) + "</Data></Cell>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(address) + "</Data></Cell>");
                        // An empty or "0" release number still writes an empty cell, so the cells
                        // after it keep their columns and borders.
                        if (dataRow["SoPhatHanhGCN"].ToString() != "" && dataRow["SoPhatHanhGCN"].ToString() != "0") {
                            streamWriter.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'>" + this.fontConverter.ConvertToUnicode(dataRow["SoPhatHanhGCN"].ToString()) + "</Data></Cell>");
                        } else {
                            streamWriter.WriteLine(" <Cell ss:StyleID='s153'></Cell>");
                        }
                        // For example, SoGCN 42 becomes "CH00042". If the text does not parse as
                        // an integer, TryParse leaves certificateNumber at 0, giving "CH00000".
                        if (dataRow["SoGCN"].ToString() != "" && dataRow["SoGCN"].ToString() != "0") {
                            int certificateNumber;
                            int.TryParse(dataRow["SoGCN"].ToString(), out certificateNumber);
                            streamWriter.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'>CH" + string.Format("{0:00000}", certificateNumber) + "</Data></Cell>");
                        } else {
                            streamWriter.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'></Data></Cell>");
                        }
                        // SH_BD and Ma_Thua go into Number cells straight from ToString. s165
                        // shows the sheet number with no decimals, and s166 right-aligns the
                        // parcel number.
                        streamWriter.WriteLine(" <Cell ss:StyleID='s165'><Data ss:Type='Number'>" + dataRow["SH_BD"].ToString() + "</Data></Cell>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s166'><Data ss:Type='Number'>" + dataRow["Ma_Thua"].ToString() + "</Data></Cell>");
                        // Areas are formatted with the invariant culture, so the decimal separator
                        // is a period, as Number cells require. Under a culture such as vi-VN, a
                        // plain ToString would turn 12.5 into "12,5".
                        streamWriter.WriteLine(" <Cell ss:StyleID='s167'><Data ss:Type='Number'>" + System.Convert.ToString(dataRow["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                        // An empty or "0" residential area writes an empty styled cell, so the
                        // column keeps its borders and the row keeps eleven cells.
                        if (dataRow["DienTichTho"].ToString() != "" && dataRow["DienTichTho"].ToString() != "0") {
                            streamWriter.WriteLine(" <Cell ss:StyleID='s167'><Data ss:Type='Number'>" + System.Convert.ToString(dataRow["DienTichTho"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                        } else {
                            streamWriter.WriteLine("<Cell ss:StyleID='s167'/>");
                        }
                        // The land-use code is written as text and centered by s168.
                        streamWriter.WriteLine(" <Cell ss:StyleID='s168'><Data ss:Type='String'>" + dataRow["MDSuDung"].ToString() + "</Data></Cell>");
                        streamWriter.WriteLine(" </Row>");
                    } else {
                        // The first row carries the data. The second row continues the address
                        // (addressOverflow) and the land origin (originOverflow). Both rows must keep eleven cells so
                        // the side borders stay continuous.
                        streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='Number'>" + (rowIndex + 1) + "</Data></Cell>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s154'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(this.fontConverter.ConvertToUnicode(dataRow["HoTen"].ToString())) + "</Data></Cell>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s154'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(dataRow["Nam_Sinh"].ToString()) + "</Data></Cell>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(address) + "</Data></Cell>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='Number'>" + dataRow["SH_BD"].ToString() + "</Data></Cell>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='Number'>" + dataRow["Ma_Thua"].ToString() + "</Data></Cell>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s167'><Data ss:Type='Number'>" + System.Convert.ToString(dataRow["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                        if (dataRow["DienTichTho"].ToString() != "" && dataRow["DienTichTho"].ToString() != "0") {
                            streamWriter.WriteLine(" <Cell ss:StyleID='s167'><Data ss:Type='Number'>" + System.Convert.ToString(dataRow["DienTichTho"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                        } else {
                            streamWriter.WriteLine("<Cell ss:StyleID='s167'/>");
                        }
                        streamWriter.WriteLine(" <Cell ss:StyleID='s168'><Data ss:Type='String'>" + dataRow["MDSuDung"].ToString() + "</Data></Cell>");
                        // The start date is written as text exactly as stored, with no parsing or
                        // reformatting.
                        streamWriter.WriteLine(" <Cell ss:StyleID='s168'><Data ss:Type='String'>" + dataRow["ThoiDiemSuDungDat"].ToString() + "</Data></Cell>");
                        if (this.chkNguonGoc.Checked) {
                            streamWriter.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'>" + origin + "</Data></Cell>");
                        } else {
                            // Without chkNguonGoc the short NguonGocTat is shown, and the second
                            // row's origin cell stays empty.
                            streamWriter.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'>" + this.fontConverter.ConvertToUnicode(dataRow["NguonGocTat"].ToString()) + "</Data></Cell>");
                        }
                        streamWriter.WriteLine(" </Row>");
                        streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                        // The second row holds eleven cells: three empty, the address overflow in
                        // column 4, six empty, and the origin overflow in column 11. Writing every
                        // empty cell with its dotted-bottom style is what carries the column lines
                        // between the two rows.
                        streamWriter.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        if (isFirstRecordOfOwner) {
                            streamWriter.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(addressOverflow) + "</Data></Cell>");
                        } else {
                            streamWriter.WriteLine(" <Cell ss:StyleID='s95'></Cell>");
                        }
                        streamWriter.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        streamWriter.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        if (this.chkNguonGoc.Checked) {
                            // originOverflow is empty when the origin has five words or fewer, so
                            // the cell is written with empty data.
                            streamWriter.WriteLine(" <Cell ss:StyleID='s168'><Data ss:Type='String'>" + originOverflow + "</Data></Cell>");
                        } else {
                            streamWriter.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        }
                        streamWriter.WriteLine(" </Row>");
                    }
                    // A page closes after its recordsOnFirstPage or recordsPerLaterPage records, or at the last record of the
                    // result. The last page therefore ends with the same closing border rows even
                    // when it is short.
                    if ((positionOnPage == recordsOnFirstPage && pageNumber == 1) || (positionOnPage == recordsPerLaterPage && pageNumber > 1) || rowIndex == rowCount - 1) {
                        // The closing pair is two rows. The first repeats the data-row cell styles
                        // with no content, keeping the side borders and dotted bottom. The second
                        // uses top-border-only styles to draw the solid line that closes the table
                        // on that page.
                        if (this.chkMau2.Checked) {
                            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.1575'>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s153'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s154'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s154'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s154'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s153'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s153'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s165'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s153'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s167'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s167'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s168'/>");
                            streamWriter.WriteLine(" </Row>");
                            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.1575'>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s175'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s175'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s175'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s175'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s175'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s175'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s175'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s176'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s177'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s177'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s176'/>");
                            streamWriter.WriteLine(" </Row>");
                        } else {
                            // Same closing pair as the other layout, at the 13.7575 height of this
                            // layout's data rows.
                            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s153'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s154'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s154'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s154'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s153'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s153'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s165'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s153'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s167'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s167'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s168'/>");
                            streamWriter.WriteLine(" </Row>");
                            streamWriter.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s175'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s175'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s175'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s175'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s175'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s175'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s175'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s176'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s177'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s177'/>");
                            streamWriter.WriteLine(" <Cell ss:StyleID='s176'/>");
                            streamWriter.WriteLine(" </Row>");
                        }
                    }
                    // This check and the one below run after the closing rows, using the same
                    // conditions. Setting positionOnPage to 0 makes the increment below bring it to 1, so
                    // the next record opens a new page.
                    if (positionOnPage == recordsOnFirstPage && pageNumber == 1) {
                        positionOnPage = 0;
                        pageNumber++;
                    }
                    // This check cannot also fire on page 1, because the first check has already
                    // moved pageNumber past 1 and set positionOnPage to 0.
                    if (positionOnPage == recordsPerLaterPage && pageNumber > 1) {
                        positionOnPage = 0;
                        pageNumber++;
                    }
                    // In the two-row layout, records 1–12 fill page 1. At record 12 the first
                    // check resets positionOnPage and this increment gives 1, so record 13 opens
                    // page 2. Page 2 holds records 13–28, and record 29 opens page 3.
                    positionOnPage++;
                    // previousOwnerCode is stored after the row is written, so the repeat check compares each
                    // record only with the one just before it.
                    previousOwnerCode = dataRow["Ma_CSD"].ToString().Trim();
                    rowIndex++;
                    // processedCount is a form field and is not reset here, so it continues from
                    // its earlier value. Once it passes 100 it returns to 0 and the bar is emptied
                    // before the next step, so the bar cycles instead of showing overall progress.
                    this.processedCount++;
                    if (this.processedCount > 100) {
                        this.processedCount = 0;
                        this.loadProgress.Value = 0;
                    }
                    this.loadProgress.PerformStep();
                }
            }
            // The closing tags are written whether or not any record was, which keeps the XML well
            // formed for an empty result.
            streamWriter.WriteLine(" </Table>");
            // Page setup prints the sheet in landscape with zero header and footer margins;
            // SpreadsheetML page margins are given in inches.
            streamWriter.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
            streamWriter.WriteLine(" <PageSetup> ");
            streamWriter.WriteLine(" <Layout x:Orientation='Landscape'/>");
            streamWriter.WriteLine(" <Header x:Margin='0'/> ");
            streamWriter.WriteLine(" <Footer x:Margin='0'/> ");
            streamWriter.WriteLine(" <PageMargins x:Bottom='0.5' x:Left='0.7' x:Right='0.4' x:Top='0.5'/> ");
            streamWriter.WriteLine(" </PageSetup> ");
            // Fixed print and view settings written into every file; none of them depend on the
            // data.
            streamWriter.WriteLine(" <Unsynced/> ");
            streamWriter.WriteLine(" <Print> ");
            streamWriter.WriteLine(" <ValidPrinterInfo/> ");
            streamWriter.WriteLine(" <PaperSizeIndex>9</PaperSizeIndex> ");
            streamWriter.WriteLine(" <HorizontalResolution>300</HorizontalResolution> ");
            streamWriter.WriteLine(" <VerticalResolution>300</VerticalResolution> ");
            streamWriter.WriteLine(" </Print> ");
            streamWriter.WriteLine(" <Zoom>115</Zoom> ");
            streamWriter.WriteLine(" <Selected/> ");
            streamWriter.WriteLine(" <TopRowVisible>3</TopRowVisible> ");
            streamWriter.WriteLine(" <Panes> ");
            streamWriter.WriteLine(" <Pane> ");
            streamWriter.WriteLine(" <Number>3</Number> ");
            streamWriter.WriteLine(" <ActiveRow>1</ActiveRow> ");
            streamWriter.WriteLine(" <ActiveCol>5</ActiveCol> ");
            streamWriter.WriteLine(" </Pane> ");
            streamWriter.WriteLine(" </Panes> ");
            // These elements list the actions Excel allows on a protected sheet: formatting cells,
            // resizing rows and columns, and sorting.
            streamWriter.WriteLine(" <ProtectObjects>False</ProtectObjects> ");
            streamWriter.WriteLine(" <ProtectScenarios>False</ProtectScenarios> ");
            streamWriter.WriteLine(" <AllowFormatCells/> ");
            streamWriter.WriteLine(" <AllowSizeCols/> ");
            streamWriter.WriteLine(" <AllowSizeRows/> ");
            streamWriter.WriteLine(" <AllowSort/> ");
            streamWriter.WriteLine(" </WorksheetOptions> ");
            streamWriter.WriteLine(" </Worksheet> ");
            streamWriter.WriteLine(" </Workbook> ");
            // Close flushes the buffered text and releases the file. Until then the file on disk
            // can be incomplete and stays held by this process.
            streamWriter.Close();
            // The bar is cleared only after the file is closed, so it shows activity for the whole
            // loop.
            this.loadProgress.Value = 0;
            // The confirmation appears only after the writer is closed, so the file is complete
            // when the user sees it. The caption comes from GlobalDefining.messCaption.
            System.Windows.Forms.MessageBox.Show("Da tao xong danh sach chua du dieu kien cap giay chung nhan!", LIS.Components.GlobalDefining.messCaption);
        }
    }
}
