/*
 * Exports the parcels that have no registration application yet as a one-sheet SpreadsheetML
 * workbook, written line by line as plain text with no Excel library involved. The rows come from
 * a CLSXuLyBangChuaDangKy instance stored in the class field bangChuaDangKy. So_dong serves as the
 * row count, DefaultView gives indexed access to rows, and Loc_du_lieu narrows the view to one
 * page value at a time. The method writes fixed workbook metadata and a style table, then a title
 * block, then one block per page value (header rows, data rows, padding and a totals line), and
 * then the view and print options. The progress bar passed in moves one step per page. Exceptions
 * are shown in a message box and are not passed on to the caller.
 */
using System;
using System.Windows.Forms;
using System.IO;
using LIS.Components;
using System.Data.SQLite;
using System.Globalization;

namespace LIS.ExcelComponents
{
    partial class ExportExcel
    {
        /// <summary>
        /// Writes the unregistered-parcel list for the current commune as SpreadsheetML (Excel 2003
        /// XML) with an .xls name. The layout is one block per "Trang" page value: page 1 pads to
        /// 31 body rows and later pages pad to 39, each followed by a totals line whose formula
        /// ranges depend on those exact counts.
        /// </summary>
        public void DSChuaNopDonDK(ProgressBar prbar, string strTenXa, string strTenHuyen, string strTenTinh, bool bHienTen)
        {
            // Any exception ends the export, and its message is shown.
            try
            {
                // Creating the table object loads the parcel data. When it has no rows, nothing is
                // written and no file is created.
                bangChuaDangKy = new CLSXuLyBangChuaDangKy();
                // So_dong is read straight after the field is replaced with a new instance and
                // before this method applies any filter, so the test covers every row the new
                // instance holds. With zero rows the method returns without a file, a message or
                // any change to the progress bar.
                if (bangChuaDangKy.So_dong > 0)
                {
                    // The file goes into a folder named by the commune code under the application
                    // folder. StreamWriter does not create that folder, so a missing folder throws
                    // and the export ends with that message shown. The writer is only closed on the
                    // success path, so any exception after this line leaves the file open and
                    // partly written.
                    StreamWriter sw = new StreamWriter(Application.StartupPath + @"\" + GlobalDefining.strMaXa + @"\" + GlobalDefining.strMaXa + "DSChuaNopDonDK.xls");
                    // The XML declaration names no encoding, so readers assume UTF-8. That matches
                    // what StreamWriter(string) writes, which is UTF-8 without a byte-order mark,
                    // so the Vietnamese text further down is read back correctly. Adding an
                    // encoding attribute that differs from the writer's encoding would garble
                    // those characters.
                    sw.WriteLine("<?xml version='1.0'?>");
                    // This processing instruction lets Windows and Office hand the file to Excel
                    // even though it is XML. It is also why Excel opens the .xls name without
                    // treating the content as a binary workbook.
                    sw.WriteLine("  <?mso-application progid='Excel.Sheet'?>");
                    // The default namespace and the ss prefix are bound to the same spreadsheet
                    // namespace. As a result, unprefixed elements such as Cell and Data and
                    // prefixed ones such as ss:Data are the same element types to Excel, and the
                    // two spellings below can be mixed freely.
                    sw.WriteLine("  <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
                    sw.WriteLine("   xmlns:o='urn:schemas-microsoft-com:office:office'");
                    sw.WriteLine("   xmlns:x='urn:schemas-microsoft-com:office:excel'");
                    sw.WriteLine("   xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
                    sw.WriteLine("   xmlns:html='http://www.w3.org/TR/REC-html40'>");
                    // Author, company, timestamps and version here are fixed literals. Every
                    // export carries the same values, whoever runs it and whatever data it holds.
                    sw.WriteLine("  <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
                    sw.WriteLine("  <Author>Tran Duc</Author>");
                    sw.WriteLine("  <LastAuthor>Le Hoa</LastAuthor>");
                    sw.WriteLine("  <LastPrinted>2013-07-06T03:23:21Z</LastPrinted>");
                    sw.WriteLine("  <Created>2013-09-16T00:32:45Z</Created>");
                    sw.WriteLine("  <LastSaved>2014-07-06T03:24:10Z</LastSaved>");
                    sw.WriteLine("  <Company>ExampleSoft</Company>");
                    sw.WriteLine("  <Version>11.5606</Version>");
                    sw.WriteLine("  </DocumentProperties>");
                    // These set a fixed window size and position for the workbook and leave
                    // structure and window protection off. None of it depends on the exported
                    // data.
                    sw.WriteLine("  <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
                    sw.WriteLine("  <WindowHeight>8850</WindowHeight>");
                    sw.WriteLine("  <WindowWidth>11355</WindowWidth>");
                    sw.WriteLine("  <WindowTopX>480</WindowTopX>");
                    sw.WriteLine("  <WindowTopY>60</WindowTopY>");
                    sw.WriteLine("  <ProtectStructure>False</ProtectStructure>");
                    sw.WriteLine("  <ProtectWindows>False</ProtectWindows>");
                    sw.WriteLine("  </ExcelWorkbook>");
                    // The style IDs declared here are referenced by name from every row below.
                    // Renaming or removing one breaks every cell that uses it.
                    sw.WriteLine("  <Styles>");
                    // Default is the Normal style that the workbook's other styles are based on,
                    // and its number format is the named Fixed format. Cells below with a style of
                    // their own that sets a NumberFormat override it.
                    sw.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'>");
                    sw.WriteLine("  <NumberFormat ss:Format='Fixed'/>");
                    sw.WriteLine("  </Style>");
                    // These m-prefixed styles are bold, centred and bordered on all four sides. Of
                    // them, m55456226 and m55444622 style the header cells that merge down across
                    // both header rows, and m55449602 styles the merged blank run at the end of
                    // each totals line.
                    sw.WriteLine("  <Style ss:ID='m55444622'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='m55456226'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='m55449602'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                    sw.WriteLine("  <NumberFormat/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='m55449622'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='m55449632'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='m55449642'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                    sw.WriteLine("  <NumberFormat/>");
                    sw.WriteLine("  </Style>");
                    // s21 is applied as a row-level style (ss:StyleID on Row) to the tall spacer
                    // row under the title and to every page-number row.
                    sw.WriteLine("  <Style ss:ID='s21'>");
                    sw.WriteLine("  <Font/>");
                    sw.WriteLine("  </Style>");
                    // s22 has no bottom border and s23 has no top border. The top-row header label
                    // and the continuation written under it in the next row therefore read as one
                    // two-line cell with a single outline.
                    sw.WriteLine("  <Style ss:ID='s22'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='s23'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    sw.WriteLine("  </Style>");
                    // s28, s36 and s37 style the three unmerged cells that follow each merged
                    // title cell.
                    sw.WriteLine("  <Style ss:ID='s28'>");
                    sw.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    sw.WriteLine("  </Style>");
                    // s30 is the area column style: right aligned and shown with one decimal
                    // through the 0.0 format. Its dotted bottom border, shared by the other
                    // data-row styles, separates parcel rows with dotted lines.
                    sw.WriteLine("  <Style ss:ID='s30'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                    sw.WriteLine("  <NumberFormat ss:Format='0.0'/>");
                    sw.WriteLine("  </Style>");
                    // s35, s40 and s46 belong to the row that closes each page's body. Their
                    // dotted top border meets the dotted bottom of the last data or padding row,
                    // and their continuous bottom border draws the solid line above the totals.
                    sw.WriteLine("  <Style ss:ID='s35'>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:Size='11'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='s36'>");
                    sw.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='s37'>");
                    sw.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='s40'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:Size='11'/>");
                    sw.WriteLine("  </Style>");
                    // s44 styles the map-sheet and parcel-number cells. The 0 format shows them as
                    // whole numbers, so they do not pick up the decimals of Default's Fixed
                    // format.
                    sw.WriteLine("  <Style ss:ID='s44'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                    sw.WriteLine("  <NumberFormat ss:Format='0'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='s46'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:Size='11'/>");
                    sw.WriteLine("  <NumberFormat ss:Format='0'/>");
                    sw.WriteLine("  </Style>");
                    // s63 is used only by the merged cell of the tall empty row under the location
                    // line.
                    sw.WriteLine("  <Style ss:ID='s63'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    sw.WriteLine("  </Style>");
                    // The title lines use these styles: s92 for the first line, s91 (bold and
                    // underlined) for the second, s93 for the blank third line and s95 (the
                    // largest font) for the main heading. s94 is the right-aligned page-number
                    // label with a bottom rule.
                    sw.WriteLine("  <Style ss:ID='s91'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    sw.WriteLine("  <Borders/>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'    ss:Underline='Single'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='s92'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='s93'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='s94'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Top'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='s95'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='16' ss:Bold='1'/>");
                    sw.WriteLine("  </Style>");
                    // s104 has only a top border. It is used by the merged cell written after page
                    // 1's totals row.
                    sw.WriteLine("  <Style ss:ID='s104'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  </Style>");
                    // s121 and s122 style the column-number row. Their text format (@) keeps
                    // labels such as (1) as text. s122 lacks the right border and relies on the
                    // neighbouring cell's left border.
                    sw.WriteLine("  <Style ss:ID='s121'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    sw.WriteLine("  <NumberFormat ss:Format='@'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='s122'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                    sw.WriteLine("  <NumberFormat ss:Format='@'/>");
                    sw.WriteLine("  </Style>");
                    // s123 is the general data-cell style for text columns and for the blank cells
                    // of padding rows. Its @ format makes Excel keep the written values as text.
                    sw.WriteLine("  <Style ss:ID='s123'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                    sw.WriteLine("  <NumberFormat ss:Format='@'/>");
                    sw.WriteLine("  </Style>");
                    // s139, s141 and s142 style the totals line. s141 shows the count as a whole
                    // number. s142 shows the area sum with one decimal, right aligned, and has no
                    // left border because s141 already draws that edge.
                    sw.WriteLine("  <Style ss:ID='s139'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='s141'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                    sw.WriteLine("  <NumberFormat ss:Format='0'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='s142'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                    sw.WriteLine("  <NumberFormat ss:Format='0.0'/>");
                    sw.WriteLine("  </Style>");
                    // s143 styles the line naming the commune, district and province.
                    sw.WriteLine("  <Style ss:ID='s143'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    sw.WriteLine("  </Style>");
                    // s147 has no borders. The unbordered row that starts each later page uses it
                    // so that no grid lines show between page blocks.
                    sw.WriteLine("  <Style ss:ID='s147'>");
                    sw.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
                    sw.WriteLine("  </Style>");
                    // s149 is the left-aligned owner-column style. Data rows use it only when
                    // owner names are hidden, and padding rows use it in that column.
                    sw.WriteLine("  <Style ss:ID='s149'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                    sw.WriteLine("  <NumberFormat ss:Format='@'/>");
                    sw.WriteLine("  </Style>");
                    // s150, s151 and s152 complete the closing row after s35, s40 and s46. All of
                    // them have a dotted top and a continuous bottom, so the closing line runs
                    // unbroken across all eight columns.
                    sw.WriteLine("  <Style ss:ID='s150'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:Size='11'/>");
                    sw.WriteLine("  <NumberFormat ss:Format='@'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='s151'>");
                    sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:Size='11'/>");
                    sw.WriteLine("  <NumberFormat ss:Format='@'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  <Style ss:ID='s152'>");
                    sw.WriteLine("  <Borders>");
                    sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                    sw.WriteLine("  </Borders>");
                    sw.WriteLine("  <Font ss:Size='11'/>");
                    sw.WriteLine("  <NumberFormat ss:Format='@'/>");
                    sw.WriteLine("  </Style>");
                    sw.WriteLine("  </Styles>");
                    // The sheet name is fixed, and ss:Protected='0' leaves the sheet unprotected.
                    sw.WriteLine(" <Worksheet ss:Name='DSChuaNopDonDK' ss:Protected='0'>");
                    // ExpandedRowCount is a fixed upper bound rather than a real count, so Excel
                    // accepts however many rows the page loop writes. ExpandedColumnCount='11'
                    // must stay at least as wide as the widest row, which here is 8 columns plus
                    // merges.
                    sw.WriteLine("  <Table ss:ExpandedColumnCount='11' ss:ExpandedRowCount='20000000' x:FullColumns='1'");
                    sw.WriteLine("   x:FullRows='1'>");
                    // The eight Column elements follow the order of the data cells: map sheet,
                    // parcel, area, use purpose, owner name, user type, note and address.
                    // AutoFitWidth='0' keeps Excel from resizing them. The widest width (121.5)
                    // goes to the fifth column, which holds the owner name.
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='34.5'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='40.5'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='69'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='58.5'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='121.5'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='57'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='105'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='95'/>");
                    // Every row below sets AutoFitHeight='0' with an explicit height. Excel then
                    // keeps the written heights, so the height of each page block depends only on
                    // how many rows it contains.
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                    // The title rows merge across 7 columns (MergeAcross='6'), matching the first
                    // seven data columns. The trailing styled cells fill the remaining columns.
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s92'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s91'><Data ss:Type='String'>Độc lập - Tự do - hạnh phúc</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s37'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s37'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s37'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.25'>");
                    // This merged cell has no data and serves as an empty spacing line between the
                    // two header lines and the main heading.
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s93'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='21.75'>");
                    // Unlike the rows above, the main heading row writes only the merged cell,
                    // with no trailing cells after it.
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s95'><Data ss:Type='String'>DANH SÁCH CÁC THỬA ĐẤT CHƯA ĐĂNG KÝ</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='21'>");
                    // The ss prefix keeps Data in the spreadsheet namespace, while the default
                    // namespace switches to HTML for the element's content. Excel then reads the B
                    // tags as rich-text runs, so the three place names are bold and the separating
                    // commas stay plain.
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s143'><ss:Data ss:Type='String'");
                    // The commune, district and province names go straight into inline HTML markup
                    // without escaping. A name containing '<' or '&' would make the file
                    // unreadable as XML.
                    sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>Tại " + strTenXa + "</B>, <B>" + strTenHuyen + "</B>, <B>" + strTenTinh + "</B></ss:Data></Cell>");
                    sw.WriteLine("   </Row>");
                    // The tall empty row between the title block and the first page block is
                    // written once per file, not once per page.
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='42' ss:StyleID='s21'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s63'/>");
                    sw.WriteLine("   </Row>");

                    // Walks page numbers from the "Trang" value of the first row in the default
                    // view up to that of the last row, so the table's current sort order decides
                    // both bounds. If the view is not ordered by page, the loop can start past its
                    // end and write no pages at all. The lower bound goes through int.Parse on the
                    // string form while the upper bound uses Convert.ToInt32; both throw on a null
                    // or non-numeric page value, and the catch below then shows the exception's
                    // message.
                    for (int trang = System.Convert.ToInt32(bangChuaDangKy.DefaultView[bangChuaDangKy.So_dong - 1]["Trang"]), i = int.Parse(bangChuaDangKy.DefaultView[0]["Trang"].ToString()); i <= trang; i++)
                    {
                        // Re-filters the view to the current page. After this call, So_dong and
                        // DefaultView index only that page's rows, which is what the row loop, the
                        // padding counts and the last-page test below all rely on.
                        bangChuaDangKy.Loc_du_lieu("Trang = " + i);
                        // Every page after the first starts with a blank row and an unbordered
                        // row. These keep it visually apart from the previous page's totals line.
                        if (i != 1)
                        {
                            // Example: with rows on pages 1 to 3 sorted by page, pages 2 and 3
                            // each start with this 15-point empty row and the s147 row. If the
                            // first page value is above 1, the first block written also gets these
                            // spacer rows.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15'/>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15'>");
                            sw.WriteLine("    <Cell ss:StyleID='s147'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s147'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s147'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s147'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s147'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s147'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s147'/>");
                            sw.WriteLine("   </Row>");
                        }
                        // Each page block starts with this row, so every block carries its own
                        // page label, header and column numbers.
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25' ss:StyleID='s21'>");
                        // MergeAcross='7' spans all eight data columns, and i is written as its
                        // plain decimal form.
                        sw.WriteLine("    <Cell ss:MergeAcross='7' ss:StyleID='s94'><Data ss:Type='String'>Trang số: " + i + "</Data></Cell>");
                        sw.WriteLine("   </Row>");
                        // Each label in this first header row continues in the cell directly below
                        // it in the next row. The label text is split across the two rows, and the
                        // s22/s23 borders join the halves.
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Tờ bản</Data></Cell>");
                        // MergeDown='1' makes this header span two rows. This is why the second
                        // header row skips column 2 with ss:Index='3' and writes only five cells.
                        sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m55456226'><Data ss:Type='String'>Thửa số</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Diện tích</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Mục đích</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Họ tên chủ</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Đối tượng</Data></Cell>");
                        sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m55444622'><Data ss:Type='String'>Ghi chú</Data></Cell>");
                        sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m55444622'><Data ss:Type='String'>Địa chỉ thửa đất</Data></Cell>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        // Only five cells are written here: column 1, then columns 3 to 6. Columns
                        // 2, 7 and 8 are occupied by the cells merged down from the row above.
                        sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>đồ</Data></Cell>");
                        // Index 3 jumps over the cell merged down from the row above. Removing it
                        // shifts every later header one column to the left.
                        sw.WriteLine("    <Cell ss:Index='3' ss:StyleID='s23'><ss:Data ss:Type='String'");
                        // As in the location line, the HTML default namespace lets Excel render
                        // Sup as superscript, so the unit shows as a squared metre inside bold
                        // parentheses.
                        sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>sử dụng</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>sử dụng đất</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>sử dụng</Data></Cell>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        // The column-number row labels the eight columns (1) to (8) in the same
                        // order as the data cells below.
                        sw.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String'>(1)</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String'>(2)</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s122'><Data ss:Type='String'>(3)</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s122'><Data ss:Type='String'>(4)</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String'>(5)</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String'>(6)</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String'>(7)</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String'>(8)</Data></Cell>");
                        sw.WriteLine("   </Row>");
                        // Rows are written in the filtered view's current order. Each one produces
                        // exactly eight cells, and the padding and totals rows depend on that
                        // width.
                        for (int j = 0; j < bangChuaDangKy.So_dong; j++)
                        {
                            // Data rows on every page use height 16.1775, the same as page 1's
                            // padding rows.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.1775'>");
                            // Map sheet, parcel number and area are written as Number cells using
                            // the default string form of the value. A null value gives an empty
                            // Number cell. The area is written with the invariant culture so
                            // that Excel reads it as a number.
                            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='Number'>" + bangChuaDangKy.DefaultView[j]["ToBanDo"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='Number'>" + bangChuaDangKy.DefaultView[j]["ThuaSo"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='Number'>" + System.Convert.ToString(bangChuaDangKy.DefaultView[j]["DienTich"], CultureInfo.InvariantCulture) + "</Data></Cell>");
                            // The use-purpose value is written as a String cell using its default
                            // string form.
                            sw.WriteLine("    <Cell ss:StyleID='s123'><Data ss:Type='String'>" + bangChuaDangKy.DefaultView[j]["MDSuDung"] + "</Data></Cell>");
                            if (bHienTen)
                            {
                                // Angle brackets in the owner's name are replaced with spaces so
                                // that they cannot break the XML, and '&' is escaped. When
                                // bHienTen is false, the cell is still written, empty and with the
                                // left-aligned style, so the row keeps all 8 columns.
                                sw.WriteLine("    <Cell ss:StyleID='s123'><Data ss:Type='String'>" + bangChuaDangKy.DefaultView[j]["Ho"].ToString().Replace("&", "&amp;").Replace('<', ' ').Replace('>', ' ') + " " + bangChuaDangKy.DefaultView[j]["Ten"].ToString().Replace("&", "&amp;").Replace('<', ' ').Replace('>', ' ') + "</Data></Cell>");
                            }
                            else
                            {
                                // This empty cell keeps the owner column present in the row, so
                                // the later cells stay in columns 6 to 8.
                                sw.WriteLine("    <Cell ss:StyleID='s149'><Data ss:Type='String'></Data></Cell>");
                            }
                            // Angle brackets are blanked here for the same reason as in the owner
                            // name.
                            sw.WriteLine("    <Cell ss:StyleID='s123'><Data ss:Type='String'>" + bangChuaDangKy.DefaultView[j]["DTSuDung"].ToString().Replace('<', ' ').Replace('>', ' ') + "</Data></Cell>");
                            // The note column (7) is always written as an empty String cell. No
                            // field from the view is placed in it.
                            sw.WriteLine("    <Cell ss:StyleID='s123'><Data ss:Type='String'></Data></Cell>");
                            // The place name is escaped, so '&', '<' and '>' keep the XML valid.
                            sw.WriteLine("    <Cell ss:StyleID='s123'><Data ss:Type='String'>" + bangChuaDangKy.DefaultView[j]["DiaDanhDat"].ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</Data></Cell>");
                            sw.WriteLine("   </Row>");
                        }
                        // This tests the page number itself, not whether this is the first
                        // iteration. A block whose page value is 1 is the only one that gets the
                        // 31-row layout and the 32-row formula window, and every other page value
                        // takes the else branch.
                        if (i == 1)
                        {
                            #region if nguyen 1 trang
                            // Page 1 is padded to 31 rows so the header block above it plus the
                            // fixed-size body fill a printed page. For example, 12 parcels get 19
                            // empty bordered rows. With 31 or more parcels, no padding is written.
                            if (bangChuaDangKy.So_dong < 31)
                            {
                                // k runs from 1 to 31 - So_dong inclusive, so exactly 31 - So_dong
                                // rows are added. With 30 parcels one row is added. Each padding
                                // row repeats the data-row cell styles so that the grid continues
                                // unbroken.
                                for (int k = 1; k <= (31 - bangChuaDangKy.So_dong); k++)
                                {
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.1775'>");
                                    sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s123'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s149'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s123'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s123'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s123'/>");
                                    sw.WriteLine("   </Row>");
                                }
                            }
                            // The closing row is written whether or not padding ran. It is the
                            // last row inside the totals formulas' window, and being empty it adds
                            // nothing to the COUNT or SUM.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.9375'>");
                            sw.WriteLine("    <Cell ss:StyleID='s35'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s40'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s46'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s152'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s150'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s151'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s151'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s151'/>");
                            sw.WriteLine("   </Row>");
                            #endregion
                            // The totals line puts its label in column A and the formulas in B and
                            // C, just below the closing row.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.9375'>");
                            sw.WriteLine("    <Cell ss:StyleID='s139'><Data ss:Type='String'>Cộng</Data></Cell>");
                            // COUNT reads column A (C[-1]) over the 32 rows above the totals line.
                            // Those are the 31 data or padding rows plus the closing bordered row,
                            // so the formula only lines up if page 1 has exactly 31 rows before
                            // that border. If page 1 holds more than 31 parcels, no padding is
                            // written and the range misses the earliest rows. The cached value 31
                            // is only shown until the formula recalculates.
                            sw.WriteLine("    <Cell ss:StyleID='s141' ss:Formula='=COUNT(R[-32]C[-1]:R[-1]C[-1])'><Data");
                            sw.WriteLine("      ss:Type='Number'>31</Data></Cell>");
                            // SUM over the area column for the same 32-row window as the COUNT
                            // beside it. The cached value 1 is only a placeholder until Excel
                            // recalculates.
                            sw.WriteLine("    <Cell ss:StyleID='s142' ss:Formula='=SUM(R[-32]C:R[-1]C)'><Data");
                            sw.WriteLine("      ss:Type='Number'>1</Data></Cell>");
                            // MergeAcross='4' starting at column D covers D to H, so the totals
                            // line spans the same eight columns as the body.
                            sw.WriteLine("    <Cell ss:MergeAcross='4' ss:StyleID='m55449602'><Data ss:Type='String'></Data></Cell>");
                            sw.WriteLine("   </Row>");
                            // This 14.25-point row follows only page 1's totals line. Later pages
                            // end at their totals line without it.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.25'>");
                            // The merge spans 8 columns and 2 rows, but only this one row is
                            // written for it. The next page's two leading rows fall inside the
                            // merged area.
                            sw.WriteLine("    <Cell ss:MergeAcross='7' ss:MergeDown='1' ss:StyleID='s104'/>");
                            sw.WriteLine("   </Row>");
                        }
                        else
                        {
                            // The upper bound is read again here, but from the view as filtered to
                            // page i, so this compares i with the page value of the current page's
                            // own last row. The padding below therefore runs for every later page
                            // that has rows, not just the loop's final page.
                            if (i == System.Convert.ToInt32(bangChuaDangKy.DefaultView[bangChuaDangKy.So_dong - 1]["Trang"]))
                            {
                                #region if cuoi cung
                                // Later pages have no title block, so they pad to 39 rows. For
                                // example, 25 parcels get 14 empty rows.
                                if (bangChuaDangKy.So_dong < 39)
                                {
                                    for (int k = 1; k <= (39 - bangChuaDangKy.So_dong); k++)
                                    {
                                        // Later-page padding rows are 15.9375 points high,
                                        // slightly shorter than the 16.1775 of data rows and of
                                        // page 1's padding.
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.9375'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s123'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s149'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s123'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s123'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s123'/>");
                                        sw.WriteLine("   </Row>");
                                    }
                                }
                                #endregion
                            }
                            // This closing row mirrors page 1's and is written for every later
                            // page, padded or not. It is the row directly above the totals, at
                            // R[-1] in the formulas below.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.9375'>");
                            sw.WriteLine("    <Cell ss:StyleID='s35'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s40'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s46'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s152'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s150'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s151'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s151'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s151'/>");
                            sw.WriteLine("   </Row>");
                            // The totals line for later pages has the same cells and styles as
                            // page 1's; only the row offsets in the formulas differ.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.9375'>");
                            sw.WriteLine("    <Cell ss:StyleID='s139'><Data ss:Type='String'>Cộng</Data></Cell>");
                            // Later pages use a 40-row window: 39 data or padding rows plus the
                            // closing bordered row. Changing the padding target of 39 without
                            // changing these offsets makes the totals cover the wrong rows.
                            sw.WriteLine("    <Cell ss:StyleID='s141' ss:Formula='=COUNT(R[-40]C[-1]:R[-1]C[-1])'><Data");
                            sw.WriteLine("      ss:Type='Number'>31</Data></Cell>");
                            // The area SUM uses the same 40-row window as the COUNT beside it. Its
                            // cached value 1, like the 31 above, is a placeholder until Excel
                            // recalculates.
                            sw.WriteLine("    <Cell ss:StyleID='s142' ss:Formula='=SUM(R[-40]C:R[-1]C)'><Data");
                            sw.WriteLine("      ss:Type='Number'>1</Data></Cell>");
                            // As on page 1, this merged cell fills columns D to H of the totals
                            // line.
                            sw.WriteLine("    <Cell ss:MergeAcross='4' ss:StyleID='m55449602'><Data ss:Type='String'></Data></Cell>");
                            sw.WriteLine("   </Row>");
                        }

                        // The bar advances one step per page and wraps to 0 after reaching 100. It
                        // assumes Maximum is 100 and Value starts at or above Minimum; otherwise
                        // setting Value throws, and the catch shows that too.
                        if (prbar.Value < 100)
                        {
                            // Example: with three pages and the bar starting at 0, it ends at 3.
                            // The bar is not reset when the export finishes.
                            prbar.Value++;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                    }
                    // The table closes after the last page block. From here on, the filter applied
                    // by the last Loc_du_lieu call stays in place on bangChuaDangKy, which is left
                    // showing only the final page's rows.
                    sw.WriteLine("    </Table>");
                    // The header and footer margins are zero, and the page margins are fixed
                    // values, independent of the amount of data.
                    sw.WriteLine("    <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                    sw.WriteLine("     <PageSetup>");
                    sw.WriteLine("      <Header x:Margin='0'/>");
                    sw.WriteLine("      <Footer x:Margin='0'/>");
                    sw.WriteLine("      <PageMargins x:Bottom='0.5' x:Left='0.7' x:Right='0.4' x:Top='0.8'/>");
                    sw.WriteLine("     </PageSetup>");
                    // The paper size and the 300 by 300 print resolution are fixed settings
                    // written identically in every export.
                    sw.WriteLine("     <Print>");
                    sw.WriteLine("     <ValidPrinterInfo/>");
                    sw.WriteLine("     <PaperSizeIndex>9</PaperSizeIndex>");
                    sw.WriteLine("      <HorizontalResolution>300</HorizontalResolution>");
                    sw.WriteLine("      <VerticalResolution>300</VerticalResolution>");
                    sw.WriteLine("    </Print>");
                    // Zoom sets the sheet's on-screen magnification to 115 percent.
                    sw.WriteLine("    <Zoom>115</Zoom>");
                    // Selected makes this the selected sheet when the workbook opens.
                    sw.WriteLine("    <Selected/>");
                    // The pane settings give a fixed cursor position on opening and are not
                    // adjusted to the number of rows written.
                    sw.WriteLine("    <Panes>");
                    sw.WriteLine("     <Pane>");
                    sw.WriteLine("      <Number>3</Number>");
                    sw.WriteLine("      <ActiveRow>10</ActiveRow>");
                    sw.WriteLine("     </Pane>");
                    sw.WriteLine("    </Panes>");
                    // Object and scenario protection are switched off, consistent with the
                    // unprotected sheet declared above.
                    sw.WriteLine("    <ProtectObjects>False</ProtectObjects>");
                    sw.WriteLine("    <ProtectScenarios>False</ProtectScenarios>");
                    // These Allow entries list actions permitted on the sheet: formatting cells,
                    // resizing columns and rows, and sorting.
                    sw.WriteLine("    <AllowFormatCells/>");
                    sw.WriteLine("    <AllowSizeCols/>");
                    sw.WriteLine("     <AllowSizeRows/>");
                    sw.WriteLine("     <AllowSort/>");
                    sw.WriteLine("    </WorksheetOptions>");
                    // The closing Worksheet and Workbook tags must come last. A file cut off
                    // before them is not well-formed XML, and Excel will not open it as a
                    // spreadsheet.
                    sw.WriteLine("   </Worksheet>");
                    sw.WriteLine("  </Workbook>");
                    // Close flushes the writer's buffer and releases the file. Until it runs, the
                    // end of the workbook may still be only in memory, and the file stays locked
                    // against other programs.
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                // Only the message text is shown. The caller cannot tell that the export failed,
                // and the progress bar stays at whatever value it reached.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
