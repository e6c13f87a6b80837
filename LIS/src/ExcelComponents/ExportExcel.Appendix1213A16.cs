/*
 * Builds one Excel 2003 XML (SpreadsheetML) workbook for the commune code held in
 * GlobalDefining.strMaXa and saves it below the application folder, in a subfolder named by that
 * code. Bieu1213A16 writes everything through one StreamWriter in document order: the workbook
 * header and a single shared style table come first, then up to three worksheets. PhuLuc13A is
 * built from THUADAT rows joined to their CHUSD owner rows and grouped by SH_BD; PhuLuc16 and
 * PhuLuc12 are built from the rows of bangQuery13B. The data comes through table wrapper fields of
 * the partial class ExportExcel, which the method recreates, filters with Loc_du_lieu and reads
 * through DefaultView and So_dong. Each ss:StyleID written in a cell names a style declared in the
 * style table, so the two parts have to change together.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using LIS.Components;

namespace LIS.ExcelComponents
{
    partial class ExportExcel
    {
        /// <summary>
        /// Writes the whole workbook in one pass. The three name arguments go into the place-name
        /// title row of each worksheet as HTML bold runs inside an ss:Data element, and they are
        /// written exactly as passed. ProgressBar1 gets a 0 to 100 range, is advanced while rows
        /// are written and is set back to 0 after each finished worksheet. The method returns
        /// nothing, so a caller cannot tell a completed export from one stopped in the catch block,
        /// which only shows a message box.
        /// </summary>
        public void Bieu1213A16(ProgressBar ProgressBar1, string strTenXa, string strTenHuyen, string strTenTinh)
        {
            // Any exception ends the export, and its message is shown to the user.
            try
            {
                // Holds the SQL text of the parcel query first. It is overwritten with the
                // co-owner query each time a co-used parcel is met, and the parcel query text is
                // not read again after the BangThuaDat wrapper has been built from it.
                string sqlString = "";
                // Running number for the first column of PhuLuc13A. It is reset to 1 at the start
                // of each SH_BD block and advanced once per parcel, not once per written row, so
                // co-owner rows get no number. Example: parcels A, B and C, where B has two
                // co-owners, give the numbers 1, 2 and 3 spread over five data rows.
                int intCount = 1;
                // Marks the first stretch of rows in an SH_BD block. It becomes true once the
                // first parcel row is written. It is cleared when Count reaches exactly 39, and
                // again after the padding rows. While it is true, a block of at most 36 parcels is
                // padded up to 36 counted rows instead of 45.
                bool blnDuoi45 = false;
                // Local copy of the commune code. It is used in both SQL texts (with quotes
                // doubled) and in the Loc_du_lieu filters of the totals wrappers (as it stands).
                string strMaXa;

                // New wrapper instances replace whatever these fields held from an earlier call.
                // The 13A part filters bangQueryTongThuaVaDienTichTo and
                // bangQueryTongDienTichToThuaTheoMDSD by SH_BD and Ma_Xa, then reads row 0 or
                // every filtered row. PhuLuc16 reads bangQuery13B and bangQuery13BTongChuSuDung at
                // the same index i. Those two must therefore list their rows in the same order,
                // and the second needs at least as many rows as the first.
                bangQueryTongDienTichToThuaTheoMDSD = new CLSXuLyBangQueryTongDienTichToThuaTheoMDSD();
                bangQueryTongThuaVaDienTichTo = new CLSXuLyBangQueryTongThuaVaDienTichTo();
                bangQuery13B = new CLSXuLyBangQuery13B();
                bangQuery13BTongChuSuDung = new CLSXuLyBangQuery13BTongChuSuDung();
                // The path is StartupPath, then a folder named by the commune code, then a file
                // named by the code plus a fixed suffix. For example, code 00123 gives
                // StartupPath\00123\00123PhuLuc1213A16.xls. This code does not create the folder,
                // so a missing folder makes the constructor throw and the catch shows the message.
                // StreamWriter(string) replaces an existing file and writes UTF-8. That matches
                // the XML declaration below, which names no encoding and so is read as UTF-8.
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "PhuLuc1213A16.xls");
                
                // The bar runs from 0 to 100. The row loops below add 1 per step and drop back to
                // 0 on reaching 100, so with more than 100 steps the bar cycles rather than
                // stopping when full.
                ProgressBar1.Maximum = 100;
                ProgressBar1.Value = 0;
                sw.WriteLine("<?xml version='1.0'?>");
                // The mso-application processing instruction marks the XML as an Excel
                // spreadsheet, so Windows can hand the file to Excel when it is opened.
                sw.WriteLine(" <?mso-application progid='Excel.Sheet'?>");
                // The default namespace and the ss prefix both name the spreadsheet namespace, so
                // Data and ss:Data below are the same element. The html namespace declared here is
                // what lets ss:Data carry B, Sup and Font tags as rich text, as in the bold place
                // names and the raised 2 of the area unit.
                sw.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
                sw.WriteLine("  xmlns:o='urn:schemas-microsoft-com:office:office'");
                sw.WriteLine("  xmlns:x='urn:schemas-microsoft-com:office:excel'");
                sw.WriteLine("  xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
                sw.WriteLine("  xmlns:html='http://www.w3.org/TR/REC-html40'>");
                // Document properties are fixed text written unchanged on every export. Nothing in
                // them is taken from the data or from the current time.
                sw.WriteLine("  <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
                sw.WriteLine("  <Author>ReportAuthor</Author>");
                sw.WriteLine("   <LastAuthor>ReportEditor</LastAuthor>");
                sw.WriteLine("   <LastPrinted>2015-09-28T04:21:27Z</LastPrinted>");
                sw.WriteLine("  <Created>2015-10-16T00:32:45Z</Created>");
                sw.WriteLine("  <LastSaved>2015-10-28T04:34:27Z</LastSaved>");
                sw.WriteLine("  <Company>MELLAZA17</Company>");
                sw.WriteLine("   <Version>11.6360</Version>");
                sw.WriteLine(" </DocumentProperties>");
                // Initial size and position of the Excel window, plus the tab-bar ratio. These
                // affect only how the workbook is first displayed, not any cell content.
                sw.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
                sw.WriteLine("  <WindowHeight>8850</WindowHeight>");
                sw.WriteLine("   <WindowWidth>11355</WindowWidth>");
                sw.WriteLine("  <WindowTopX>480</WindowTopX>");
                sw.WriteLine("  <WindowTopY>60</WindowTopY>");
                sw.WriteLine("  <TabRatio>388</TabRatio>");
                sw.WriteLine("  <ProtectStructure>False</ProtectStructure>");
                sw.WriteLine("  <ProtectWindows>False</ProtectWindows>");
                sw.WriteLine(" </ExcelWorkbook>");
                // Style table shared by all three worksheets. Cells refer to its entries by
                // ss:StyleID, so renaming or removing an entry here means changing every cell that
                // uses it, in each worksheet block below.
                sw.WriteLine(" <Styles> ");
                // The Default style centers content horizontally and vertically. It applies to
                // cells and rows that have no style of their own.
                sw.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" </Style> ");
                // The m-prefixed styles are the fully bordered, bold 12-point header cells. 13A
                // uses IDs starting m18228, PhuLuc16 IDs starting m18230, and PhuLuc12 IDs
                // starting m18244. The ones with WrapText='1' let long header text wrap inside
                // cells merged two rows deep. The Fixed number format shows two decimals if a
                // number is ever placed in such a cell.
                sw.WriteLine(" <Style ss:ID='m18228284'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18228294'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18228304'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18228020'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18228030'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18228050'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18228090'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18239994'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18240004'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18240014'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18240024'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18240034'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18230816'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18230826'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18230836'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18230846'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18230856'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18244686'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18244696'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18244706'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18244716'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18244382'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18244392'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18244402'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='m18244412'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
                sw.WriteLine(" </Style> ");
                // s23 and s24 each draw only part of a box: s23 the left and top edges, s24 the
                // left and bottom edges. PhuLuc16 places s23 on the area heading and s24 on the
                // unit cell directly below it. The two unmerged cells therefore read as one
                // bordered heading, and the right edge comes from the fully bordered merged cell
                // next to them.
                sw.WriteLine(" <Style ss:ID='s23'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s24'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                // s25 to s28 are the ruled data-row styles, with a dotted bottom border between
                // rows and continuous left and right borders. A column of these cells therefore
                // looks like lined paper with solid dividers. s25 and s26 center their content.
                // s27 right-aligns and uses format 0.0 for areas, so 1234.56 shows as 1234.6. s28
                // sets no horizontal alignment.
                sw.WriteLine(" <Style ss:ID='s25'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                sw.WriteLine(" <NumberFormat/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s26'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s27'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='0.0'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s28'> ");
                sw.WriteLine(" <Alignment ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                sw.WriteLine(" </Style> ");
                // Borderless, font-only styles for titles, column defaults and filler cells. s31
                // is the table and column default, which makes unstyled cells in each sheet use
                // Times New Roman.
                sw.WriteLine(" <Style ss:ID='s29'> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s30'> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s31'> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s32'> ");
                sw.WriteLine(" <Alignment ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='13' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s33'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='13' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s34'> ");
                sw.WriteLine(" <Alignment ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='13'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s35'> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='13'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s36'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s37'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s38'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s39'> ");
                // s39 and s40 are left-aligned variants of the ruled data style. 13A uses them for
                // the owner-name column and for the seventh column, where the co-use label is
                // written.
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                sw.WriteLine(" <NumberFormat/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s40'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                sw.WriteLine(" </Style> ");
                // s41 to s44 are fully bordered bold cells for the total rows. s43 adds format 0.0
                // for a summed area, and s44 has no horizontal alignment and is used for the empty
                // last cell of a total row.
                sw.WriteLine(" <Style ss:ID='s41'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s42'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s43'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='0.0'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s44'> ");
                sw.WriteLine(" <Alignment ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s45'> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'    ss:Italic='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s46'> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s47'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                // s47 switches the font to Symbol. In that font, the letter S written into the
                // total rows of 13A and PhuLuc16 is drawn as a capital sigma, the summation sign.
                sw.WriteLine(" <Font ss:FontName='Symbol' x:CharSet='2' x:Family='Roman' ss:Size='12'    ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s48'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='0.0'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s49'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s50'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s52'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s53'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s54'> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Italic='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s55'> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s56'> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s59'> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s60'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='0.0'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s61'> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s62'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/> ");
                sw.WriteLine(" <NumberFormat ss:Format='0.0'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s63'> ");
                sw.WriteLine(" <Alignment ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s64'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                // Number format 0_);\(0\) prints positive numbers followed by a space as wide as a
                // closing parenthesis, and prints negatives inside parentheses without a minus
                // sign. PhuLuc12 writes -1 to -4 in its column-number row, and they show as (1) to
                // (4). The doubled backslashes belong to the C# string literal; the file receives
                // single ones.
                sw.WriteLine(" <NumberFormat ss:Format='0_);\\(0\\)'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s86'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='13'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s87'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s90'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'    ss:Italic='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s93'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s94'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Italic='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s95'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s96'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s97'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s98'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='13'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s99'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                sw.WriteLine(" </Style> ");
                // s100 and s103 declare an empty Borders element, so cells using them draw no
                // lines. The many full-width filler rows of 13A use s100, and s103 gives the bold
                // 14-point summary title.
                sw.WriteLine(" <Style ss:ID='s100'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s101'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s103'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Borders/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s104'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s105'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Borders> ");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine(" </Borders> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s107'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s108'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='13'/> ");
                sw.WriteLine(" </Style> ");
                sw.WriteLine(" <Style ss:ID='s109'> ");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='13'/> ");
                sw.WriteLine(" </Style> ");
                // The style table ends here. Each worksheet that follows is written only when its
                // data source has rows, so the file can hold fewer than three sheets.
                sw.WriteLine(" </Styles> ");

                strMaXa = GlobalDefining.strMaXa;
                // Parcel query: one row per THUADAT row together with its owner row from CHUSD,
                // matched through Ma_CSD. The loops below read SH_BD, Ma_Thua, Dien_Tich, MA_MDSD,
                // the owner name parts, TENTC, HoTenVoChong, Ma_CSD and the DongChuSuDung flag.
                sqlString = "Select SH_BD, Ma_Thua, a.Ma_CSD, MA_MDSD, HO_CSD, TEN_CSD, TENTC ,Dien_Tich, [DienTichTho], a.Ma_Xa, [HoTenVoChong], a.[Ma_DTSD], [Dia_danhO],[Dia_Chi],GioiTinhDongSuDung,DongChuSuDung ";
                sqlString = sqlString + " from CHUSD a, THUADAT b ";
                // Single quotes in the code are doubled so the value stays a single SQL string
                // literal; for example O'K becomes 'O''K'. A null code becomes the empty literal
                // ''.
                sqlString = sqlString + " Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = '" + (strMaXa ?? "").Replace("'", "''") + "'";
                // Rows come back ordered by SH_BD and then Ma_Thua. The DefaultView sort below
                // repeats this order, so the loops do not depend on how the wrapper fills its
                // table.
                sqlString += " ORDER BY SH_BD, Ma_Thua ";
                // BangThuaDat is a class field that outlives the call, so any wrapper left from an
                // earlier export is disposed before the new one replaces it.
                if (BangThuaDat != null) BangThuaDat.Dispose();
                // The wrapper runs the query when it is constructed, as the code uses it: So_dong
                // is read straight afterwards, with no separate load call.
                BangThuaDat = new CLSXuLyBangThuaDat(sqlString);

                // With no parcel rows, the whole PhuLuc13A worksheet, including its Worksheet
                // element and options, is left out. The workbook then holds only whatever PhuLuc16
                // and PhuLuc12 write.
                if (BangThuaDat.So_dong > 0)
                {
                    // Sorting the view by SH_BD and then Ma_Thua puts the smallest SH_BD at index
                    // 0 and the largest at index So_dong - 1. Both loop bounds below are read from
                    // those two positions, and the parcels of each block come out in Ma_Thua
                    // order.
                    BangThuaDat.DefaultView.Sort = "SH_BD,Ma_Thua";

                    // Upper bound of the block loop: the SH_BD value of the last row in the
                    // sorted, still unfiltered view.
                    int soBanDo = Convert.ToInt16(BangThuaDat.DefaultView[BangThuaDat.So_dong - 1]["SH_BD"]);

                    // PhuLuc13A stacks one block per SH_BD value in a single seven-column table.
                    // Each block holds a heading, a two-row column header, parcel and co-owner
                    // rows, a total row, blank padding, a per-land-use summary, a signature area
                    // and more padding.
                    sw.WriteLine(" <Worksheet ss:Name='PhuLuc13A'>");
                    // ExpandedColumnCount matches the seven Column elements and the seven cells of
                    // each full-width data row. The rows written across all blocks must stay
                    // within ExpandedRowCount for Excel to accept the table.
                    sw.WriteLine("  <Table ss:ExpandedColumnCount='7' ss:ExpandedRowCount='1000000' x:FullColumns='1'");
                    sw.WriteLine("   x:FullRows='1' ss:StyleID='s31'>");
                    // Column widths are in points and left fixed by AutoFitWidth='0'. In order
                    // they hold the running number, Ma_Thua, Dien_Tich, MA_MDSD, the owner name,
                    // an always-empty column and the co-use label.
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='31.5'/>");
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='47.25'/>");
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='65.25'/>");
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='69.75'/>");
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='139.5'/>");
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='60.75'/>");
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='90.75'/>");

                    // Convert.ToInt16 limits sheet numbers to the Int16 range. A larger SH_BD
                    // throws, and the catch below reports that exception.
                    for (int i = Convert.ToInt16(BangThuaDat.DefaultView[0]["SH_BD"]); i <= soBanDo; i++)
                    {
                        // Count tallies the parcel and co-owner rows written for the current
                        // block. It sets how many blank rows pad the block after its total row,
                        // and it is restarted at the thresholds tested at the end of each parcel.
                        // As a local of the i loop, it starts at 0 for every SH_BD value.
                        int Count = 0;
                        // Filters the wrapper's view to one SH_BD value. The code then treats
                        // So_dong and DefaultView as covering the filtered rows only. The loop
                        // visits every integer from the smallest to the largest value, and values
                        // with no parcels produce no output: with SH_BD values 1, 2 and 5, i = 3
                        // and 4 filter to nothing and are skipped.
                        BangThuaDat.Loc_du_lieu("SH_BD = " + i );
                        if (BangThuaDat.So_dong > 0)
                        {
                            intCount = 1;
                            // Block heading: a label pushed to the right, two title rows and the
                            // place-name row merged across all seven columns, then a row that
                            // appends the current SH_BD value i to fixed text.
                            sw.WriteLine("   <Row ss:Height='16.5'>");
                            sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                            // After five empty s36 cells, MergeAcross='1' makes the label span
                            // columns 6 and 7, which places it against the right edge of the
                            // table.
                            sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s86'><Data ss:Type='String'>Phô lôc 13a</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:Height='20.25'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s96'><Data ss:Type='String'>B¶NG THèNG K£ Diện tích, LO¹I §ÊT,</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:Height='20.25'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s97'><Data ss:Type='String'>CHñ sử dụng THEO HIÖN TR¹NG §O VÏ B§§C</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:Height='16.5'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s98'><ss:Data ss:Type='String'");
                            // The place names go in as HTML bold runs inside ss:Data. That is why
                            // this cell, like the other rich-text cells, declares the html
                            // namespace as its default.
                            sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>" + strTenXa + "</B>, <B>" + strTenHuyen + "</B>, <B>" + strTenTinh + "</B></ss:Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:Height='18' ss:StyleID='s45'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s90'><Data ss:Type='String'>Sè hiÖu vµ Số thứ tự m¶nh b¶n ®å ®Þa chÝnh: " + i + "</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:Height='15'>");
                            // A blank row whose s99 style draws only a bottom border, forming a
                            // rule above the column header.
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s99'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18' ss:StyleID='s46'>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m18228090'><Data ss:Type='String'>TT</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m18228284'><Data ss:Type='String'>Số thứ tự thöa</Data></Cell>");
                            // The area heading is rich text: Sup raises the 2 of the unit, and the
                            // html namespace on ss:Data makes the B, Sup and Font tags valid
                            // there.
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m18228294'><ss:Data ss:Type='String'");
                            sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>Diện tích (m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m18228020'><Data ss:Type='String'>Lo¹i ®Êt</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m18228304'><Data ss:Type='String'>Hä tªn chñ                           sử dụng ®Êt</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m18228030'><Data ss:Type='String'>Ký tªn</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m18228050'><Data ss:Type='String'>Ghi chó</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            // Empty row that supplies the second row of the MergeDown='1' header
                            // cells above. Without it, the first parcel row would fall inside the
                            // merged area and be hidden under the headers.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18' ss:StyleID='s46'/>");
                            // Declared here but assigned only after the parcel loop, where the
                            // block's total area is formatted for the summary row.
                            decimal iDienTich;
                            // One pass per parcel of SH_BD i, in Ma_Thua order. The first parcel
                            // and the rest go through separate branches that write the same
                            // columns. They differ only in setting blnDuoi45 and in how the empty
                            // last cell of a parcel without co-users is written, so a layout
                            // change has to be made in both branches.
                            for (int j = 0; j <= BangThuaDat.So_dong - 1; j++)
                            {   
                                // j == 0 is the first parcel of the block, and only this branch
                                // sets blnDuoi45.
                                if (j == 0)
                                {
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                    // The running number and Ma_Thua go into Number cells as their
                                    // default string forms. A Ma_Thua holding text that is not a
                                    // number would produce a Number cell Excel cannot read.
                                    sw.WriteLine("    <Cell ss:StyleID='s25'><Data ss:Type='Number'>" + intCount  + "</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s26'><Data ss:Type='Number'>" + BangThuaDat.DefaultView[j]["Ma_Thua"] + "</Data></Cell>");
                                    // Convert.ToString with InvariantCulture writes the area with
                                    // a dot as decimal separator, as a Number cell requires,
                                    // whatever the machine's culture. Under a comma-decimal
                                    // culture, 123.4 would otherwise come out as 123,4. A null
                                    // Dien_Tich converts to an empty string and leaves an empty
                                    // Number cell.
                                    sw.WriteLine("    <Cell ss:StyleID='s27'><Data ss:Type='Number'>" + Convert.ToString(BangThuaDat.DefaultView[j]["Dien_Tich"], CultureInfo.InvariantCulture) + "</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s25'><Data ss:Type='String'>" + BangThuaDat.DefaultView[j]["MA_MDSD"] + "</Data></Cell>");
                                    // The owner name is Ho_CSD and Ten_CSD joined by a space when
                                    // Ho_CSD is not null; for example, parts "X Y" and "Z" give "X
                                    // Y Z". Otherwise TENTC is written alone. The query selects
                                    // HO_CSD and TEN_CSD in upper case, and DataTable column
                                    // lookup falls back to a case-insensitive match, so these
                                    // names still find them.
                                    if (!BangThuaDat.DefaultView[j].Row.IsNull("Ho_CSD"))
                                    {
                                        sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + BangThuaDat.DefaultView[j]["Ho_CSD"] + " " + BangThuaDat.DefaultView[j]["Ten_CSD"] + "</Data></Cell>");
                                    }
                                    else
                                        sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + BangThuaDat.DefaultView[j]["TENTC"] + "</Data></Cell>");

                                    // Column 6 is left empty on parcel rows but keeps the ruled
                                    // s27 style, so the dotted row lines continue across it.
                                    sw.WriteLine("    <Cell ss:StyleID='s27'/>");
                                    // DongChuSuDung decides whether the parcel gets co-owner rows.
                                    // A null flag cannot be converted by Convert.ToBoolean, and
                                    // the resulting InvalidCastException ends the export through
                                    // the catch.
                                    if (Convert.ToBoolean(BangThuaDat.DefaultView[j]["DongChuSuDung"]))
                                    {
                                        // For a co-used parcel, the label goes into column 7 and
                                        // the parcel row closes. The co-owner names follow on rows
                                        // of their own, with every other cell empty but styled so
                                        // the ruling continues down the page.
                                        sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>§ång sử dụng ®Êt</Data></Cell>");
                                        sw.WriteLine("   </Row>");
                                        Count++;
                                        sqlString = "";
                                        // Second query: co-owner rows from DongChuSuDung for this
                                        // parcel's Ma_CSD. Both quoted values are escaped the same
                                        // way as in the parcel query, and the join to CHUSD also
                                        // restricts the match to the commune code.
                                        sqlString = "Select b.* from CHUSD a, DongChuSuDung b ";
                                        sqlString = sqlString + " Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = '" + (strMaXa ?? "").Replace("'", "''") + "' and b.Ma_CSD='" + BangThuaDat.DefaultView[j]["Ma_CSD"].ToString().Replace("'", "''") + "'";
                                        // BangChuSd is a class field reused for every co-used
                                        // parcel, so the previous wrapper is disposed before each
                                        // new query. The last one is still held by the field after
                                        // the method returns.
                                        if (BangChuSd != null) BangChuSd.Dispose();
                                        // The wrapper is built from the table name and the query
                                        // text, and So_dong is read right after, the same way as
                                        // for BangThuaDat.
                                        BangChuSd = new clXu_ly_bang("CHUSD", sqlString);
                                        // With no co-owner rows, the parcel row's own HoTenVoChong
                                        // value fills a single extra row instead. A co-used parcel
                                        // therefore always adds at least one row beyond its own,
                                        // and Count grows by at least 2 for it.
                                        if (BangChuSd.So_dong > 0)
                                        {
                                            for (int ic = 0; ic <= BangChuSd.So_dong - 1; ic++)
                                            {
                                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                                sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                                                sw.WriteLine("    <Cell ss:StyleID='s26'/>");
                                                sw.WriteLine("    <Cell ss:StyleID='s27'/>");
                                                sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                                                // The co-owner name is Ho and Ten joined by a space.
                                                // Each co-owner gets one row, and each row adds 1 to
                                                // Count.
                                                sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + BangChuSd.DefaultView[ic]["Ho"] + " " + BangChuSd.DefaultView[ic]["Ten"] + "</Data></Cell>");
                                                sw.WriteLine("    <Cell ss:StyleID='s27'/>");
                                                sw.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                sw.WriteLine("   </Row>");
                                                Count++;
                                            }
                                        }
                                        else
                                        {
                                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                            sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                                            sw.WriteLine("    <Cell ss:StyleID='s26'/>");
                                            sw.WriteLine("    <Cell ss:StyleID='s27'/>");
                                            sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                                            sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + BangThuaDat.DefaultView[j]["HoTenVoChong"] + "</Data></Cell>");
                                            sw.WriteLine("    <Cell ss:StyleID='s27'/>");
                                            sw.WriteLine("    <Cell ss:StyleID='s40'/>");
                                            sw.WriteLine("   </Row>");
                                            Count++;
                                        }
                                    }
                                    else
                                    {
                                        // A parcel that is not co-used closes its row with an
                                        // empty styled cell in column 7 and adds a single row to
                                        // Count.
                                        sw.WriteLine("    <Cell ss:StyleID='s40'/>");
                                        sw.WriteLine("   </Row>"); Count++;
                                    }
                                    // Set after the row output, so the flag is already true when
                                    // the reset test at the end of this same iteration runs.
                                    blnDuoi45 = true;
                                }
                                else
                                {
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                    sw.WriteLine("    <Cell ss:StyleID='s25'><Data ss:Type='Number'>" + intCount + "</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s26'><Data ss:Type='Number'>" + BangThuaDat.DefaultView[j]["Ma_Thua"] + "</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s27'><Data ss:Type='Number'>" + Convert.ToString(BangThuaDat.DefaultView[j]["Dien_Tich"], CultureInfo.InvariantCulture) + "</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s25'><Data ss:Type='String'>" + BangThuaDat.DefaultView[j]["MA_MDSD"] + "</Data></Cell>");
                                    if (!BangThuaDat.DefaultView[j].Row.IsNull("Ho_CSD"))
                                    {
                                        sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + BangThuaDat.DefaultView[j]["Ho_CSD"] + " " + BangThuaDat.DefaultView[j]["Ten_CSD"] + "</Data></Cell>");
                                    }
                                    else
                                        sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + BangThuaDat.DefaultView[j]["TENTC"] + "</Data></Cell>");

                                    sw.WriteLine("    <Cell ss:StyleID='s27'/>");
                                    if (Convert.ToBoolean(BangThuaDat.DefaultView[j]["DongChuSuDung"]))
                                    {
                                        sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>§ång sử dụng ®Êt</Data></Cell>");
                                        sw.WriteLine("   </Row>");
                                        Count++;
                                        sqlString = "";
                                        sqlString = "Select b.* from CHUSD a, DongChuSuDung b ";
                                        sqlString = sqlString + " Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = '" + (strMaXa ?? "").Replace("'", "''") + "' and b.Ma_CSD='" + BangThuaDat.DefaultView[j]["Ma_CSD"].ToString().Replace("'", "''") + "'";
                                        if (BangChuSd != null) BangChuSd.Dispose();
                                        BangChuSd = new clXu_ly_bang("CHUSD", sqlString);
                                        if (BangChuSd.So_dong > 0)
                                        {
                                            // Same co-owner loop as in the first-parcel branch,
                                            // with its own loop variable.
                                            for (int ie = 0; ie <= BangChuSd.So_dong - 1; ie++)
                                            {
                                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                                sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                                                sw.WriteLine("    <Cell ss:StyleID='s26'/>");
                                                sw.WriteLine("    <Cell ss:StyleID='s27'/>");
                                                sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                                                sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + BangChuSd.DefaultView[ie]["Ho"] + " " + BangChuSd.DefaultView[ie]["Ten"] + "</Data></Cell>");
                                                sw.WriteLine("    <Cell ss:StyleID='s27'/>");
                                                sw.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                sw.WriteLine("   </Row>");
                                                Count++;
                                            }
                                        }
                                        else
                                        {
                                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                            sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                                            sw.WriteLine("    <Cell ss:StyleID='s26'/>");
                                            sw.WriteLine("    <Cell ss:StyleID='s27'/>");
                                            sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                                            sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + BangThuaDat.DefaultView[j]["HoTenVoChong"] + "</Data></Cell>");
                                            sw.WriteLine("    <Cell ss:StyleID='s27'/>");
                                            sw.WriteLine("    <Cell ss:StyleID='s40'/>");
                                            sw.WriteLine("   </Row>");
                                            Count++;
                                        }
                                    }
                                    else
                                    {
                                        // Here the empty last cell carries an empty Data element,
                                        // while the first-parcel branch writes a bare cell; both
                                        // look empty in Excel.
                                        sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                        sw.WriteLine("   </Row>");
                                        Count++;
                                    }
                                }
                                // Advanced once per parcel, after all of that parcel's rows, so
                                // co-owner rows share their parcel's number slot.
                                intCount++;
                                // neu la dong cuoi cung
                                if (j == BangThuaDat.So_dong - 1)
                                {
                                    // Filters the totals wrapper to this SH_BD value and commune.
                                    // Row 0 of the filtered view supplies the count and area on
                                    // the total row; with no matching row, reading index 0 throws
                                    // and the catch ends the export.
                                    bangQueryTongThuaVaDienTichTo.Loc_du_lieu("SH_BD = " + i + " and Ma_Xa='" + strMaXa + "'");
                                    // A ruled blank row between the last parcel and the total row.
                                    // Neither this row nor the total row is added to Count.
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                    sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s26'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s27'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s39'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s27'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s40'/>");
                                    sw.WriteLine("   </Row>");
                                    // Total row: the sigma in column 1, then the parcel count in
                                    // column 2 and the total area in column 3. Both figures are
                                    // taken from the totals wrapper, not summed from the rows
                                    // written above.
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625' ss:StyleID='s49'>");
                                    sw.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>S</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='Number'>" + bangQueryTongThuaVaDienTichTo.DefaultView[0]["TongThua"] + "</Data></Cell>");
                                    // TongDienTich uses InvariantCulture for the same reason as
                                    // Dien_Tich on the parcel rows; the count in the cell before
                                    // it is written with its default string form.
                                    sw.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='Number'>" + Convert.ToString(bangQueryTongThuaVaDienTichTo.DefaultView[0]["TongDienTich"], CultureInfo.InvariantCulture) + "</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s42'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s42'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    
                                    sw.WriteLine("    <Cell ss:StyleID='s50'><Data ss:Type='String'></Data></Cell>");
                                    sw.WriteLine("   </Row>");
                                    // Pads the block with full-width blank rows. While blnDuoi45
                                    // is still true and the block has at most 36 parcels, it fills
                                    // up to 36 counted rows; otherwise it fills up to 45. Example:
                                    // 10 parcels, one of them with 2 co-owners, give Count 12 and
                                    // 24 padding rows. When Count already meets the target, no
                                    // rows are added.
                                    if (BangThuaDat.So_dong <= 36 && blnDuoi45)
                                    {
                                        if (Count < 36)
                                        {
                                            for (int ig = 1; ig <= 36 - Count; ig++)
                                            {
                                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                                sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s100'/>");
                                                sw.WriteLine("   </Row>");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (Count < 45)
                                        {
                                            for (int ij = 1; ij <= 45 - Count; ij++)
                                            {
                                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                                sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s100'/>");
                                                sw.WriteLine("   </Row>");
                                            }
                                        }
                                    }
                                    // Both are reset once the block's padding is written. Count
                                    // also starts again at 0 for the next SH_BD value, because it
                                    // is declared inside the i loop.
                                    Count = 0;
                                    blnDuoi45 = false;

                                }
                                // Runs after every parcel. When the rows reach exactly 39 while
                                // blnDuoi45 is true, Count restarts at 0 and the flag clears;
                                // after that, Count restarts at exactly 47. The final padding
                                // counts only rows since the last restart. Example: 40 parcels
                                // without co-owners reach 39 at the 39th parcel and restart, so
                                // the 40th leaves Count at 1 and the padding adds 45 - 1 = 44
                                // rows.
                                if (Count == 39 && blnDuoi45)
                                {
                                    Count = 0;
                                    blnDuoi45 = false;
                                }
                                else if (Count == 47 &&  !blnDuoi45)
                                    Count = 0;
                            }
                            // Three blank spacer rows. Then come the summary for SH_BD i: a title
                            // row carrying i, a row with the parcel count and total area, and a
                            // table of parcels and area per land-use code.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s100'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s100'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s100'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='25.5'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s103'><Data ss:Type='String'>Tờ bản ®å ®Þa chÝnh Số: " + i + "</Data></Cell>");
                            sw.WriteLine("   </Row>");

                            // The filter is set again for the summary rows. As on the total row,
                            // the filtered view must have a row 0.
                            bangQueryTongThuaVaDienTichTo.Loc_du_lieu("SH_BD = " + i + " and Ma_Xa='" + strMaXa + "'");
                            sw.WriteLine("   <Row ss:Height='18'>");
                            // The parcel count is written inside a String cell together with its
                            // label, so Excel shows it as text rather than as a separate number.
                            sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s104'><Data ss:Type='String'>Tổng số thửa " + bangQueryTongThuaVaDienTichTo.DefaultView[0]["TongThua"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s104'><ss:Data ss:Type='String'");
                            iDienTich = 0;
                            // A null TongDienTich shows as 0.0. Format {0:0.0} rounds to one
                            // decimal and uses the current culture, unlike the Number cells:
                            // 1234.56 becomes 1234.6, or 1234,6 where the decimal separator is a
                            // comma. Excel does not parse the result, because it sits inside a
                            // String cell.
                            if (!bangQueryTongThuaVaDienTichTo.DefaultView[0].Row.IsNull("TongDienTich")) iDienTich = Convert.ToDecimal(bangQueryTongThuaVaDienTichTo.DefaultView[0]["TongDienTich"]);
                            sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>Tổng diện tích: " + string.Format("{0:0.0}", iDienTich) + " m<Sup>2</Sup></B></ss:Data></Cell>");
                            sw.WriteLine("   </Row>");

                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s100'/>");
                            sw.WriteLine("   </Row>");

                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18'>");
                            // Breakdown header: a name column merged over columns 1 to 4, then
                            // code, parcel count and area in columns 5 to 7, matching the cells of
                            // each breakdown row below.
                            sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s41'><Data ss:Type='String'>Mục đích sử dụng</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s56'><Data ss:Type='String'>M· lo¹i ®Êt</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s56'><Data ss:Type='String'>Sè thöa</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s56'><ss:Data ss:Type='String'");
                            sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>Diện tích (m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                            sw.WriteLine("   </Row>");
                            Count = 0;
                            // One output row per filtered row of the land-use wrapper, with Ten_LD
                            // trimmed of surrounding spaces. TongDienTich again goes through
                            // InvariantCulture because it lands in a Number cell, while TongThua
                            // is written as is.
                            bangQueryTongDienTichToThuaTheoMDSD.Loc_du_lieu("SH_BD = " + i + " and Ma_Xa='" + strMaXa + "'");
                            for (int j = 0; j <= bangQueryTongDienTichToThuaTheoMDSD.So_dong - 1; j++)
                            {
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18'>");
                                sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s101'><Data ss:Type='String'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[j]["Ten_LD"].ToString().Trim() + "</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='String'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[j]["Ma_MDSD"] + "</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangQueryTongDienTichToThuaTheoMDSD.DefaultView[j]["TongThua"] + "</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s60'><Data ss:Type='Number'>" + Convert.ToString(bangQueryTongDienTichToThuaTheoMDSD.DefaultView[j]["TongDienTich"], CultureInfo.InvariantCulture) + "</Data></Cell>");
                                sw.WriteLine("   </Row>");
                                Count++;
                            }

                            
                            // Spacer rows, then the three-line signature area. Each line is a
                            // single cell merged across all seven columns, and its parts are
                            // spaced apart by blanks inside the fixed text.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s100'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s100'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s100'/>");
                            sw.WriteLine("   </Row>");

                            sw.WriteLine("   <Row ss:Height='15'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s94'><Data ss:Type='String'>Ngµy….th¸ng…n¨m…...     Ngµy….th¸ng….n¨m……     Ngµy….th¸ng….n¨m……      Ngµy….th¸ng….n¨m…….</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:Height='15'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s95'><Data ss:Type='String'>     Ng\u00ADêi lËp               Thñ tr\u00ADëng ®¬n vÞ thi c«ng      C«ng chøc ®Þa chÝnh cÊp x·              Chñ tÞch UBND x· </Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:Height='14.25'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s87'><Data ss:Type='String'> (Ký tªn, hä tªn)                (Ký tªn, ®ãng dÊu)                   (Ký tªn, hä tªn)                    (Ký tªn, ®ãng dÊu)</Data></Cell>");
                            sw.WriteLine("   </Row>");

                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s100'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s100'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s100'/>");
                            sw.WriteLine("   </Row>");
                            

                            // Fills out the summary with blank rows, 30 minus the number of
                            // breakdown rows. With 4 breakdown rows the loop writes 26 rows. With
                            // 30 or more, the condition is false from the start and nothing is
                            // added.
                            for (int j = 1; j <= 30 - bangQueryTongDienTichToThuaTheoMDSD.So_dong; j++)
                            {
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s100'/>");
                                sw.WriteLine("   </Row>");
                            }
                        }
                    }
                    // Sits after the SH_BD loop, so building PhuLuc13A moves the bar by a single
                    // step. The bar is set back to 0 once the sheet is closed.
                    if (ProgressBar1.Value < 100)
                        ProgressBar1.Value = ProgressBar1.Value + 1;
                    else
                        ProgressBar1.Value = 0;
                    // Closes the table and writes the sheet's print and view options. These set
                    // the page margins in inches and pass the paper size index and print
                    // resolution to Excel as given. They also hide zero values, mark this sheet
                    // Selected and set the initial active cell of the pane.
                    sw.WriteLine("  </Table>");
                    sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                    sw.WriteLine("   <PageSetup>");
                    sw.WriteLine("    <Header x:Margin='0.26'/>");
                    sw.WriteLine("    <Footer x:Margin='0.44'/>");
                    sw.WriteLine("    <PageMargins x:Bottom='0.46' x:Left='0.65' x:Right='0.19' x:Top='0.36'/>");
                    sw.WriteLine("   </PageSetup>");
                    sw.WriteLine("   <Print>");
                    sw.WriteLine("    <ValidPrinterInfo/>");
                    sw.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
                    sw.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
                    sw.WriteLine("    <VerticalResolution>600</VerticalResolution>");
                    sw.WriteLine("   </Print>");
                    sw.WriteLine("   <TabColorIndex>14</TabColorIndex>");
                    sw.WriteLine("   <Selected/>");
                    sw.WriteLine("   <DoNotDisplayZeros/>");
                    sw.WriteLine("   <Panes>");
                    sw.WriteLine("    <Pane>");
                    sw.WriteLine("     <Number>3</Number>");
                    sw.WriteLine("     <ActiveRow>45</ActiveRow>");
                    sw.WriteLine("     <ActiveCol>2</ActiveCol>");
                    sw.WriteLine("    </Pane>");
                    sw.WriteLine("   </Panes>");
                    sw.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                    sw.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                    sw.WriteLine("  </WorksheetOptions>");
                    sw.WriteLine(" </Worksheet>");
                    ProgressBar1.Value = 0;
                }

                // PhuLuc16 and PhuLuc12 both depend on bangQuery13B having rows. Between its
                // construction at the top and this test the method runs nothing else on that
                // wrapper, so whatever its constructor loads decides whether these two sheets are
                // written.
                if (bangQuery13B.So_dong > 0)
                {
                    ////Trien PHU LUC 16

                    sw.WriteLine(" <Worksheet ss:Name='PhuLuc16'>");
                    // Seven columns are declared but only six widths are given. Data rows carry
                    // six cells, and several title rows add a styled seventh cell.
                    sw.WriteLine("  <Table ss:ExpandedColumnCount='7' ss:ExpandedRowCount='10000' x:FullColumns='1'");
                    sw.WriteLine("   x:FullRows='1' ss:StyleID='s31'>");
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='30.75'/>");
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='132'/>");
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='57.75'/>");
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='78.75'/>");
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='83.25'/>");
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='134.25'/>");
                    sw.WriteLine("   <Row ss:Height='16.5' ss:StyleID='s36'>");
                    // ss:Index='6' skips the first five columns, so this row holds a single cell
                    // in column 6.
                    sw.WriteLine("    <Cell ss:Index='6' ss:StyleID='s33'><Data ss:Type='String'>Phô lôc 16</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                    // Title text spans columns 1 to 6 (MergeAcross='5'), and the extra cell after
                    // it takes column 7.
                    sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s96'><Data ss:Type='String'>B¶NG TæNG HîP Sè THöA, Diện tích</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s52'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s97'><Data ss:Type='String'>Số chủ sử dụng TRONG §¥N VÞ HµNH CHÝNH X·</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s53'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s97'><Data ss:Type='String'>THEO HIÖN TR¹NG §O VÏ B¶N §å §ÞA CHÝNH</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s37'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s98'><ss:Data ss:Type='String'");
                    sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>" + strTenXa + "</B>, <B>" + strTenHuyen + "</B>, <B>" + strTenTinh + "</B></ss:Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s34'/>");
                    sw.WriteLine("   </Row>");
                    // iRow starts at -1 to mean that the column header has not been written yet.
                    // The header goes out before the first data row and moves iRow to 0, after
                    // which iRow counts data rows. Nothing in the loop sets iRow back to -1 or
                    // changes PageNum, so the header and its PageNum label are written once.
                    int iRow = -1;
                    int intCount1 = 1;
                    int PageNum = 1;
                    for (int i = 0; i <= bangQuery13B.So_dong - 1; i++)
                    {
                        if (iRow == -1)
                        {
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s105'><Data ss:Type='String'>Trang: " + PageNum + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s63'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.9375'>");
                            // Header cells are merged two rows deep, except the area heading. That
                            // cell uses s23 on this row and s24 on the next to draw its box in two
                            // parts.
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m18230816'><Data ss:Type='String'>TT</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m18230836'><Data ss:Type='String'>Số hiệu và số                                                    thứ tự mảnh bản đồ</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m18230846'><Data ss:Type='String'>Tổng số thửa</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m18230856'><Data ss:Type='String'>Tổng số chủ sử dụng</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Diện tích</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m18230826'><Data ss:Type='String'>Ghi chó</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            // ss:Index='5' puts the unit text in column 5, under the area heading.
                            // The other columns of this row are covered by the MergeDown cells
                            // above, so no other cells are written.
                            sw.WriteLine("    <Cell ss:Index='5' ss:StyleID='s24'><ss:Data ss:Type='String'");
                            sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                            sw.WriteLine("   </Row>");
                            iRow++;
                        }

                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:StyleID='s25'><Data ss:Type='Number'>" + intCount1 + "</Data></Cell>");
                        // Columns are the running number, SH_BD, SoTo, TongChuSuDung from the
                        // second wrapper at the same index i, and DienTich written with
                        // InvariantCulture for its Number cell. If the second wrapper has fewer
                        // rows, the index read throws and the catch ends the export.
                        sw.WriteLine("    <Cell ss:StyleID='s26'><Data ss:Type='Number'>" + bangQuery13B.DefaultView[i]["SH_BD"] + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s25'><Data ss:Type='Number'>" + bangQuery13B.DefaultView[i]["SoTo"] + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s25'><Data ss:Type='Number'>" + bangQuery13BTongChuSuDung.DefaultView[i]["TongChuSuDung"] + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s27'><Data ss:Type='Number'>" + Convert.ToString(bangQuery13B.DefaultView[i]["DienTich"], CultureInfo.InvariantCulture) + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s28'><Data ss:Type='String'></Data></Cell>");
                        sw.WriteLine("   </Row>");
                        // After the loop, iRow equals the number of data rows. With 3 rows it goes
                        // from -1 to 0 at the header and reaches 3 after the third row. The
                        // total-row formulas below are built from this value.
                        iRow++;
                        intCount1++;
                        // Advances once per data row and drops back to 0 on reaching 100, so the
                        // bar cycles on long lists.
                        if (ProgressBar1.Value < 100)
                            ProgressBar1.Value = ProgressBar1.Value + 1;
                        else
                            ProgressBar1.Value = 0;
                    }
                    // Both branches write a ruled blank row, the total row and the signature area.
                    // Below 38 data rows, a bordered rule row and one blank row follow the total
                    // row. Otherwise 41 - iRow blank rows come first, then one more. For example,
                    // iRow = 38 gives 3 rows, and any iRow from 41 up gives none from the loop.
                    if (iRow < 38)
                    {
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s26'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s27'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                        sw.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>S</Data></Cell>");
                        // R1C1 references are relative to the total row. R[-2] is the last data
                        // row, because the ruled blank row sits directly above the total row, and
                        // R[-(iRow+1)] is the first data row. Example: with iRow = 3,
                        // R[-4]C:R[-2]C covers exactly the three data rows. COUNT in column 2
                        // counts numeric SH_BD cells, and the SUM cells total columns 3 to 5.
                        sw.WriteLine("    <Cell ss:StyleID='s42' ss:Formula='=COUNT(R[-" + (iRow + 1) + "]C:R[-2]C)'><Data");
                        // The Data elements are left empty; Excel fills these cells by evaluating
                        // the formulas when the file opens.
                        sw.WriteLine("      ss:Type='Number'></Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s42' ss:Formula='=SUM(R[-" + (iRow + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s42' ss:Formula='=SUM(R[-" + (iRow + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s48' ss:Formula='=SUM(R[-" + (iRow + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'></Data></Cell>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s93'/>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s107'/>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s54'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s94'><Data ss:Type='String'>  Ngµy….th¸ng…n¨m 20            Ngµy….th¸ng….n¨m 20              Ngµy….th¸ng….n¨m 20         Ngµy….th¸ng….n¨m 20</Data></Cell>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s55'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s95'><Data ss:Type='String'>           Ng\u00ADêi lËp                    Thñ tr\u00ADëng ®¬n vÞ thi c«ng             C«ng chøc ®Þa chÝnh cÊp x·           Chñ tÞch UBND x· </Data></Cell>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s87'><Data ss:Type='String'>       (Ký tªn, hä tªn)                      (Ký tªn, ®ãng dÊu)                            (Ký tªn, hä tªn)                  (Ký tªn, ®ãng dÊu)</Data></Cell>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                        sw.WriteLine("   </Row>");
                    }
                    else
                    {
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s26'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s27'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                        sw.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>S</Data></Cell>");
                        // Same formulas as in the other branch. Both must change together if rows
                        // are ever placed between the data rows and the total row, since R[-2]
                        // assumes exactly one row in between.
                        sw.WriteLine("    <Cell ss:StyleID='s42' ss:Formula='=COUNT(R[-" + (iRow + 1) + "]C:R[-2]C)'><Data");
                        sw.WriteLine("      ss:Type='Number'></Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s42' ss:Formula='=SUM(R[-" + (iRow + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s42' ss:Formula='=SUM(R[-" + (iRow + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s48' ss:Formula='=SUM(R[-" + (iRow + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'></Data></Cell>");
                        sw.WriteLine("   </Row>");
                        // Inserts 41 - iRow blank rows; for example, iRow = 39 gives 2.
                        for (int j = 1; j <= 41 - iRow; j++)
                        {
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s107'/>");
                            sw.WriteLine("   </Row>");
                        }                        
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s107'/>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s54'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s94'><Data ss:Type='String'>  Ngµy….th¸ng…n¨m 20            Ngµy….th¸ng….n¨m 20              Ngµy….th¸ng….n¨m 20         Ngµy….th¸ng….n¨m 20</Data></Cell>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s55'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s95'><Data ss:Type='String'>           Ng\u00ADêi lËp                    Thñ tr\u00ADëng ®¬n vÞ thi c«ng             C«ng chøc ®Þa chÝnh cÊp x·           Chñ tÞch UBND x· </Data></Cell>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s87'><Data ss:Type='String'>       (Ký tªn, hä tªn)                      (Ký tªn, ®ãng dÊu)                            (Ký tªn, hä tªn)                  (Ký tªn, ®ãng dÊu)</Data></Cell>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                        sw.WriteLine("   </Row>");
                    }
                    // Options for PhuLuc16. TopRowVisible and the pane's ActiveRow and ActiveCol
                    // only set where the view opens, and the Allow elements keep formatting,
                    // resizing and sorting available on the sheet.
                    sw.WriteLine("  </Table>");
                    sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                    sw.WriteLine("   <PageSetup>");
                    sw.WriteLine("    <Header x:Margin='0'/>");
                    sw.WriteLine("    <Footer x:Margin='0'/>");
                    sw.WriteLine("    <PageMargins x:Bottom='0.4' x:Left='0.5' x:Right='0.19' x:Top='0.29'/>");
                    sw.WriteLine("   </PageSetup>");
                    sw.WriteLine("   <Print>");
                    sw.WriteLine("    <ValidPrinterInfo/>");
                    sw.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
                    sw.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
                    sw.WriteLine("    <VerticalResolution>600</VerticalResolution>");
                    sw.WriteLine("   </Print>");
                    sw.WriteLine("   <TabColorIndex>10</TabColorIndex>");
                    sw.WriteLine("   <DoNotDisplayZeros/>");
                    sw.WriteLine("   <TopRowVisible>75</TopRowVisible>");
                    sw.WriteLine("   <Panes>");
                    sw.WriteLine("    <Pane>");
                    sw.WriteLine("     <Number>3</Number>");
                    sw.WriteLine("     <ActiveRow>100</ActiveRow>");
                    sw.WriteLine("     <ActiveCol>2</ActiveCol>");
                    sw.WriteLine("    </Pane>");
                    sw.WriteLine("   </Panes>");
                    sw.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                    sw.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                    sw.WriteLine("   <AllowFormatCells/>");
                    sw.WriteLine("   <AllowSizeCols/>");
                    sw.WriteLine("   <AllowSizeRows/>");
                    sw.WriteLine("   <AllowSort/>");
                    sw.WriteLine("  </WorksheetOptions>");
                    sw.WriteLine(" </Worksheet>");
                    ProgressBar1.Value = 0;
                }
                // PhuLuc12 uses the same test and the same bangQuery13B rows as PhuLuc16, but
                // shows only the running number, SH_BD and area in four columns. Its iRow and
                // PageNum are new locals; reusing the names is legal because the PhuLuc16 block
                // that declared them has closed.
                if (bangQuery13B.So_dong > 0)
                {
                    ////Trien PHU LUC 12
                    sw.WriteLine(" <Worksheet ss:Name='PhuLuc12'>");
                    sw.WriteLine("  <Table ss:ExpandedColumnCount='7' ss:ExpandedRowCount='100000' x:FullColumns='1'");
                    sw.WriteLine("   x:FullRows='1' ss:StyleID='s31'>");
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='61.5'/>");
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='198'/>");
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='134.25'/>");
                    sw.WriteLine("   <Column ss:StyleID='s31' ss:AutoFitWidth='0' ss:Width='108.75'/>");
                    sw.WriteLine("   <Row ss:Height='16.5'>");
                    sw.WriteLine("    <Cell ss:Index='4' ss:StyleID='s33'><Data ss:Type='String'>Phô lôc 12</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:Height='18' ss:StyleID='s35'>");
                    // Title rows merge across four columns (MergeAcross='3'). Some rows add styled
                    // empty cells in columns 5 to 7, outside the four sized columns.
                    sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s108'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s34'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s34'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s34'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:Height='16.5' ss:StyleID='s35'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s109'><Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row>");
                    sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:Height='20.25'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s96'><Data ss:Type='String'>B¶NG THèNG K£ Diện tích Tù NHI£N</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s37'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:Height='16.5'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s98'><ss:Data ss:Type='String'");
                    sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>" + strTenXa + "</B>, <B>" + strTenHuyen + "</B>, <B>" + strTenTinh + "</B></ss:Data></Cell>");
                    sw.WriteLine("   </Row>");
                    int iRow = -1;

                    // Starts at 0 and is written as intCount2 + 1, so numbering still begins at 1.
                    // At any point it equals the number of data rows written so far.
                    int intCount2 = 0;
                    int PageNum = 1;
                    for (int i = 0; i <= bangQuery13B.So_dong - 1; i++)
                    {
                        if (iRow == -1)
                        {
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='21.75'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s99'><Data ss:Type='String'>Trang: " + PageNum +"</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15'>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m18244382'><Data ss:Type='String'>STT</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m18244392'><Data ss:Type='String'>Sè hiÖu vµ Số thứ tự m¶nh                                                    bµn ®å ®Þa chÝnh</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m18244412'><ss:Data ss:Type='String'");
                            sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>Diện tích m¶nh b¶n ®å (m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m18244402'><Data ss:Type='String'>Ghi chó</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15'/>");
                            sw.WriteLine("   <Row ss:Height='15.75' ss:StyleID='s38'>");
                            // Column-number row: the values -1 to -4 are Number cells that show as
                            // (1) to (4) through the s64 format.
                            sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>-1</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>-2</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>-3</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>-4</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            iRow++;
                        }

                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:StyleID='s25'><Data ss:Type='Number'>" + (intCount2 + 1) + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s26'><Data ss:Type='Number'>" + bangQuery13B.DefaultView[i]["SH_BD"] + "</Data></Cell>");
                        // InvariantCulture for the Number cell as elsewhere. Only SH_BD and
                        // DienTich are read from bangQuery13B in this sheet.
                        sw.WriteLine("    <Cell ss:StyleID='s27'><Data ss:Type='Number'>" + Convert.ToString(bangQuery13B.DefaultView[i]["DienTich"], CultureInfo.InvariantCulture) + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s28'><Data ss:Type='String'></Data></Cell>");
                        sw.WriteLine("   </Row>");
                        iRow++;
                        intCount2++;
                        if (ProgressBar1.Value < 100)
                            ProgressBar1.Value = ProgressBar1.Value + 1;
                        else
                            ProgressBar1.Value = 0;
                    }
                    // Same structure as PhuLuc16, with a lower threshold. Below 35 data rows, the
                    // signature area follows right after a bordered rule row. Otherwise 41 - iRow
                    // blank rows come first, for example 6 when iRow is 35. The total row has
                    // COUNT over column 2 and SUM over column 3, with the same R[-(iRow+1)] to
                    // R[-2] range.
                    if (iRow < 35)
                    {
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s26'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s27'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                        sw.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>Tæng</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s42' ss:Formula='=COUNT(R[-" + (iRow + 1) + "]C:R[-2]C)'><Data");
                        sw.WriteLine("      ss:Type='Number'></Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s43' ss:Formula='=SUM(R[-" + (iRow + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'></Data></Cell>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s93'/>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s49'/>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:Height='15'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s94'><Data ss:Type='String'>  Ngµy….th¸ng…n¨m 20                     Ngµy….th¸ng….n¨m 20                             Ngµy….th¸ng….n¨m 20   </Data></Cell>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:Height='15'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s95'><Data ss:Type='String'>          Ng\u00ADêi lËp                                Thñ tr\u00ADëng ®¬n vÞ thi c«ng                          C«ng chøc ®Þa chÝnh cÊp x·                 </Data></Cell>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:Height='14.25'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s87'><Data ss:Type='String'>      (Ký tªn, hä tªn)                                  (Ký tªn, ®ãng dÊu)                                      (Ký tªn, hä tªn)                       </Data></Cell>");
                        sw.WriteLine("   </Row>");

                    }
                    else
                    {
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s26'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s27'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                        sw.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>Tæng</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s42' ss:Formula='=COUNT(R[-" + (iRow+1) + "]C:R[-2]C)'><Data");
                        sw.WriteLine("      ss:Type='Number'></Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s43' ss:Formula='=SUM(R[-" + (iRow + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'></Data></Cell>");
                        sw.WriteLine("   </Row>");
                        // Inserts 41 - iRow blank rows before the final blank row. When iRow is 41
                        // or more, the loop writes none.
                        for (int j = 1; j <= 41 - iRow; j++)
                        {
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s49'/>");
                            sw.WriteLine("   </Row>");
                        }                        
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s49'/>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:Height='15'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s94'><Data ss:Type='String'>  Ngµy….th¸ng…n¨m 20                     Ngµy….th¸ng….n¨m 20                             Ngµy….th¸ng….n¨m 20   </Data></Cell>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:Height='15'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s95'><Data ss:Type='String'>          Ng\u00ADêi lËp                                Thñ tr\u00ADëng ®¬n vÞ thi c«ng                          C«ng chøc ®Þa chÝnh cÊp x·                 </Data></Cell>");
                        sw.WriteLine("   </Row>");
                        sw.WriteLine("   <Row ss:Height='14.25'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s87'><Data ss:Type='String'>      (Ký tªn, hä tªn)                                  (Ký tªn, ®ãng dÊu)                                      (Ký tªn, hä tªn)                       </Data></Cell>");
                        sw.WriteLine("   </Row>");

                    }
                    sw.WriteLine("  </Table>");
                    sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                    sw.WriteLine("   <PageSetup>");
                    sw.WriteLine("    <Header x:Margin='0.25'/>");
                    sw.WriteLine("    <Footer x:Margin='0.31'/>");
                    sw.WriteLine("    <PageMargins x:Bottom='0.45' x:Left='0.71' x:Right='0.19' x:Top='0.31'/>");
                    sw.WriteLine("   </PageSetup>");
                    sw.WriteLine("   <Print>");
                    sw.WriteLine("    <ValidPrinterInfo/>");
                    sw.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
                    sw.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
                    sw.WriteLine("    <VerticalResolution>600</VerticalResolution>");
                    sw.WriteLine("   </Print>");
                    sw.WriteLine("   <TabColorIndex>12</TabColorIndex>");
                    sw.WriteLine("   <DoNotDisplayZeros/>");
                    sw.WriteLine("   <TopRowVisible>24</TopRowVisible>");
                    sw.WriteLine("   <Panes>");
                    sw.WriteLine("    <Pane>");
                    sw.WriteLine("     <Number>3</Number>");
                    sw.WriteLine("     <ActiveRow>39</ActiveRow>");
                    sw.WriteLine("    </Pane>");
                    sw.WriteLine("   </Panes>");
                    sw.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                    sw.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                    sw.WriteLine("  </WorksheetOptions>");
                    sw.WriteLine(" </Worksheet>");
                    ProgressBar1.Value = 0;
                }

                // Closes the root element. Close then flushes the writer's buffer and closes the
                // file, so the workbook is complete on disk only after these two lines run.
                sw.WriteLine(" </Workbook> ");
                sw.Close();
            }
            catch (Exception ex)
            {
                // Shows only the message text. The exception is not rethrown, so the method
                // returns normally after a failure, the same as after a successful export.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
