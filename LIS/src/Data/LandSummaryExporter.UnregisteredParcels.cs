/*
 * Builds the spreadsheet as plain text through one StreamWriter, in the order the format needs:
 * workbook properties and the style table, then the worksheet with a fixed title block, one block
 * per page number, and finally the worksheet options and closing tags. Cells refer to styles only
 * by ID, so the style table must declare every ID the rows use. The page range is read from the
 * whole table first, and Loc_du_lieu is called again for each page before that page's rows are
 * read. Each block pads its body to a fixed height, so the relative formulas in its totals row
 * always reach back the same number of rows.
 */
using System;
using System.Windows.Forms;
using System.IO;
using LIS.ExcelComponents;

namespace Data
{
    partial class LandSummaryExporter
    {
        /// <summary>
        /// Writes the unregistered parcels of the current commune to a SpreadsheetML file, one
        /// printed block per value of the "Trang" column, and steps the progress bar once per page.
        /// Nothing is written when the table has no rows, and an exception ends the export with
        /// its message shown.
        /// </summary>
        public void ExportUnregisteredParcels(ProgressBar progressBar, string communeName, string districtName, string provinceName, bool showOwnerName)
        {
            // Any failure, such as a missing commune folder, a locked file or an unexpected column
            // value, ends the export here and its message is shown.
            try
            {
                // A new table object is created on every call, and its So_dong and DefaultView are
                // read over and over below, both before and after each Loc_du_lieu call.
                UnregisteredTable = new CLSXuLyBangChuaDangKy();
                // The converter turns the commune, district and province names and each owner name
                // into Unicode with ConvertToUnicode. The other column values are written as
                // stored.
                fontConverter = new FontConverter();
                // With no rows there is no first or last row to read at index 0 and So_dong - 1.
                // So the whole file, title block included, is skipped, and no file is created or
                // overwritten.
                if (UnregisteredTable.So_dong > 0)
                {
                    // The file goes to a subfolder named by strMaXa under the application folder,
                    // and its name starts with the same value. For a value of 12345 the path ends
                    // in \12345\12345DSChuaNopDonDK.xls. This StreamWriter constructor overwrites
                    // an existing file, does not create the folder, and writes UTF-8.
                    StreamWriter writer = new StreamWriter(Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + "DSChuaNopDonDK.xls");
                    // The XML declaration names no encoding, so readers take the text as UTF-8,
                    // which matches the writer. The mso-application instruction on the next line
                    // marks the text as an Excel spreadsheet despite the .xls extension.
                    writer.WriteLine("<?xml version='1.0'?>");
                    writer.WriteLine("  <?mso-application progid='Excel.Sheet'?>");
                    // The default namespace and the ss prefix name the same spreadsheet namespace,
                    // so unprefixed elements such as Row and Cell and the ss: attributes belong to
                    // it alike. The x prefix carries attributes such as x:Family, x:FullRows and
                    // x:Margin.
                    writer.WriteLine("  <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
                    writer.WriteLine("   xmlns:o='urn:schemas-microsoft-com:office:office'");
                    writer.WriteLine("   xmlns:x='urn:schemas-microsoft-com:office:excel'");
                    writer.WriteLine("   xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
                    writer.WriteLine("   xmlns:html='http://www.w3.org/TR/REC-html40'>");
                    // The document properties are fixed text, written the same on every export.
                    // None of them depends on the parcels or the parameters.
                    writer.WriteLine("  <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
                    writer.WriteLine("  <Author>Tran Lan</Author>");
                    writer.WriteLine("  <LastAuthor>Le Hoa</LastAuthor>");
                    writer.WriteLine("  <LastPrinted>2013-07-06T03:23:21Z</LastPrinted>");
                    writer.WriteLine("  <Created>2013-09-16T00:32:45Z</Created>");
                    writer.WriteLine("  <LastSaved>2014-07-06T03:24:10Z</LastSaved>");
                    writer.WriteLine("  <Company>Sample Office</Company>");
                    writer.WriteLine("  <Version>11.5606</Version>");
                    writer.WriteLine("  </DocumentProperties>");
                    // ProtectStructure set to True stops sheets being added, removed or renamed in
                    // Excel. ProtectWindows False leaves the workbook window free to move and
                    // resize.
                    writer.WriteLine("  <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
                    writer.WriteLine("  <WindowHeight>8850</WindowHeight>");
                    writer.WriteLine("  <WindowWidth>11355</WindowWidth>");
                    writer.WriteLine("  <WindowTopX>480</WindowTopX>");
                    writer.WriteLine("  <WindowTopY>60</WindowTopY>");
                    writer.WriteLine("  <ProtectStructure>True</ProtectStructure>");
                    writer.WriteLine("  <ProtectWindows>False</ProtectWindows>");
                    writer.WriteLine("  </ExcelWorkbook>");
                    // Every ss:StyleID named by a row or cell below is declared in this block.
                    // Renaming an ID here means changing each row line that uses it. The Default
                    // style gives unstyled cells the Fixed number format.
                    writer.WriteLine("  <Styles>");
                    writer.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'>");
                    writer.WriteLine("  <NumberFormat ss:Format='Fixed'/>");
                    writer.WriteLine("  </Style>");
                    // m55444622 and m55456226 are fully boxed, bold and centred. They style the
                    // Ghi chú and Thửa số header cells that are merged down over two rows.
                    writer.WriteLine("  <Style ss:ID='m55444622'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='m55456226'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    writer.WriteLine("  </Style>");
                    // m55449602 adds a size 11 bold font to the same box. It styles the merged
                    // cell that fills columns 4 to 7 of each totals row.
                    writer.WriteLine("  <Style ss:ID='m55449602'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                    writer.WriteLine("  <NumberFormat/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='m55449622'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='m55449632'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='m55449642'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                    writer.WriteLine("  <NumberFormat/>");
                    writer.WriteLine("  </Style>");
                    // s21 is a row-level style, used on the page-number row and the tall blank row
                    // under the title. Its Font element is empty, so cells there that name their
                    // own style keep that style's font.
                    writer.WriteLine("  <Style ss:ID='s21'>");
                    writer.WriteLine("  <Font/>");
                    writer.WriteLine("  </Style>");
                    // s22 and s23 split one box over the two header rows. s22 draws the left,
                    // right and top edges on the first row, and s23 the left, right and bottom
                    // edges on the second, so each stacked pair of labels reads as one boxed cell.
                    writer.WriteLine("  <Style ss:ID='s22'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s23'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    writer.WriteLine("  </Style>");
                    // s28, s36 and s37 style the three unmerged cells in columns 8 to 10 beside
                    // the first title rows. They set fonts only and draw no borders.
                    writer.WriteLine("  <Style ss:ID='s28'>");
                    writer.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    writer.WriteLine("  </Style>");
                    // s30 is the area style of the body rows: right-aligned, with the 0.0 format,
                    // so 80 shows as 80.0 and 125.4 as 125.4. It has a dotted bottom edge and
                    // solid sides, so stacked body rows look like ruled lines inside a box.
                    writer.WriteLine("  <Style ss:ID='s30'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                    writer.WriteLine("  <NumberFormat ss:Format='0.0'/>");
                    writer.WriteLine("  </Style>");
                    // s35, s40, s46, s152, s150 and s151 style the closing row under each body.
                    // They have a solid bottom and solid sides with a dotted top that meets the
                    // dotted bottom edge of the last body row.
                    writer.WriteLine("  <Style ss:ID='s35'>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:Size='11'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s36'>");
                    writer.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s37'>");
                    writer.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s40'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:Size='11'/>");
                    writer.WriteLine("  </Style>");
                    // s44 is used for the map sheet and parcel number cells. It is centred with
                    // the 0 format, so a value of 12 shows as 12 rather than in the Default
                    // style's Fixed format.
                    writer.WriteLine("  <Style ss:ID='s44'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                    writer.WriteLine("  <NumberFormat ss:Format='0'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s46'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:Size='11'/>");
                    writer.WriteLine("  <NumberFormat ss:Format='0'/>");
                    writer.WriteLine("  </Style>");
                    // s63 styles the 42-point blank merged row that ends the title block.
                    writer.WriteLine("  <Style ss:ID='s63'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    writer.WriteLine("  </Style>");
                    // s91 to s95 are the title-block and page-label styles. s92 is for the first
                    // line, s91 bold and underlined for the second, s93 for the blank third line
                    // and s95 at size 16 for the report title. s94 is the right-aligned page
                    // number with a line under it.
                    writer.WriteLine("  <Style ss:ID='s91'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    writer.WriteLine("  <Borders/>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'    ss:Underline='Single'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s92'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s93'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s94'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Top'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s95'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='16' ss:Bold='1'/>");
                    writer.WriteLine("  </Style>");
                    // s104 draws only a top edge. It is used for the merged area written under the
                    // totals row of page 1.
                    writer.WriteLine("  <Style ss:ID='s104'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  </Style>");
                    // s121 and s122 style the column-number row. The @ format keeps text such as
                    // (1) exactly as written. s122, used in columns 3 and 4, has no right edge;
                    // the next cell's left edge closes those boxes.
                    writer.WriteLine("  <Style ss:ID='s121'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    writer.WriteLine("  <NumberFormat ss:Format='@'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s122'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    writer.WriteLine("  <NumberFormat ss:Format='@'/>");
                    writer.WriteLine("  </Style>");
                    // s123 and s149 are the text body styles, with the same dotted bottom edge as
                    // s30 and s44. s149 aligns the owner name left, and s123 centres the use
                    // purpose, the user type and the empty note column.
                    writer.WriteLine("  <Style ss:ID='s123'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                    writer.WriteLine("  <NumberFormat ss:Format='@'/>");
                    writer.WriteLine("  </Style>");
                    // s139, s141 and s142 style the totals row. s139 is the Cộng label, s141 the
                    // COUNT result with the 0 format, and s142 the area SUM, right-aligned with
                    // one decimal like the area cells above it.
                    writer.WriteLine("  <Style ss:ID='s139'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s141'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                    writer.WriteLine("  <NumberFormat ss:Format='0'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s142'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                    writer.WriteLine("  <NumberFormat ss:Format='0.0'/>");
                    writer.WriteLine("  </Style>");
                    // s143 centres the rich-text location line. s147 styles the seven spacer cells
                    // written before every page other than page 1.
                    writer.WriteLine("  <Style ss:ID='s143'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s147'>");
                    writer.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s149'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                    writer.WriteLine("  <NumberFormat ss:Format='@'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s150'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:Size='11'/>");
                    writer.WriteLine("  <NumberFormat ss:Format='@'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s151'>");
                    writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:Size='11'/>");
                    writer.WriteLine("  <NumberFormat ss:Format='@'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  <Style ss:ID='s152'>");
                    writer.WriteLine("  <Borders>");
                    writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                    writer.WriteLine("  </Borders>");
                    writer.WriteLine("  <Font ss:Size='11'/>");
                    writer.WriteLine("  <NumberFormat ss:Format='@'/>");
                    writer.WriteLine("  </Style>");
                    writer.WriteLine("  </Styles>");
                    // ExpandedColumnCount and ExpandedRowCount must be at least the columns and
                    // rows actually written, or Excel rejects the file. The first title rows are
                    // exactly 10 cells wide: one cell merged over 7 columns plus three single
                    // cells. The row count grows with each page block.
                    writer.WriteLine(" <Worksheet ss:Name='DSChuaNopDonDK' ss:Protected='0'>");
                    writer.WriteLine("  <Table ss:ExpandedColumnCount='10' ss:ExpandedRowCount='20000' x:FullColumns='1'");
                    writer.WriteLine("   x:FullRows='1'>");
                    // Only the seven report columns get fixed widths in points, with auto-fit off.
                    // The three extra title cells fall in columns 8 to 10 at Excel's default
                    // width.
                    writer.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='34.5'/>");
                    writer.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='40.5'/>");
                    writer.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='69'/>");
                    writer.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='58.5'/>");
                    writer.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='121.5'/>");
                    writer.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='57'/>");
                    writer.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='105'/>");
                    // Each title row starts with a cell merged over seven columns (MergeAcross='6'
                    // adds six columns to the first), so its text is centred over the report's
                    // full width.
                    writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                    writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s92'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>");
                    writer.WriteLine("    <Cell ss:StyleID='s36'/>");
                    writer.WriteLine("    <Cell ss:StyleID='s36'/>");
                    writer.WriteLine("    <Cell ss:StyleID='s36'/>");
                    writer.WriteLine("   </Row>");
                    writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25'>");
                    writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s91'><Data ss:Type='String'>Độc lập - Tự do - hạnh phúc</Data></Cell>");
                    writer.WriteLine("    <Cell ss:StyleID='s37'/>");
                    writer.WriteLine("    <Cell ss:StyleID='s37'/>");
                    writer.WriteLine("    <Cell ss:StyleID='s37'/>");
                    writer.WriteLine("   </Row>");
                    writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.25'>");
                    writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s93'/>");
                    writer.WriteLine("    <Cell ss:StyleID='s28'/>");
                    writer.WriteLine("    <Cell ss:StyleID='s28'/>");
                    writer.WriteLine("    <Cell ss:StyleID='s28'/>");
                    writer.WriteLine("   </Row>");
                    writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='21.75'>");
                    writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s95'><Data ss:Type='String'>DANH SÁCH CÁC THỬA ĐẤT CHƯA ĐĂNG KÝ</Data></Cell>");
                    writer.WriteLine("   </Row>");
                    writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='21'>");
                    // The Data element is put in the HTML namespace so the <B> tags inside it are
                    // read as bold runs, not literal text. The three names are each converted with
                    // ConvertToUnicode and joined by commas after the word Tại.
                    writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s143'><ss:Data ss:Type='String'");
                    writer.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>Tại " + fontConverter.ConvertToUnicode(communeName) + "</B>, <B>" + fontConverter.ConvertToUnicode(districtName) + "</B>, <B>" + fontConverter.ConvertToUnicode(provinceName) + "</B></ss:Data></Cell>");
                    writer.WriteLine("   </Row>");
                    // With this blank row the title block is six rows high. Page 1 follows it with
                    // no spacer.
                    writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='42' ss:StyleID='s21'>");
                    writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s63'/>");
                    writer.WriteLine("   </Row>");

                    // The range is read before any Loc_du_lieu call, from the first and last rows
                    // of the view, so the view's order sets both ends. With a first row on page 1
                    // and a last row on page 4, blocks are written for pages 1, 2, 3 and 4,
                    // including any page in between that has no parcels.
                    int lastPage = Convert.ToInt32(UnregisteredTable.DefaultView[UnregisteredTable.So_dong - 1]["Trang"]);
                    // int.Parse needs the first row's Trang text to be a whole number. An empty
                    // value throws, and the export ends in the catch below.
                    for (int page = int.Parse(UnregisteredTable.DefaultView[0]["Trang"].ToString()); page <= lastPage; page++)
                    {
                        // Loc_du_lieu receives a condition such as "Trang = 3", and So_dong and
                        // DefaultView are read again after it for this page's rows. lastPage was
                        // taken before the first such call, so later calls do not move the end of
                        // the loop.
                        UnregisteredTable.Loc_du_lieu("Trang = " + page);
                        // Page 1 sits directly under the title block. Every other page number,
                        // including a first page numbered above 1, gets an empty row and a row of
                        // seven s147 cells to part it from the block above.
                        if (page != 1)
                        {
                            writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15'/>");
                            writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15'>");
                            writer.WriteLine("    <Cell ss:StyleID='s147'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s147'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s147'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s147'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s147'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s147'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s147'/>");
                            writer.WriteLine("   </Row>");
                        }
                        // The page label is merged over the seven columns, and its s94 bottom edge
                        // sits right on top of the header box. For page 3 the cell reads Trang số:
                        // 3.
                        writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25' ss:StyleID='s21'>");
                        writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s94'><Data ss:Type='String'>Trang số: " + page + "</Data></Cell>");
                        writer.WriteLine("   </Row>");
                        // The header takes two rows. Thửa số in column 2 and Ghi chú in column 7
                        // are merged down one row, while the other columns split their labels over
                        // both rows, such as Tờ bản above đồ.
                        writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        writer.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Tờ bản</Data></Cell>");
                        writer.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m55456226'><Data ss:Type='String'>Thửa số</Data></Cell>");
                        writer.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Diện tích</Data></Cell>");
                        writer.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Mục đích</Data></Cell>");
                        writer.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Họ tên chủ</Data></Cell>");
                        writer.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Đối tượng</Data></Cell>");
                        writer.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m55444622'><Data ss:Type='String'>Ghi chú</Data></Cell>");
                        writer.WriteLine("   </Row>");
                        writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        writer.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>đồ</Data></Cell>");
                        // ss:Index='3' skips column 2, which is still covered by the Thửa số cell
                        // merged down from the row above. Without it this cell would fall into
                        // column 2 and every later label would move one column right. No cell is
                        // written for column 7, which the merged Ghi chú cell covers.
                        writer.WriteLine("    <Cell ss:Index='3' ss:StyleID='s23'><ss:Data ss:Type='String'");
                        // The unit is rich text in the HTML namespace, so the 2 of m² can be set
                        // as superscript with <Sup>.
                        writer.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                        writer.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>sử dụng</Data></Cell>");
                        writer.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>sử dụng đất</Data></Cell>");
                        writer.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>sử dụng</Data></Cell>");
                        writer.WriteLine("   </Row>");
                        // The numbered row labels the seven columns (1) to (7) and closes the
                        // header box with its bottom edges. Body rows start right after it.
                        writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        writer.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String'>(1)</Data></Cell>");
                        writer.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String'>(2)</Data></Cell>");
                        writer.WriteLine("    <Cell ss:StyleID='s122'><Data ss:Type='String'>(3)</Data></Cell>");
                        writer.WriteLine("    <Cell ss:StyleID='s122'><Data ss:Type='String'>(4)</Data></Cell>");
                        writer.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String'>(5)</Data></Cell>");
                        writer.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String'>(6)</Data></Cell>");
                        writer.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String'>(7)</Data></Cell>");
                        writer.WriteLine("   </Row>");
                        // Writes one row per parcel on this page. Map sheet, parcel number and
                        // area are emitted as Number cells. The area is converted with the invariant
                        // culture, the others with the default string conversion. Those values must
                        // render as plain digits with a point as the decimal separator, or Excel
                        // will refuse the cell.
                        for (int row = 0; row <= UnregisteredTable.So_dong - 1; row++)
                        {
                            // Each body row writes exactly seven cells in column order, with the
                            // same styles as the padding rows below, so real and blank rows line
                            // up.
                            writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.9375'>");
                            writer.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='Number'>" + UnregisteredTable.DefaultView[row]["ToBanDo"] + "</Data></Cell>");
                            writer.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='Number'>" + UnregisteredTable.DefaultView[row]["ThuaSo"] + "</Data></Cell>");
                            writer.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='Number'>" + Convert.ToString(UnregisteredTable.DefaultView[row]["DienTich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                            // The use purpose is written as text exactly as stored, without
                            // ConvertToUnicode or any escaping.
                            writer.WriteLine("    <Cell ss:StyleID='s123'><Data ss:Type='String'>" + UnregisteredTable.DefaultView[row]["MDSuDung"] + "</Data></Cell>");
                            // When owner names are hidden, the cell is still written empty. Column
                            // 5 keeps its s149 borders, and the next two cells stay in columns 6
                            // and 7.
                            if (showOwnerName)
                            {
                                // The name is family and given name joined by a space and
                                // converted to Unicode. Then & becomes &amp;, and < and > become
                                // spaces, so none of them is read as markup. For example, X & Y<Z>
                                // is written as X &amp; Y Z followed by a space.
                                writer.WriteLine("    <Cell ss:StyleID='s149'><Data ss:Type='String'>" + fontConverter.ConvertToUnicode(UnregisteredTable.DefaultView[row]["Ho"] + " " + UnregisteredTable.DefaultView[row]["Ten"]).Replace("&", "&amp;").Replace('<', ' ').Replace('>', ' ') + "</Data></Cell>");
                            }
                            else
                            {
                                writer.WriteLine("    <Cell ss:StyleID='s149'><Data ss:Type='String'></Data></Cell>");
                            }
                            // The user type, like the use purpose, is written as stored. The last
                            // cell of the row is the empty note column.
                            writer.WriteLine("    <Cell ss:StyleID='s123'><Data ss:Type='String'>" + UnregisteredTable.DefaultView[row]["DTSuDung"] + "</Data></Cell>");
                            writer.WriteLine("    <Cell ss:StyleID='s123'><Data ss:Type='String'></Data></Cell>");
                            writer.WriteLine("   </Row>");
                        }
                        // Page 1 pads its body to 31 rows and ends with an extra merged row. Every
                        // later page pads to 39 rows and has no such row. The totals formulas in
                        // each branch reach back over exactly the padded height.
                        if (page == 1)
                        {
                            // Example: a first page with 12 parcels gets 31 - 12 = 19 blank rows,
                            // so its body is 31 rows high. A first page with 31 or more parcels
                            // gets no padding.
                            if (UnregisteredTable.So_dong < 31)
                            {
                                for (int blank = 1; blank <= 31 - UnregisteredTable.So_dong; blank++)
                                {
                                    // Each blank row repeats the seven body styles without data,
                                    // so the ruled lines and side borders run on to the bottom of
                                    // the body.
                                    writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.9375'>");
                                    writer.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    writer.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    writer.WriteLine("    <Cell ss:StyleID='s30'/>");
                                    writer.WriteLine("    <Cell ss:StyleID='s123'/>");
                                    writer.WriteLine("    <Cell ss:StyleID='s149'/>");
                                    writer.WriteLine("    <Cell ss:StyleID='s123'/>");
                                    writer.WriteLine("    <Cell ss:StyleID='s123'/>");
                                    writer.WriteLine("   </Row>");
                                }
                            }
                            // The closing row is seven empty cells. Their dotted tops meet the
                            // last body row and their solid bottoms end the box above the totals.
                            writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.9375'>");
                            writer.WriteLine("    <Cell ss:StyleID='s35'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s40'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s46'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s152'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s150'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s151'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s151'/>");
                            writer.WriteLine("   </Row>");
                            writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.9375'>");
                            writer.WriteLine("    <Cell ss:StyleID='s139'><Data ss:Type='String'>Cộng</Data></Cell>");
                            // The formulas use R1C1 references relative to their own cell. In
                            // column 2, R[-32]C[-1]:R[-1]C[-1] covers column 1 from 32 rows up to
                            // the row just above: the closing row plus a 31-row body. COUNT counts
                            // only numeric cells, so blank padding is skipped, and with 12 parcels
                            // it gives 12.
                            writer.WriteLine("    <Cell ss:StyleID='s141' ss:Formula='=COUNT(R[-32]C[-1]:R[-1]C[-1])'><Data");
                            writer.WriteLine("      ss:Type='Number'>31</Data></Cell>");
                            // The SUM sits in column 3, the area column, and C with no offset
                            // keeps it in that column over the same 32 rows. Empty padding cells
                            // and the empty closing row add nothing to the total.
                            writer.WriteLine("    <Cell ss:StyleID='s142' ss:Formula='=SUM(R[-32]C:R[-1]C)'><Data");
                            writer.WriteLine("      ss:Type='Number'>1</Data></Cell>");
                            // The merged cell fills columns 4 to 7 (MergeAcross='3' adds three
                            // columns), so the totals row spans the same boxed width as the body.
                            writer.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='m55449602'><Data ss:Type='String'></Data></Cell>");
                            writer.WriteLine("   </Row>");
                            // MergeDown='1' makes this merged area cover the next row as well. On
                            // a following page that row is the empty spacer row at the start of
                            // its block, which has no cells of its own.
                            writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.25'>");
                            writer.WriteLine("    <Cell ss:MergeAcross='6' ss:MergeDown='1' ss:StyleID='s104'/>");
                            writer.WriteLine("   </Row>");
                        }

                        else
                        {
                            // On later pages padding is added when the view has no rows or when
                            // its last row's Trang equals the current page. When Loc_du_lieu
                            // leaves only this page's rows in the view, the second test holds
                            // whenever there is a row.
                            if (UnregisteredTable.So_dong == 0 || page == Convert.ToInt32(UnregisteredTable.DefaultView[UnregisteredTable.So_dong - 1]["Trang"]))
                            {
                                // Example: a page with 25 parcels gets 39 - 25 = 14 blank rows,
                                // making a 39-row body. A page with 39 or more parcels gets none.
                                if (UnregisteredTable.So_dong < 39)
                                {
                                    for (int pad = 1; pad <= 39 - UnregisteredTable.So_dong; pad++)
                                    {
                                        writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.9375'>");
                                        writer.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        writer.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        writer.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        writer.WriteLine("    <Cell ss:StyleID='s123'/>");
                                        writer.WriteLine("    <Cell ss:StyleID='s149'/>");
                                        writer.WriteLine("    <Cell ss:StyleID='s123'/>");
                                        writer.WriteLine("    <Cell ss:StyleID='s123'/>");
                                        writer.WriteLine("   </Row>");
                                    }
                                }
                            }
                            // Later pages close with the same seven-cell row as page 1, but no
                            // merged row follows their totals. The next page's two spacer rows
                            // come directly after.
                            writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.9375'>");
                            writer.WriteLine("    <Cell ss:StyleID='s35'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s40'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s46'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s152'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s150'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s151'/>");
                            writer.WriteLine("    <Cell ss:StyleID='s151'/>");
                            writer.WriteLine("   </Row>");
                            writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.9375'>");
                            writer.WriteLine("    <Cell ss:StyleID='s139'><Data ss:Type='String'>Cộng</Data></Cell>");
                            // These are the same formulas as on page 1, with the window widened to
                            // 40 rows: the closing row plus a 39-row body. Counted from the totals
                            // row, R[-40] is the first body row when the body is exactly 39 rows
                            // high.
                            writer.WriteLine("    <Cell ss:StyleID='s141' ss:Formula='=COUNT(R[-40]C[-1]:R[-1]C[-1])'><Data");
                            writer.WriteLine("      ss:Type='Number'>31</Data></Cell>");
                            writer.WriteLine("    <Cell ss:StyleID='s142' ss:Formula='=SUM(R[-40]C:R[-1]C)'><Data");
                            writer.WriteLine("      ss:Type='Number'>1</Data></Cell>");
                            writer.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='m55449602'><Data ss:Type='String'></Data></Cell>");
                            writer.WriteLine("   </Row>");
                        }
                        // The bar moves one step per page block, not per parcel. Once Value
                        // reaches 100 it is set back to 0 instead of increased, so it stays within
                        // a 0 to 100 range however many pages there are.
                        if (progressBar.Value < 100)
                            progressBar.Value = progressBar.Value + 1;
                        else
                            progressBar.Value = 0;

                    }

                    // The Table is closed before WorksheetOptions, which belongs inside the
                    // Worksheet element. The Worksheet and Workbook tags are closed last, in
                    // reverse order of opening.
                    writer.WriteLine("    </Table>");
                    writer.WriteLine("    <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                    writer.WriteLine("     <PageSetup>");
                    writer.WriteLine("      <Header x:Margin='0'/>");
                    writer.WriteLine("      <Footer x:Margin='0'/>");
                    // Page margins are in inches, and the header and footer margins are zero.
                    writer.WriteLine("      <PageMargins x:Bottom='0.5' x:Left='0.7' x:Right='0.4' x:Top='0.8'/>");
                    writer.WriteLine("     </PageSetup>");
                    writer.WriteLine("     <Print>");
                    writer.WriteLine("     <ValidPrinterInfo/>");
                    writer.WriteLine("     <PaperSizeIndex>9</PaperSizeIndex>");
                    writer.WriteLine("      <HorizontalResolution>300</HorizontalResolution>");
                    writer.WriteLine("      <VerticalResolution>300</VerticalResolution>");
                    writer.WriteLine("    </Print>");
                    // Zoom is the sheet's display zoom in percent. Selected marks this worksheet
                    // as the selected sheet when the workbook opens.
                    writer.WriteLine("    <Zoom>115</Zoom>");
                    writer.WriteLine("    <Selected/>");
                    writer.WriteLine("    <Panes>");
                    writer.WriteLine("     <Pane>");
                    writer.WriteLine("      <Number>3</Number>");
                    writer.WriteLine("      <ActiveRow>10</ActiveRow>");
                    writer.WriteLine("     </Pane>");
                    writer.WriteLine("    </Panes>");
                    // These settings matter once the sheet is protected in Excel. Objects and
                    // scenarios stay unprotected, and formatting cells, resizing columns and rows,
                    // and sorting remain allowed.
                    writer.WriteLine("    <ProtectObjects>False</ProtectObjects>");
                    writer.WriteLine("    <ProtectScenarios>False</ProtectScenarios>");
                    writer.WriteLine("    <AllowFormatCells/>");
                    writer.WriteLine("    <AllowSizeCols/>");
                    writer.WriteLine("     <AllowSizeRows/>");
                    writer.WriteLine("     <AllowSort/>");
                    writer.WriteLine("    </WorksheetOptions>");
                    writer.WriteLine("   </Worksheet>");
                    writer.WriteLine("  </Workbook>");
                    // Close flushes the buffered text and releases the file. It runs only after
                    // the last closing tag, so the file on disk is complete only once this line
                    // has run.
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Only the exception's message is shown, and nothing is rethrown. The caller gets
                // no sign of whether the export finished.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
