/*
 * Queries one table of entries and writes them as an XML spreadsheet workbook in the SpreadsheetML
 * format that Excel reads, under the application folder. A single method does all the work in a
 * fixed order: first the style table, then up to five worksheets. The first sheet lists Ma_DTSD =
 * 1 entries grouped by Dia_danhO into printed pages. Each page is padded with blank rows to a
 * fixed height and closed by a subtotal row whose SUM formula reaches back exactly that many rows.
 * Entries with the 'Xâm canh' locality, and entries with other Ma_DTSD values, each get their own
 * sheet of three-row blocks, and two summary sheets come from separate query objects. All
 * filtering goes through Loc_du_lieu on the shared field bangQueryDSDuDKCapGiay, so each sheet
 * sets its own filter first, and any narrowing inside a loop is undone or happens only on the
 * loop's last pass.
 */
using System;
using System.Linq;
using LIS.Components;
using System.IO;
using System.Windows.Forms;

namespace LIS.ExcelComponents
{
    partial class ExportExcel
    {
        /// <summary>
        /// Builds the whole workbook in one pass and returns nothing; the result exists only as the
        /// written .xls file. prbar is stepped once per listed entry on the first two list sheets.
        /// strTenXa, strTenHuyen and strTenTinh go into the headings of every sheet.
        /// strDonViHanhChinh goes only into the locality lines of the first sheet. The output
        /// folder comes from GlobalDefining.strMaXa, not from a parameter, so that value must be
        /// set before the call.
        /// </summary>
        public void DSDuDkCapGiay(ProgressBar prbar, string strTenXa, string strTenHuyen,string strTenTinh, string strDonViHanhChinh)
        {
            bangQuerySoDiaChinhExcel = new CLSXuLyBangQuerySoDiaChinhExcel();
            // Any query object left by an earlier call is disposed before the field is replaced,
            // so repeated exports do not hold on to the previous result. On the first call the
            // field is null and this step is skipped.
            if (bangQueryDSDuDKCapGiay != null)
            {
                bangQueryDSDuDKCapGiay.Dispose();
                
            }
            // The ORDER BY groups rows by Dia_danhO and, inside a locality, by ThuTuDSDDKCG, then
            // TrangDDKCG, SH_BD and Ma_Thua. The first sheet's loop only compares each row with
            // the next one, so it depends on this order. Rows of one locality must be contiguous
            // and a page's rows must sit together. Otherwise the same locality or page change is
            // detected more than once, and extra headers and subtotals appear.
            bangQueryDSDuDKCapGiay = new CLSXuLyBangQueryDSDuDKCapGiay("SELECT * from QueryDSDuDieuKienCapGiay ORDER BY Dia_danhO, ThuTuDSDDKCG, TrangDDKCG, SH_BD, Ma_Thua");
            // When the query returns no rows, nothing is written at all. The writer is created
            // inside this block, so no workbook is produced, and a workbook left by an earlier
            // export keeps its old contents.
            if (bangQueryDSDuDKCapGiay.So_dong > 0)
            {
                // The path is the startup folder, then a subfolder named by
                // GlobalDefining.strMaXa, then a file name that starts with the same code; with
                // strMaXa = "X1" it ends in \X1\X1DSDuDieuKienCG.xls. The subfolder must already
                // exist, because this StreamWriter constructor does not create folders and throws
                // DirectoryNotFoundException. An existing file is overwritten. The text is encoded
                // as UTF-8, which matches the XML declaration below, since that declaration names
                // no encoding and XML then defaults to UTF-8.
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "DSDuDieuKienCG.xls");
                // Despite the .xls extension the content is plain XML. The mso-application
                // processing instruction on the next line marks it as an Excel sheet document.
                sw.WriteLine("<?xml version='1.0'?>");
                sw.WriteLine("   <?mso-application progid='Excel.Sheet'?>");
                // The default namespace makes Workbook, Styles, Worksheet, Table, Row and Cell
                // spreadsheet elements, and the ss prefix names the same namespace for attributes.
                // The x prefix covers the Excel extensions such as x:FullColumns and x:Family. The
                // html namespace declared here is reused by the rich-text m² caption cells further
                // down.
                sw.WriteLine("   <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
                sw.WriteLine("    xmlns:o='urn:schemas-microsoft-com:office:office'");
                sw.WriteLine("    xmlns:x='urn:schemas-microsoft-com:office:excel'");
                sw.WriteLine("    xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
                sw.WriteLine("    xmlns:html='http://www.w3.org/TR/REC-html40'>");
                // Fixed document metadata. None of it depends on the exported data, so changing it
                // does not affect any sheet's content.
                sw.WriteLine("   <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
                sw.WriteLine("   <Author>ExampleUser</Author>");
                sw.WriteLine("   <LastAuthor>ExampleUser</LastAuthor>");
                sw.WriteLine("   <LastPrinted>2013-07-05T01:25:15Z</LastPrinted>");
                sw.WriteLine("   <Created>2013-09-16T00:32:45Z</Created>");
                sw.WriteLine("   <LastSaved>2010-10-10T01:28:22Z</LastSaved>");
                sw.WriteLine("   <Company>Example Company</Company>");
                sw.WriteLine("   <Version>11.5606</Version>");
                sw.WriteLine("   </DocumentProperties>");
                // Window geometry and protection for the workbook as a whole. ProtectStructure and
                // ProtectWindows are False, so sheets can be added, moved or renamed after
                // opening.
                sw.WriteLine("   <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
                sw.WriteLine("   <WindowHeight>8850</WindowHeight>");
                sw.WriteLine("   <WindowWidth>11355</WindowWidth>");
                sw.WriteLine("   <WindowTopX>480</WindowTopX>");
                sw.WriteLine("   <WindowTopY>60</WindowTopY>");
                sw.WriteLine("   <ProtectStructure>False</ProtectStructure>");
                sw.WriteLine("   <ProtectWindows>False</ProtectWindows>");
                sw.WriteLine("   </ExcelWorkbook>");
                // Cells refer to styles only through the IDs declared in this block. Any
                // ss:StyleID used by the worksheets below must appear here, once. Many IDs are
                // near-duplicates that differ only in font size, alignment, which border sides are
                // drawn, or number format, so check the exact attributes before reusing one for a
                // new cell.
                sw.WriteLine("   <Styles>");
                // The Default style, named Normal, is the base for cells that name no style. Its
                // Fixed number format shows numbers with two decimals.
                sw.WriteLine("   <Style ss:ID='Default' ss:Name='Normal'>");
                sw.WriteLine("   <NumberFormat ss:Format='Fixed'/>");
                sw.WriteLine("   </Style>");
                // Most m-prefixed styles share one pattern: a thin continuous border on all four
                // sides, centred both ways, bold Times New Roman, some at size 11 or with an empty
                // NumberFormat. The worksheets refer to m55514980, m55515092, m55515102,
                // m55526688, m55526698, m55526790 and m21863766.
                sw.WriteLine("   <Style ss:ID='m21841810'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21841820'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21841830'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21826694'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21826704'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21826714'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21843108'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21843118'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21843128'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21842946'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21842956'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21842966'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21845116'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21845126'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21845136'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21844926'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21844936'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21844946'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                // m21849020 and the three m218637 styles after it drop the bold and align left at
                // the bottom. m21863766, at 12 points, frames the purpose names in the breakdown
                // rows of the per-locality summary sheet.
                sw.WriteLine("   <Style ss:ID='m21849020'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21863756'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21863766'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21863776'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m21863786'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                // m55515092 frames the merged label over columns 1 to 3 of every subtotal row on
                // the locality sheet. m55515102, just below, frames the merged pair of columns 6
                // and 7 that closes the same row.
                sw.WriteLine("   <Style ss:ID='m55515092'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m55515102'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m55515142'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m55515152'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m55514970'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // m55514980 is the column-2 caption on the locality sheet. That cell is merged
                // down one row, and its full border keeps the merged block framed across both
                // header rows.
                sw.WriteLine("   <Style ss:ID='m55514980'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m55526912'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m55526922'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m55526780'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // m55526790 plays the same merged column-2 caption role on the 'Xâm canh' sheet
                // and on the sheet for other Ma_DTSD values.
                sw.WriteLine("   <Style ss:ID='m55526790'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // m55526688 and m55526698 are the closing merged cell and the label cell of the
                // subtotal rows on those two sheets. Both are 11-point bold with full borders.
                sw.WriteLine("   <Style ss:ID='m55526688'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m55526698'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m55533328'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m55533338'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m55533196'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m55533206'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m55517424'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='m55517434'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                // s21 serves as a row-level style: rows that set ss:StyleID='s21' use it for cells
                // that carry no style of their own. It contains only an empty Font element.
                sw.WriteLine("   <Style ss:ID='s21'>");
                sw.WriteLine("   <Font/>");
                sw.WriteLine("   </Style>");
                // s22 and s23 are the top and bottom halves of one visual header cell. s22 has
                // left, right and top borders but no bottom; s23 has left, right and bottom but no
                // top. Columns 1, 5 and 7 therefore read as one framed box across both header rows
                // without a merge.
                sw.WriteLine("   <Style ss:ID='s22'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s23'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // s24 (left and top) and s26 (bottom and left) do the same for columns 3, 4 and 6.
                // Those cells draw no right border of their own; the right edge comes from the
                // left border of the cell in the next column.
                sw.WriteLine("   <Style ss:ID='s24'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // s25 (top, left, right) and s27 (bottom, left, right) are versions without
                // horizontal centring. They are used for column 6 only, in the page-break headers
                // of the 'Xâm canh' and other-Ma_DTSD sheets.
                sw.WriteLine("   <Style ss:ID='s25'>");
                sw.WriteLine("   <Alignment ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s26'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s27'>");
                sw.WriteLine("   <Alignment ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // s28 sets only a bold font with bottom alignment. The third and fourth letterhead
                // rows fill columns 8 to 10 with it, so those trailing cells draw no border.
                sw.WriteLine("   <Style ss:ID='s28'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // s29, s30, s31, s41, s44 and s48 style the seven body columns: continuous left
                // and right borders and a dotted bottom. Each column reads as a boxed strip, while
                // rows are divided by dotted lines. Entry rows, their blank second rows, padding
                // rows and address rows all use these styles, which keeps a page's grid unbroken
                // down to its subtotal.
                sw.WriteLine("   <Style ss:ID='s29'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                // s30 is the area column: right-aligned with format 0.0. An area of 152.24
                // displays as 152.2, while the cell keeps the full value for the SUM in the
                // subtotal rows.
                sw.WriteLine("   <Style ss:ID='s30'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine("   </Style>");
                // s31 is the left-aligned name column. The three-row sheets also use it for the
                // two address lines under each entry.
                sw.WriteLine("   <Style ss:ID='s31'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s32'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s33'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s34'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s35'>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                // s36 and s37 are 14-point filler styles for columns 8 to 10 of the first two
                // letterhead rows; those cells carry no text.
                sw.WriteLine("   <Style ss:ID='s36'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s37'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // s38 is 12-point bold centred text without borders. It is used for strTenXa and
                // for the merged subtitle and locality lines.
                sw.WriteLine("   <Style ss:ID='s38'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // s39 puts a continuous top border over the number line, which draws a rule
                // directly under the strTenXa cell above it.
                sw.WriteLine("   <Style ss:ID='s39'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='0'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s40'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                // s41 is centred with format 0.0 and holds the MDSuDung column. Those cells are
                // written as String data, so the number format applies only to numbers entered
                // there later.
                sw.WriteLine("   <Style ss:ID='s41'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s42'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s43'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                // s44 holds SH_BD with format 0. A whole value such as 12 displays as written, and
                // a fractional value would display rounded to a whole number.
                sw.WriteLine("   <Style ss:ID='s44'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s45'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s46'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:Size='11'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s47'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:Size='11'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine("   </Style>");
                // s48 is the centred NguonGoc column; unlike s41 it has no number format.
                sw.WriteLine("   <Style ss:ID='s48'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s49'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s50'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s51'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s68'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s69'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s70'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine("   </Style>");
                // s74 and s75 are the subtotal cells. s74, centred, takes the entry count in
                // column 4. s75, right-aligned with format 0.0, holds the SUM formula over column
                // 5.
                sw.WriteLine("   <Style ss:ID='s74'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s75'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine("   </Style>");
                // s78 is the 16-point bold title spanning columns 1 to 7.
                sw.WriteLine("   <Style ss:ID='s78'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='16' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // s80 is an empty, centred 12-point style used for the spacer rows between the
                // title lines and the page-number line.
                sw.WriteLine("   <Style ss:ID='s80'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                // s88 is the left-aligned, non-bold cell that carries the province and district
                // names in the first letterhead row.
                sw.WriteLine("   <Style ss:ID='s88'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='0'/>");
                sw.WriteLine("   </Style>");
                // s90 adds a single underline; it is used for the second centred heading line in
                // columns 4 to 7.
                sw.WriteLine("   <Style ss:ID='s90'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'");
                sw.WriteLine("    ss:Underline='Single'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s91'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // s92 only centres. The letterhead uses it for empty merged cells that keep the
                // row's column span.
                sw.WriteLine("   <Style ss:ID='s92'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   </Style>");
                // s93 right-aligns the page-number text at the top of its cell and draws a bottom
                // border, which forms the rule just above the column header.
                sw.WriteLine("   <Style ss:ID='s93'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Top'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s94'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   </Style>");
                // From here on most styles serve the two summary sheets. For example, s193 is the
                // 13-point bold centred heading of each locality block, and s120 and s121 are
                // centred spacing styles.
                sw.WriteLine("   <Style ss:ID='s104'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s105'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s106'>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s111'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s113'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s114'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s115'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s116'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s117'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s118'>");
                sw.WriteLine("   <Font/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s119'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s120'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s121'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s122'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // s127 left-aligns the bold total-area text that follows the TongThua text in each
                // summary block.
                sw.WriteLine("   <Style ss:ID='s127'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Center'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // s134, s136 and s137 together frame the column-header strip of the purpose
                // breakdown. s134 opens it with a left border on the merged columns 1 to 4, s136
                // continues the top and bottom lines over columns 5 and 6, and s137 closes it with
                // a right border on column 7.
                sw.WriteLine("   <Style ss:ID='s134'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s136'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s137'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // s138, and s202 further down, set only bold. They are applied through a row's
                // ss:StyleID.
                sw.WriteLine("   <Style ss:ID='s138'>");
                sw.WriteLine("   <Font ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s150'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s157'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s159'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine("   </Style>");
                // s183, s184 and s185 frame the breakdown cells. s183 centres the Ma_MDSD text,
                // s184 formats TongThua as a whole number, and s185 right-aligns TongDienTich with
                // one decimal.
                sw.WriteLine("   <Style ss:ID='s183'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s184'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s185'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine("   </Style>");
                // s186 to s190 are borderless 12-point styles for the notice and signature rows
                // under each summary block. s187 is left-aligned for the notice lines, and s190
                // right-aligns the place-and-date line.
                sw.WriteLine("   <Style ss:ID='s186'>");
                sw.WriteLine("   <Font ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s187'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s188'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s189'>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s190'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s192'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                // s193 and s201 are identical 13-point bold centred headings. The per-locality
                // summary uses s193, and the last summary sheet uses s201.
                sw.WriteLine("   <Style ss:ID='s193'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='13' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s194'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s195'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s196'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s197'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s198'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s199'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s200'>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s201'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='13' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s202'>");
                sw.WriteLine("   <Font ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // s203 to s205 frame the body of the last summary sheet: s203 is the empty merged
                // remark cell, s204 whole-number counts, and s205 one-decimal areas.
                sw.WriteLine("   <Style ss:ID='s203'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s204'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s205'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s206'>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s207'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s208'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s209'>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s210'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // s211 and s213 apply the text format @. The values are already written as String
                // data, and the format also keeps later edits in these cells as text.
                sw.WriteLine("   <Style ss:ID='s211'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("   <NumberFormat ss:Format='@'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s212'>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s213'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   <NumberFormat ss:Format='@'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s214'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("   <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("   </Style>");
                // s215, s216 and the 14-point s195 fill the first empty row of the last summary
                // sheet; like most cells there, they only shape the layout.
                sw.WriteLine("   <Style ss:ID='s215'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s216'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine("   </Style>");
                sw.WriteLine("   <Style ss:ID='s217'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("   </Style>");
                // End of the style table. The worksheets follow it, and their tab order is the
                // order in which they are written below.
                sw.WriteLine("   </Styles>");

                //TRUONG HOP DUNG DIA DANH
                bangQueryDSDuDKCapGiay.Loc_du_lieu("Ma_DTSD = 1 And TrangDDKCG <> 0  And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh'");
                // The filter just above keeps household rows (Ma_DTSD = 1) that have a nonzero
                // page and a locality other than the listed cross-boundary labels. The page and
                // locality of the last row are read here, before the loop, because the loop
                // replaces the filter; they select the final page after the last entry. They are
                // read only when the view holds at least one row.
                int max_trangthua = 0;
                String xa = "";
                if (bangQueryDSDuDKCapGiay.So_dong > 0)
                {
                    // int.Parse on the text form of TrangDDKCG throws FormatException when that
                    // text is not a plain integer.
                    max_trangthua = int.Parse(bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["TrangDDKCG"].ToString());
                    // xa is trimmed so that the final-page filter after the loop matches the
                    // trimmed name the loop compares. When the view is empty, max_trangthua stays
                    // 0 and xa stays empty, and the loop below does not run.
                    xa = bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["Dia_danhO"].ToString().Trim();
                }

                // This first worksheet is written even when the filter leaves no rows, so the
                // workbook always has at least one sheet. Its name must differ from the other
                // sheet names in the workbook.
                sw.WriteLine(" <Worksheet ss:Name='DSTheoDiaDanh' ss:Protected='0'>");
                // ExpandedColumnCount is 10 because the letterhead rows reach column 10: a cell
                // merged across 2 (columns 1 to 3), one merged across 3 (columns 4 to 7), then
                // three filler cells. ExpandedRowCount 999999 is an upper bound; the table must
                // not write more rows than it declares.
                sw.WriteLine("  <Table ss:ExpandedColumnCount='10' ss:ExpandedRowCount='999999' x:FullColumns='1'");
                sw.WriteLine("   x:FullRows='1'>");
                // Only seven column widths are set, in points; columns 8 to 10 keep the default
                // width. 27.75 is the sequence column and 133.5 the name column.
                sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='27.75'/>");
                sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='133.5'/>");
                sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='45.75'/>");
                sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='39.75'/>");
                sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='66'/>");
                sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='68.25'/>");
                sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='107.25'/>");
                // First letterhead row: strTenTinh and strTenHuyen on the left over columns 1 to
                // 3, and a fixed centred heading over columns 4 to 7. The same rows are written
                // again at each locality change further down, so any edit here must be repeated
                // there.
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                // The province and district names are upper-cased with the current culture and
                // written without XML escaping, so they reach the XML exactly as given. The same
                // holds for strTenXa in the next row.
                sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s88'><Data ss:Type='String'>" + strTenTinh.ToUpper() + " -  " + strTenHuyen.ToUpper() + "</Data></Cell>");
                // Fixed heading text over columns 4 to 7; the three s36 cells after it fill
                // columns 8 to 10.
                sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s91'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25'>");
                // ss:Index='2' leaves column 1 empty and places strTenXa in column 2. ss:Index='4'
                // then jumps over column 3, so the merged cell covers columns 4 to 7 and lines up
                // with the heading above.
                sw.WriteLine("    <Cell ss:Index='2' ss:StyleID='s38'><Data ss:Type='String'>" + strTenXa.ToUpper() + " </Data></Cell>");
                sw.WriteLine("    <Cell ss:Index='4' ss:MergeAcross='3' ss:StyleID='s90'><Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s37'/>");
                sw.WriteLine("    <Cell ss:StyleID='s37'/>");
                sw.WriteLine("    <Cell ss:StyleID='s37'/>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.25'>");
                // Fixed text in column 2 whose gap is left blank. The merged s92 cell after it
                // covers columns 3 to 7, and the s28 cells fill columns 8 to 10.
                sw.WriteLine("    <Cell ss:Index='2' ss:StyleID='s39'><Data ss:Type='String'>Số:              /DSTB-</Data></Cell>");
                sw.WriteLine("    <Cell ss:MergeAcross='4' ss:StyleID='s92'/>");
                sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='11.25'>");
                // An 11.25-point spacer row, merged over the seven used columns, separates the
                // letterhead from the title.
                sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s92'/>");
                sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='21.75'>");
                // The title and the subtitle below are fixed text merged over columns 1 to 7; only
                // the locality line after them depends on the data.
                sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s78'><Data ss:Type='String'>DANH SÁCH CÔNG KHAI</Data></Cell>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.25' ss:StyleID='s21'>");
                sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s38'><Data ss:Type='String'>Các trường hợp đủ điều kiện cấp giấy chứng nhận quyền sử dụng đất</Data></Cell>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                // The locality line names the first row's Dia_danhO, which is the first group the
                // loop below writes. The filter can leave the view empty even though the
                // unfiltered query had rows. In that case the conditional supplies an empty string
                // instead of indexing row 0. The name is escaped with SecurityElement.Escape, and
                // strDonViHanhChinh follows after one space, as given.
                sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s38'><Data ss:Type='String'>Tại " + System.Security.SecurityElement.Escape(Convert.ToString(bangQueryDSDuDKCapGiay.So_dong > 0 ? bangQueryDSDuDKCapGiay.DefaultView[0]["Dia_danhO"] : "")) + " " + strDonViHanhChinh + "</Data></Cell>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.25' ss:StyleID='s21'>");
                // Spacer row before the page-number line.
                sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s80'/>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25' ss:StyleID='s21'>");
                // The first page is numbered 1 as a literal. Later page numbers come from the
                // TrangDDKCG value of the next row at each break, so the data's own page numbers
                // appear only from the second page header on.
                sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s93'><Data ss:Type='String'>Trang số: 1</Data></Cell>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                // First of two column-header rows. Columns 1, 5 and 7 use s22, open at the bottom,
                // and columns 3, 4 and 6 use s24; the second header row closes them with s23 and
                // s26.
                sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Số</Data></Cell>");
                // MergeDown='1' makes the column-2 caption span both header rows, so the second
                // header row writes no cell in column 2.
                sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m55514980'><Data ss:Type='String'>Tên người sử dụng đất</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Tờ bản</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Thửa đất</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Diện tích</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Mục đích</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Nguồn gốc và thời điểm</Data></Cell>");
                sw.WriteLine("   </Row>");
                // ss:Index='3' skips column 2, which is still covered by the merged caption above;
                // a cell written there would overlap the merge.
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>TT</Data></Cell>");
                sw.WriteLine("    <Cell ss:Index='3' ss:StyleID='s26'><Data ss:Type='String'>đồ số</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s26'><Data ss:Type='String'>số</Data></Cell>");
                // The area caption is rich text. The ss:Data element takes the html namespace as
                // its default, so the B, Sup and Font tags inside it format parts of one cell and
                // give a bold caption with a superscript 2. The element is split over two
                // WriteLine calls but forms one XML element.
                sw.WriteLine("    <Cell ss:StyleID='s23'><ss:Data ss:Type='String'");
                sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>sử dụng</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>bắt đầu sử dụng đất</Data></Cell>");
                sw.WriteLine("   </Row>");

                // Walks the filtered view once, writing two rows per entry. The last row is
                // handled separately because every other row looks ahead at row i + 1 to detect
                // locality and page changes. The bound is re-read from So_dong on every pass, so
                // whenever the loop continues the filter must be the one set before the loop; the
                // restore inside the locality branch keeps that rule.
                for (int i = 0; i <= bangQueryDSDuDKCapGiay.So_dong - 1; i++)
                {
                    // Every row except the last: write the entry, then decide from row i + 1
                    // whether a locality break or a page break follows.
                    if (i < bangQueryDSDuDKCapGiay.So_dong - 1)
                    {
                        // Body rows have a fixed 14.0625-point height with AutoFitHeight off, so
                        // the padding counts below map to a set printed height per page.
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.0625'>");
                        // ThuTuDSDDKCG, SH_BD and Ma_Thua are written as Number cells by
                        // concatenating each field's default string form, so these fields must
                        // hold plain numeric values for the cell to hold a valid number.
                        sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[i]["ThuTuDSDDKCG"] + "</Data></Cell>");
                        // HoTen goes through SecurityElement.Escape, which turns &, <, >, quotes
                        // and apostrophes into XML entities. MDSuDung and NguonGoc below are
                        // concatenated as they are, so their values reach the XML unchanged.
                        sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(Convert.ToString(bangQueryDSDuDKCapGiay.DefaultView[i]["HoTen"])) + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[i]["SH_BD"] + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[i]["Ma_Thua"] + "</Data></Cell>");
                        // The area is converted with the invariant culture, so the decimal
                        // separator is always a point, as SpreadsheetML Number data expects. Under
                        // a culture with a comma separator, 152.5 would otherwise come out as
                        // 152,5.
                        sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='Number'>" + Convert.ToString(bangQueryDSDuDKCapGiay.DefaultView[i]["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>" + bangQueryDSDuDKCapGiay.DefaultView[i]["MDSuDung"] + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + bangQueryDSDuDKCapGiay.DefaultView[i]["NguonGoc"] + "</Data></Cell>");
                        sw.WriteLine("   </Row>");
                        // The empty second row gives each entry two printed rows. The page
                        // capacities below count these pairs: 20 pairs (40 rows) on page 1 and 25
                        // pairs (50 rows) on other pages.
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.0625'>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                        sw.WriteLine("   </Row>");

                        // A locality change is found by comparing the trimmed, upper-cased
                        // Dia_danhO of this row and the next, so names that differ only in letter
                        // case or surrounding spaces count as one locality. On a change the
                        // current page is padded and closed with a subtotal, and a full letterhead
                        // and column header are started for the next locality.
                        if (bangQueryDSDuDKCapGiay.DefaultView[i]["Dia_danhO"].ToString().Trim().ToUpper() != bangQueryDSDuDKCapGiay.DefaultView[i + 1]["Dia_danhO"].ToString().Trim().ToUpper())
                        {
                            //to cong so trang
                            int trangthua = Convert.ToInt32(bangQueryDSDuDKCapGiay.DefaultView[i]["TrangDDKCG"]);
                            // The trimmed name is kept for the filter on the next line.
                            string dia_danho = bangQueryDSDuDKCapGiay.DefaultView[i]["Dia_danhO"].ToString().Trim();
                            // Narrows the view to the rows of this locality on this page.
                            // Apostrophes are doubled, so a name such as a'b becomes the filter
                            // literal 'a''b'. Until the restore below, DefaultView and So_dong
                            // describe only this page, not the rows the loop is walking.
                            bangQueryDSDuDKCapGiay.Loc_du_lieu("Ma_DTSD = 1 And TrangDDKCG <> 0 And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh' And TrangDDKCG = " + trangthua + " And Dia_danhO = '"+ dia_danho.Replace("'", "''") +"'");
                            // n is read while the narrow filter is active, because the restore
                            // below changes So_dong back to the full count.
                            int n = bangQueryDSDuDKCapGiay.So_dong;
                            // Page 1 is padded to 20 entries and other pages to 25; the subtotal
                            // formulas below assume the same sizes.
                            if (trangthua != 1)
                            {
                                // The page is padded only when it holds 25 or fewer entries. With
                                // more, nothing is added, and the SUM below still reaches back
                                // only 50 rows.
                                if (bangQueryDSDuDKCapGiay.So_dong < 26)
                                {
                                    // The loop runs 26 − n − 1 = 25 − n times, each adding an
                                    // empty pair. With n = 10 it adds 15 pairs, so 10 + 15 = 25
                                    // pairs, or 50 rows, lie between the column header and the
                                    // subtotal.
                                    for (int t = 1; t <= 26 - bangQueryDSDuDKCapGiay.So_dong - 1; t++)
                                    {
                                        // An empty pair styled like an entry, so the column
                                        // borders continue down to the subtotal row.
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.0625'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sw.WriteLine("   </Row>");
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.0625'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sw.WriteLine("   </Row>");
                                    }
                                }
                            }
                            else
                            {
                                // On page 1 the page is padded only when it holds 20 or fewer
                                // entries.
                                if (bangQueryDSDuDKCapGiay.So_dong < 21)
                                {
                                    // Runs 21 − n − 1 = 20 − n times. With n = 8 it adds 12 pairs,
                                    // which brings page 1 to 20 pairs, or 40 rows.
                                    for (int t = 1; t <= 21 - bangQueryDSDuDKCapGiay.So_dong - 1; t++)
                                    {
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.0625'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sw.WriteLine("   </Row>");
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.0625'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sw.WriteLine("   </Row>");
                                    }
                                }
                            }

                            // Restores the sheet-wide filter before anything reads row i or i + 1
                            // again. Without it, the lines below and the next loop pass would
                            // index the one-page view: DefaultView[i] would name a different row
                            // or run past its end, and So_dong would end the loop early.
                            bangQueryDSDuDKCapGiay.Loc_du_lieu("Ma_DTSD = 1 And TrangDDKCG <> 0 And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh'");
                            // Subtotal row: a merged label over columns 1 to 3, the entry count in
                            // column 4, the SUM of column 5, and an empty merged cell over columns
                            // 6 and 7.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18'>");
                            // The label is a literal written as it stands; the same literal labels
                            // every subtotal row on the three list sheets.
                            sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='m55515092'><Data ss:Type='String'>Céng Trang</Data></Cell>");
                            // Rows i and i + 1 are compared again on the restored view. When they
                            // still differ, as they did when this branch was entered, the count
                            // written is n.
                            if (bangQueryDSDuDKCapGiay.DefaultView[i]["Dia_danhO"].ToString().Trim().ToUpper() != bangQueryDSDuDKCapGiay.DefaultView[i + 1]["Dia_danhO"].ToString().Trim().ToUpper())
                            {
                                // n goes out as String data in the centred s74 cell.
                                sw.WriteLine("    <Cell ss:StyleID='s74'><Data ss:Type='String'>" + n + "</Data></Cell>");
                            }
                            else
                            {
                                // Otherwise the count shown is the page capacity, 20 on page 1 and
                                // 25 elsewhere, also as text.
                                if (Convert.ToInt32(bangQueryDSDuDKCapGiay.DefaultView[i]["TrangDDKCG"]) == 1)
                                {
                                    sw.WriteLine("    <Cell ss:StyleID='s74'><Data ss:Type='String'>20</Data></Cell>");
                                }
                                else
                                {
                                    sw.WriteLine("    <Cell ss:StyleID='s74'><Data ss:Type='String'>25</Data></Cell>");
                                }
                            }

                            // The SUM uses R1C1 relative references: R[-40]C:R[-1]C is the 40 rows
                            // directly above, in the same column, which is column 5, the area
                            // column. On page 1 that is the 20 entry pairs; the blank padding rows
                            // add nothing. The Data element is left empty, and the value appears
                            // once the spreadsheet calculates the formula.
                            if (Convert.ToInt32(bangQueryDSDuDKCapGiay.DefaultView[i]["TrangDDKCG"]) == 1)
                            {
                                sw.WriteLine("    <Cell ss:StyleID='s75' ss:Formula='=SUM(R[-40]C:R[-1]C)'><Data ss:Type='Number'></Data></Cell>");
                            }
                            else
                            {
                                // On later pages the SUM reaches 50 rows, matching 25 pairs.
                                sw.WriteLine("    <Cell ss:StyleID='s75' ss:Formula='=SUM(R[-50]C:R[-1]C)'><Data ss:Type='Number'></Data></Cell>");
                            }
                            // MergeAcross='1' covers columns 6 and 7 and completes the seven
                            // columns of the row.
                            sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m55515102'/>");
                            sw.WriteLine("   </Row>");
                            // A spacer row, then the full letterhead again, so each locality
                            // starts with the same heading rows as the top of the sheet.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.25' ss:StyleID='s21'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s80'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                            // Same letterhead text as at the top of the sheet; keep both copies in
                            // step when changing either one.
                            sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s88'><Data ss:Type='String'>" + strTenTinh.ToUpper() + " - " + strTenHuyen.ToUpper() + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s91'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25'>");
                            sw.WriteLine("    <Cell ss:Index='2' ss:StyleID='s38'><Data ss:Type='String'>" + strTenXa.ToUpper() + " </Data></Cell>");
                            sw.WriteLine("    <Cell ss:Index='4' ss:MergeAcross='3' ss:StyleID='s90'><Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s37'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s37'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s37'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.25'>");
                            sw.WriteLine("    <Cell ss:Index='2' ss:StyleID='s39'><Data ss:Type='String'>Số:              /DSTB-</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeAcross='4' ss:StyleID='s92'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='11.25'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s92'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='21.75'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s78'><Data ss:Type='String'>DANH SÁCH CÔNG KHAI</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.25' ss:StyleID='s21'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s38'><Data ss:Type='String'>Các trường hợp đủ điều kiện cấp giấy chứng nhận quyền sử dụng đất</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            // The locality line now names row i + 1, the first row of the next
                            // locality; this works because the filter has just been restored. This
                            // copy joins the name and strDonViHanhChinh with a comma.
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s38'><Data ss:Type='String'>Tại " + System.Security.SecurityElement.Escape(Convert.ToString(bangQueryDSDuDKCapGiay.DefaultView[i + 1]["Dia_danhO"])) + ", " + strDonViHanhChinh + "</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.25' ss:StyleID='s21'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s80'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25' ss:StyleID='s21'>");
                            // The next page number is read from row i + 1 rather than counted, so
                            // it shows whatever TrangDDKCG the data holds.
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s93'><Data ss:Type='String'>Trang số: " + bangQueryDSDuDKCapGiay.DefaultView[i + 1]["TrangDDKCG"] + "</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            // The column header is repeated for the new page and must stay
                            // identical to the one at the top so the columns line up.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Số</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m55514980'><Data ss:Type='String'>Tên người sử dụng đất</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Tờ bản</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Thửa đất</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Diện tích</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Mục đích</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Nguồn gốc và thời điểm</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>TT</Data></Cell>");
                            sw.WriteLine("    <Cell ss:Index='3' ss:StyleID='s26'><Data ss:Type='String'>đồ số</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s26'><Data ss:Type='String'>số</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s23'><ss:Data ss:Type='String'");
                            sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>sử dụng</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>bắt đầu sử dụng đất</Data></Cell>");
                            sw.WriteLine("   </Row>");
                        }
                        else
                        {
                            // Same locality but a different page on the next row. No padding is
                            // written here. The count shown is the fixed capacity, and the SUM
                            // reaches the same 40 or 50 rows as at a locality break. The next page
                            // gets only a spacer, a page-number row and the column header, not the
                            // letterhead. When page and locality both match, nothing is written
                            // between the two entries.
                            if (int.Parse(bangQueryDSDuDKCapGiay.DefaultView[i]["TrangDDKCG"].ToString()) != int.Parse(bangQueryDSDuDKCapGiay.DefaultView[i + 1]["TrangDDKCG"].ToString())
                            && bangQueryDSDuDKCapGiay.DefaultView[i]["Dia_danhO"].ToString().Trim().ToUpper() == bangQueryDSDuDKCapGiay.DefaultView[i + 1]["Dia_danhO"].ToString().Trim().ToUpper())
                            {
                                // Subtotal row for a page that continues in the same locality.
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18'>");
                                sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='m55515092'><Data ss:Type='String'>Céng Trang</Data></Cell>");
                                if (Convert.ToInt32(bangQueryDSDuDKCapGiay.DefaultView[i]["TrangDDKCG"]) == 1)
                                {
                                    // The count is the fixed page-1 capacity, 20, written as text,
                                    // and the SUM on the next line covers the 40 rows above in the
                                    // area column.
                                    sw.WriteLine("    <Cell ss:StyleID='s74'><Data ss:Type='String'>20</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s75' ss:Formula='=SUM(R[-40]C:R[-1]C)'><Data ss:Type='Number'>1233</Data></Cell>");
                                }
                                else
                                {
                                    // Later pages show capacity 25 and use a 50-row SUM.
                                    sw.WriteLine("    <Cell ss:StyleID='s74'><Data ss:Type='String'>25</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s75' ss:Formula='=SUM(R[-50]C:R[-1]C)'><Data ss:Type='Number'>1233</Data></Cell>");
                                }
                                sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m55515102'/>");
                                sw.WriteLine("   </Row>");
                                // Spacer row before the next page number; the letterhead is not
                                // repeated within a locality.
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.25' ss:StyleID='s21'>");
                                sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s80'/>");
                                sw.WriteLine("   </Row>");
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25' ss:StyleID='s21'>");
                                // Page number of the page that starts at row i + 1.
                                sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s93'><Data ss:Type='String'>Trang số: " + bangQueryDSDuDKCapGiay.DefaultView[i + 1]["TrangDDKCG"] + "</Data></Cell>");
                                sw.WriteLine("   </Row>");
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Số</Data></Cell>");
                                sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m55514980'><Data ss:Type='String'>Tên người sử dụng đất</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Tờ bản</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Thửa đất</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Diện tích</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Mục đích</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Nguồn gốc và thời điểm</Data></Cell>");
                                sw.WriteLine("   </Row>");
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>TT</Data></Cell>");
                                sw.WriteLine("    <Cell ss:Index='3' ss:StyleID='s26'><Data ss:Type='String'>đồ số</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s26'><Data ss:Type='String'>số</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s23'><ss:Data ss:Type='String'");
                                sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>sử dụng</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>bắt đầu sử dụng đất</Data></Cell>");
                                sw.WriteLine("   </Row>");
                            }
                        }
                    }
                    else
                    {
                        // The last row of the view: writes its entry pair, then pads and closes
                        // the final page of the last locality, using max_trangthua and xa read
                        // before the loop.
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.0625'>");
                        // Indexing with So_dong − 1 names the same row as i on this pass.
                        sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["ThuTuDSDDKCG"] + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(Convert.ToString(bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["HoTen"])) + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["SH_BD"] + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["Ma_Thua"] + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='Number'>" + Convert.ToString(bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>" + bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["MDSuDung"] + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["NguonGoc"] + "</Data></Cell>");
                        sw.WriteLine("   </Row>");
                        // Blank second row of the last entry, as for every other entry.
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.0625'>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                        sw.WriteLine("   </Row>");

                        //to cong so trang
                        bangQueryDSDuDKCapGiay.Loc_du_lieu("Ma_DTSD = 1 And TrangDDKCG <> 0 And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh' And TrangDDKCG = " + max_trangthua + " And Dia_danhO = '"+ xa.Replace("'", "''") +"'");
                        // The filter just above narrows the view to the final page of the last
                        // locality, and So_dong shrinks with it. Since i already equals the old
                        // last index, the loop condition fails after this pass and the loop stops.
                        if (max_trangthua != 1)
                        {
                            // The final page is padded and closed only when it holds 25 or fewer
                            // entries; with more, neither padding nor a subtotal is written for
                            // it.
                            if (bangQueryDSDuDKCapGiay.So_dong < 26)
                            {
                                // Runs 25 − n − 1 = 24 − n times, one pair fewer than at a
                                // locality break. With the single row written after the loop, a
                                // final page of n entries fills 2n + 2(24 − n) + 1 = 49 rows. With
                                // n = 10 that is 20 entry rows, 28 padding rows and 1 more.
                                for (int t = 1; t <= 25 - bangQueryDSDuDKCapGiay.So_dong - 1; t++)
                                {
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.0625'>");
                                    sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    sw.WriteLine("   </Row>");
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.0625'>");
                                    sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    sw.WriteLine("   </Row>");
                                }
                                // One extra blank row, not a pair, brings the rows under the
                                // page's header to 49. The 50-row SUM then also reaches the second
                                // header row, whose caption text SUM does not add.
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.0625'>");
                                sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                sw.WriteLine("   </Row>");
                                // Closing subtotal. Unlike the break rows, the count here is
                                // So_dong of the narrowed view, written as Number data.
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18'>");
                                sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='m55515092'><Data ss:Type='String'>Céng Trang</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s74'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.So_dong + "</Data></Cell>");
                                // SUM over the 50 rows above in the area column.
                                sw.WriteLine("    <Cell ss:StyleID='s75' ss:Formula='=SUM(R[-50]C:R[-1]C)'><Data ss:Type='Number'>1233</Data></Cell>");
                                sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m55515102'/>");
                                sw.WriteLine("   </Row>");
                            }
                        }
                        else
                        {
                            // The page-1 case, used when the last locality's final page is
                            // numbered 1. It is padded only for 20 or fewer entries.
                            if (bangQueryDSDuDKCapGiay.So_dong < 21)
                            {
                                // Runs 19 − n times. 2n + 2(19 − n) + 1 = 39 rows then lie under
                                // the header, inside the 40-row SUM. With n = 5 that is 10 entry
                                // rows, 28 padding rows and 1 more.
                                for (int t = 1; t <= 20 - bangQueryDSDuDKCapGiay.So_dong - 1; t++)
                                {
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.0625'>");
                                    sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    sw.WriteLine("   </Row>");
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.0625'>");
                                    sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    sw.WriteLine("   </Row>");
                                }
                                // The single trailing blank row, as on later pages.
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.0625'>");
                                sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                sw.WriteLine("   </Row>");
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18'>");
                                sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='m55515092'><Data ss:Type='String'>Céng Trang</Data></Cell>");
                                // Count of entries on the final page, written as Number data.
                                sw.WriteLine("    <Cell ss:StyleID='s74'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.So_dong + "</Data></Cell>");
                                // 40-row SUM for a final page numbered 1.
                                sw.WriteLine("    <Cell ss:StyleID='s75' ss:Formula='=SUM(R[-40]C:R[-1]C)'><Data ss:Type='Number'>1233</Data></Cell>");
                                sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m55515102'/>");
                                sw.WriteLine("   </Row>");
                            }
                        }
                    }
                    // Advances the progress bar by one per entry and wraps to 0 after 100, so the
                    // bar shows activity, not a fraction of the work. The bar's Maximum must be at
                    // least 100, since ProgressBar.Value throws ArgumentOutOfRangeException when
                    // set above Maximum. The call must run on the thread that owns the control.
                    if (prbar.Value < 100)
                    {
                        prbar.Value += 1;
                    }
                    else
                    {
                        // At 100 the bar resets to 0 instead of going past its top.
                        prbar.Value = 0;
                    }
                }
                // Ends the table. The worksheet options that follow set page layout and the
                // initial view; each later sheet repeats this block with the same margins and
                // print settings.
                sw.WriteLine("  </Table>");
                sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                sw.WriteLine("   <PageSetup>");
                sw.WriteLine("    <Header x:Margin='0'/>");
                sw.WriteLine("    <Footer x:Margin='0'/>");
                // Margins are in inches: 0.5 top and bottom, 0.7 left and 0.4 right. The header
                // and footer margins are zero.
                sw.WriteLine("    <PageMargins x:Bottom='0.5' x:Left='0.7' x:Right='0.4' x:Top='0.5'/>");
                sw.WriteLine("   </PageSetup>");
                sw.WriteLine("   <Print>");
                sw.WriteLine("    <ValidPrinterInfo/>");
                // Paper size is given as a printer code, with 300 by 300 dpi resolution.
                sw.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
                sw.WriteLine("    <HorizontalResolution>300</HorizontalResolution>");
                sw.WriteLine("    <VerticalResolution>300</VerticalResolution>");
                sw.WriteLine("   </Print>");
                // Zoom 115 opens the sheet at 115 percent. Selected marks the tab as selected, and
                // the pane entry sets the active row, so these lines affect only how the sheet
                // first appears.
                sw.WriteLine("   <Zoom>115</Zoom>");
                sw.WriteLine("   <Selected/>");
                sw.WriteLine("   <Panes>");
                sw.WriteLine("    <Pane>");
                sw.WriteLine("     <Number>3</Number>");
                sw.WriteLine("     <ActiveRow>10</ActiveRow>");
                sw.WriteLine("    </Pane>");
                sw.WriteLine("   </Panes>");
                // The protection flags are False and the Allow elements permit formatting,
                // resizing and sorting. With ss:Protected='0' on the worksheet, nothing is locked.
                sw.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                sw.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                sw.WriteLine("   <AllowFormatCells/>");
                sw.WriteLine("   <AllowSizeCols/>");
                sw.WriteLine("   <AllowSizeRows/>");
                sw.WriteLine("   <AllowSort/>");
                sw.WriteLine("  </WorksheetOptions>");
                // Each Worksheet element is closed before the next one begins.
                sw.WriteLine(" </Worksheet>");

                //..................TRUONG HOP XAM CANH
                bangQueryDSDuDKCapGiay.Loc_du_lieu("Ma_DTSD = 1 And TrangDDKCG <> 0 And (Dia_danhO = 'Xâm canh' Or Dia_danhO = 'Xâm canh' Or Dia_danhO = 'Xâm canh' Or Dia_danhO = 'Xâm canh')");
                // This sheet is written only when some rows carry the 'Xâm canh' locality;
                // otherwise the workbook goes on to the next sheet. Each entry here takes three
                // rows: the data row and two address rows.
                if (bangQueryDSDuDKCapGiay.So_dong > 0)
                {
                    // The last row's page is read now, before the loop, because the loop's final
                    // pass narrows the filter by this value.
                    int trangthuaxamcanh = Convert.ToInt32(bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["TrangDDKCG"]);
                    sw.WriteLine(" <Worksheet ss:Name='XamCanh' ss:Protected='0'>");
                    // Declares at most 99999 rows, again an upper bound on what the table may
                    // write.
                    sw.WriteLine("  <Table ss:ExpandedColumnCount='10' ss:ExpandedRowCount='99999' x:FullColumns='1'");
                    sw.WriteLine("   x:FullRows='1'>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='27.75'/>");
                    // Column 2 is wider than on the first sheet, 156.75 points, to hold the two
                    // address lines under each name.
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='156.75'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='35.25'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='39.75'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='61.5'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='65.25'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='101.25'/>");
                    // Same letterhead rows as the first sheet, with the names upper-cased and
                    // written without escaping.
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s88'><Data ss:Type='String'>" + strTenTinh.ToUpper() + " - " + strTenHuyen.ToUpper() + "</Data></Cell>");
                    sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s91'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25'>");
                    sw.WriteLine("    <Cell ss:Index='2' ss:StyleID='s38'><Data ss:Type='String'>" + strTenXa.ToUpper() + " </Data></Cell>");
                    sw.WriteLine("    <Cell ss:Index='4' ss:MergeAcross='3' ss:StyleID='s90'><Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s37'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s37'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s37'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.25'>");
                    sw.WriteLine("    <Cell ss:Index='2' ss:StyleID='s39'><Data ss:Type='String'>Số:              /DSTB-</Data></Cell>");
                    sw.WriteLine("    <Cell ss:MergeAcross='4' ss:StyleID='s92'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='11.25'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s92'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='21.75'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s78'><Data ss:Type='String'>DANH SÁCH CÔNG KHAI</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.25' ss:StyleID='s21'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s38'><Data ss:Type='String'>Các trường hợp đủ điều kiện cấp giấy chứng nhận quyền sử dụng đất</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    // This sheet has no locality groups, so its locality line is fixed text
                    // followed by the place-name parameters, not a Dia_danhO value.
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s38'><Data ss:Type='String'>Xâm canh Tại " + strTenXa + ", " + strTenHuyen + ", " + strTenTinh + "</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='11.25' ss:StyleID='s21'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s80'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25' ss:StyleID='s21'>");
                    // Page 1 as a literal, as on the first sheet.
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s93'><Data ss:Type='String'>Trang số: 1</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Số</Data></Cell>");
                    // Column-2 caption merged down over both header rows, framed by m55526790.
                    sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m55526790'><Data ss:Type='String'>Tên người sử dụng đất</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Tờ bản</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Thửa đất</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Diện tích</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Mục đích</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Nguồn gốc và thời điểm</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>TT</Data></Cell>");
                    sw.WriteLine("    <Cell ss:Index='3' ss:StyleID='s26'><Data ss:Type='String'>đồ số</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s26'><Data ss:Type='String'>số</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s23'><ss:Data ss:Type='String'");
                    sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s26'><Data ss:Type='String'>sử dụng</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>bắt đầu sử dụng đất</Data></Cell>");
                    sw.WriteLine("   </Row>");

                    // One pass over the filtered rows. Each row except the last writes three rows
                    // and compares its page with the next row's. There is no locality comparison,
                    // since every row here has the same label.
                    for (int i = 0; i <= bangQueryDSDuDKCapGiay.So_dong - 1; i++)
                    {
                        if (i < bangQueryDSDuDKCapGiay.So_dong - 1)
                        {
                            // Rows on this sheet are 14.5 points high, slightly taller than the
                            // 14.0625 of the first sheet.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[i]["ThuTuDSDDKCG"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(Convert.ToString(bangQueryDSDuDKCapGiay.DefaultView[i]["HoTen"])) + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[i]["SH_BD"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[i]["Ma_Thua"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='Number'>" + Convert.ToString(bangQueryDSDuDKCapGiay.DefaultView[i]["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>" + bangQueryDSDuDKCapGiay.DefaultView[i]["MDSuDung"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + bangQueryDSDuDKCapGiay.DefaultView[i]["NguonGoc"] + "</Data></Cell>");
                            sw.WriteLine("   </Row>");

                            //TO DIA CHI THUA
                            string s1 = "";
                            string s2 = "";
                            string s3 = "";
                            int viTriKhoangTrang = 0;
                            // A null Dia_Chi gives two empty address rows instead of failing on
                            // the string conversion.
                            if (!bangQueryDSDuDKCapGiay.DefaultView[i].Row.IsNull("Dia_Chi"))
                            {
                                // Trimmed before measuring, so leading and trailing spaces do not
                                // count towards the 33-character limit.
                                s1 = bangQueryDSDuDKCapGiay.DefaultView[i]["Dia_Chi"].ToString().Trim();
                                // Addresses of up to 33 characters go on the first address line
                                // unchanged; longer ones are split at a space.
                                if (s1.Length > 33)
                                {
                                    // Scans positions 1 to 33 (1-based) and keeps the last space
                                    // found, so the break falls at the last word boundary within
                                    // the first 33 characters.
                                    for (int t = 1; t <= 33; t++)
                                    {
                                        if (s1.Substring(t - 1, 1) == " ")
                                        {
                                            viTriKhoangTrang = t;
                                        }
                                    }
                                    // Substring(0, t) keeps the first t characters, including the
                                    // space at position t. Example: for 'aaaaaaaaa bbbbbbbbb
                                    // ccccccccc ddddddddd' (39 characters, spaces at positions 10,
                                    // 20 and 30), t is 30, s2 is the first 30 characters, and s3
                                    // becomes 'ddddddddd'.
                                    s2 = s1.Substring(0, viTriKhoangTrang);
                                    // s3 is built by removing s2 with Replace, which removes every
                                    // occurrence of s2, not only the leading one. If no space lies
                                    // in the first 33 characters, t stays 0, s2 is empty, and
                                    // String.Replace throws ArgumentException for an empty search
                                    // string.
                                    s3 = s1.Replace(s2, "");
                                }
                                else
                                {
                                    // A short address fills the first address line, and the second
                                    // one stays empty.
                                    s2 = s1;
                                    s3 = "";
                                }
                            }
                            else
                            {
                                s2 = "";
                                s3 = "";
                            }

                            //dong tiep theo
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                            // First address row: s2 under the name in column 2, with the other
                            // columns empty but bordered. Trim drops the space the split leaves at
                            // the end of s2. The address text is written without XML escaping.
                            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>" + s2.Trim() + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                            // Second address row, holding the remainder s3.
                            sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>" + s3.Trim() + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                            sw.WriteLine("   </Row>");

                            // A page change between this row and the next closes the page: one
                            // blank row, a subtotal with a fixed count, then the next page's
                            // number and column header, without the letterhead.
                            if (int.Parse(bangQueryDSDuDKCapGiay.DefaultView[i]["TrangDDKCG"].ToString()) != int.Parse(bangQueryDSDuDKCapGiay.DefaultView[i + 1]["TrangDDKCG"].ToString()))
                            {
                                // This single blank row makes the rows above the subtotal 3 × 13 +
                                // 1 = 40 on page 1 and 3 × 16 + 1 = 49 on later pages, matching
                                // the SUM reaches below.
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                sw.WriteLine("   </Row>");
                                // Subtotal row with its label merged over columns 1 to 3 in
                                // m55526698.
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18'>");
                                sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='m55526698'><Data ss:Type='String'>Céng Trang</Data></Cell>");
                                if (Convert.ToInt32(bangQueryDSDuDKCapGiay.DefaultView[i]["TrangDDKCG"]) == 1)
                                {
                                    // Fixed capacity 13 on page 1, written as Number data; the
                                    // 40-row SUM on the next line matches 13 triples plus the
                                    // blank row.
                                    sw.WriteLine("    <Cell ss:StyleID='s74'><Data ss:Type='Number'>13</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s75' ss:Formula='=SUM(R[-40]C:R[-1]C)'><Data ss:Type='Number'></Data></Cell>");
                                }
                                else
                                {
                                    // Later pages hold 16 entries: 16 × 3 + 1 = 49 rows, hence
                                    // R[-49].
                                    sw.WriteLine("    <Cell ss:StyleID='s74'><Data ss:Type='Number'>16</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s75' ss:Formula='=SUM(R[-49]C:R[-1]C)'><Data ss:Type='Number'></Data></Cell>");
                                }
                                sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m55526688'/>");
                                sw.WriteLine("   </Row>");
                                // Next page number, from row i + 1. On this sheet no spacer row
                                // comes before it.
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25' ss:StyleID='s21'>");
                                sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s93'><Data ss:Type='String'>Trang số: " + bangQueryDSDuDKCapGiay.DefaultView[i + 1]["TrangDDKCG"] + "</Data></Cell>");
                                sw.WriteLine("   </Row>");
                                // Column header for the new page. Here column 6 uses s25 and s27,
                                // while the header at the top of the sheet uses s24 and s26 for
                                // that column.
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Số</Data></Cell>");
                                sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m55526790'><Data ss:Type='String'>Tên người sử dụng đất</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Tờ bản</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Thửa đất</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Diện tích</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s25'><Data ss:Type='String'>Mục đích</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Nguồn gốc và thời điểm</Data></Cell>");
                                sw.WriteLine("   </Row>");
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>TT</Data></Cell>");
                                sw.WriteLine("    <Cell ss:Index='3' ss:StyleID='s26'><Data ss:Type='String'>đồ số</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s26'><Data ss:Type='String'>số</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s23'><ss:Data ss:Type='String'");
                                sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s27'><Data ss:Type='String'>sử dụng</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>bắt đầu sử dụng đất</Data></Cell>");
                                sw.WriteLine("   </Row>");
                            }
                        }
                        else
                        {
                            // Last row: the same three-row layout, then padding to the end of the
                            // final page.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["ThuTuDSDDKCG"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(Convert.ToString(bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["HoTen"])) + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["SH_BD"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["Ma_Thua"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='Number'>" + Convert.ToString(bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>" + bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["MDSuDung"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["NguonGoc"] + "</Data></Cell>");
                            sw.WriteLine("   </Row>");

                            string s1 = "";
                            string s2 = "";
                            string s3 = "";
                            int viTriKhoangTrang = 0;
                            if (!bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1].Row.IsNull("Dia_Chi"))
                            {
                                // This copy casts Dia_Chi straight to string without Trim, so
                                // spaces at its ends count towards the 33-character limit. The
                                // cast throws InvalidCastException if the field does not hold a
                                // string.
                                s1 = (string)bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["Dia_Chi"];
                                if (s1.Length > 33)
                                {
                                    for (int t = 1; t <= 33; t++)
                                    {
                                        if (s1.Substring(t - 1, 1) == " ")
                                        {
                                            viTriKhoangTrang = t;
                                        }
                                    }
                                    // Same split rule as above, including the ArgumentException
                                    // when no space falls within the first 33 characters.
                                    s2 = s1.Substring(0, viTriKhoangTrang);
                                    s3 = s1.Replace(s2, "");
                                }
                                else
                                {
                                    s2 = s1;
                                    s3 = "";
                                }
                            }
                            else
                            {
                                s2 = "";
                                s3 = "";
                            }

                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>" + s2.Trim() + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>" + s3.Trim() + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                            sw.WriteLine("   </Row>");

                            //to cong so trang
                            bangQueryDSDuDKCapGiay.Loc_du_lieu("Ma_DTSD = 1 And TrangDDKCG <> 0 And (Dia_danhO = 'Xâm canh' Or Dia_danhO = 'Xâm canh' Or Dia_danhO = 'Xâm canh' Or Dia_danhO = 'Xâm canh') And TrangDDKCG = " + trangthuaxamcanh);
                            // The narrowed view holds only the final page's rows, so row 0 gives
                            // that page's number, the same as trangthuaxamcanh. Because the
                            // narrowed view has no more rows than the current index, the loop ends
                            // after this pass.
                            if (Convert.ToInt32(bangQueryDSDuDKCapGiay.DefaultView[0]["TrangDDKCG"]) == 1)
                            {
                                // Page 1 is closed only with 13 or fewer entries; with more, no
                                // padding or subtotal is written.
                                if (bangQueryDSDuDKCapGiay.So_dong < 14)
                                {
                                    // Adds 13 − n blank triples; with n = 4 that is 9 triples, or
                                    // 27 rows.
                                    for (int t = 1; t <= 13 - bangQueryDSDuDKCapGiay.So_dong; t++)
                                    {
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sw.WriteLine("   </Row>");
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sw.WriteLine("   </Row>");
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sw.WriteLine("   </Row>");
                                    }
                                    // The extra blank row gives 3n + 3(13 − n) + 1 = 40 rows above
                                    // the subtotal, the reach of its SUM.
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                    sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    sw.WriteLine("   </Row>");
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18'>");
                                    sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='m55526698'><Data ss:Type='String'>Céng Trang</Data></Cell>");
                                    // The count is So_dong of the narrowed view, the number of
                                    // entries on the final page.
                                    sw.WriteLine("    <Cell ss:StyleID='s74'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.So_dong + "</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s75' ss:Formula='=SUM(R[-40]C:R[-1]C)'><Data ss:Type='Number'>1235</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m55526688'/>");
                                    sw.WriteLine("   </Row>");
                                }
                            }
                            else
                            {
                                // Later pages are closed only with 16 or fewer entries.
                                if (bangQueryDSDuDKCapGiay.So_dong < 17)
                                {
                                    // Adds 16 − n blank triples; with n = 10 that is 6 triples, or
                                    // 18 rows.
                                    for (int t = 1; t <= 16 - bangQueryDSDuDKCapGiay.So_dong; t++)
                                    {
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sw.WriteLine("   </Row>");
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sw.WriteLine("   </Row>");
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sw.WriteLine("   </Row>");
                                    }
                                    // Brings the total to 3n + 3(16 − n) + 1 = 49 rows, matching
                                    // R[-49].
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                    sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    sw.WriteLine("   </Row>");
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18'>");
                                    sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='m55526698'><Data ss:Type='String'>Céng Trang</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s74'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.So_dong + "</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s75' ss:Formula='=SUM(R[-49]C:R[-1]C)'><Data ss:Type='Number'>1235</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m55526688'/>");
                                    sw.WriteLine("   </Row>");
                                }
                            }
                        }

                        //Tăng prbar 
                        if (prbar.Value < 100)
                        {
                            // Same wrapping progress step as on the first sheet, once per entry.
                            prbar.Value += 1;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                    }
                    // End of this sheet's table; the options are the same as on the first sheet.
                    sw.WriteLine("  </Table>");
                    sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                    sw.WriteLine("   <PageSetup>");
                    sw.WriteLine("    <Header x:Margin='0'/>");
                    sw.WriteLine("    <Footer x:Margin='0'/>");
                    sw.WriteLine("    <PageMargins x:Bottom='0.5' x:Left='0.7' x:Right='0.4' x:Top='0.5'/>");
                    sw.WriteLine("   </PageSetup>");
                    sw.WriteLine("   <Print>");
                    sw.WriteLine("    <ValidPrinterInfo/>");
                    sw.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
                    sw.WriteLine("    <HorizontalResolution>300</HorizontalResolution>");
                    sw.WriteLine("    <VerticalResolution>300</VerticalResolution>");
                    sw.WriteLine("   </Print>");
                    sw.WriteLine("   <Zoom>115</Zoom>");
                    sw.WriteLine("   <Selected/>");
                    sw.WriteLine("   <Panes>");
                    sw.WriteLine("    <Pane>");
                    sw.WriteLine("     <Number>3</Number>");
                    sw.WriteLine("     <ActiveRow>10</ActiveRow>");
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
                }

                //TO CHUC
                bangQueryDSDuDKCapGiay.Loc_du_lieu("Ma_DTSD <> 1 And TrangDDKCG <> 0 And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh'");
                // The Ma_DTSD filter is applied first, then the view is sorted by ThuTuDSDDKCG
                // alone. Entries therefore appear in list order, whatever the query's
                // locality-first ORDER BY puts first, and the page-change test compares neighbours
                // in this sorted order.
                bangQueryDSDuDKCapGiay.DefaultView.Sort = "ThuTuDSDDKCG";
                // Written only when rows with a Ma_DTSD other than 1 remain after excluding the
                // 'Xâm canh' locality.
                if (bangQueryDSDuDKCapGiay.So_dong > 0)
                {
                    sw.WriteLine(" <Worksheet ss:Name='ToChuc' ss:Protected='0'>");
                    sw.WriteLine("  <Table ss:ExpandedColumnCount='10' ss:ExpandedRowCount='99999' x:FullColumns='1'");
                    sw.WriteLine("   x:FullRows='1'>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='27.75'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='156.75'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='35.25'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='39.75'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='61.5'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='65.25'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='101.25'/>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                    // Unlike on the first two sheets, the names here are not upper-cased.
                    sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s88'><Data ss:Type='String'>" + strTenTinh + " - " + strTenHuyen + "</Data></Cell>");
                    sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s91'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s36'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25'>");
                    sw.WriteLine("    <Cell ss:Index='2' ss:StyleID='s38'><Data ss:Type='String'>" + strTenXa + " </Data></Cell>");
                    sw.WriteLine("    <Cell ss:Index='4' ss:MergeAcross='3' ss:StyleID='s90'><Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s37'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s37'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s37'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.25'>");
                    sw.WriteLine("    <Cell ss:Index='2' ss:StyleID='s39'><Data ss:Type='String'>Số:              /DSTB-</Data></Cell>");
                    sw.WriteLine("    <Cell ss:MergeAcross='4' ss:StyleID='s92'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='11.25'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s92'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='21.75'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s78'><Data ss:Type='String'>DANH SÁCH CÔNG KHAI</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.25' ss:StyleID='s21'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s38'><Data ss:Type='String'>Các trường hợp đủ điều kiện cấp giấy chứng nhận quyền sử dụng đất</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    // Locality line built from the place-name parameters, as on the 'Xâm canh'
                    // sheet.
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s38'><Data ss:Type='String'>Các tổ chức tại " + strTenXa + ", " + strTenHuyen + ", " + strTenTinh + "</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='11.25' ss:StyleID='s21'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s80'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25' ss:StyleID='s21'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s93'><Data ss:Type='String'>Trang số: 1</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Số</Data></Cell>");
                    sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m55526790'><Data ss:Type='String'>Tên người sử dụng đất</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Tờ bản</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Thửa đất</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Diện tích</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Mục đích</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Nguồn gốc và thời điểm</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>TT</Data></Cell>");
                    sw.WriteLine("    <Cell ss:Index='3' ss:StyleID='s26'><Data ss:Type='String'>đồ số</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s26'><Data ss:Type='String'>số</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s23'><ss:Data ss:Type='String'");
                    sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s26'><Data ss:Type='String'>sử dụng</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>bắt đầu sử dụng đất</Data></Cell>");
                    sw.WriteLine("   </Row>");

                    // Same three-row layout and page logic as the 'Xâm canh' sheet, without the
                    // progress-bar step.
                    for (int i = 0; i <= bangQueryDSDuDKCapGiay.So_dong - 1; i++)
                    {
                        if (i < bangQueryDSDuDKCapGiay.So_dong - 1)
                        {
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[i]["ThuTuDSDDKCG"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(Convert.ToString(bangQueryDSDuDKCapGiay.DefaultView[i]["HoTen"])) + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[i]["SH_BD"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[i]["Ma_Thua"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='Number'>" + Convert.ToString(bangQueryDSDuDKCapGiay.DefaultView[i]["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>" + bangQueryDSDuDKCapGiay.DefaultView[i]["MDSuDung"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + bangQueryDSDuDKCapGiay.DefaultView[i]["NguonGoc"] + "</Data></Cell>");
                            sw.WriteLine("   </Row>");

                            //TO DIA CHI THUA
                            string s1 = "";
                            string s2 = "";
                            string s3 = "";
                            int viTriKhoangTrang = 0;
                            if (!bangQueryDSDuDKCapGiay.DefaultView[i].Row.IsNull("Dia_Chi"))
                            {
                                s1 = "";
                                // No Trim in this copy: spaces at either end of Dia_Chi stay and
                                // count towards the 33-character limit.
                                s1 = bangQueryDSDuDKCapGiay.DefaultView[i]["Dia_Chi"].ToString();
                                if (s1.Length > 33)
                                {
                                    for (int t = 1; t <= 33; t++)
                                    {
                                        if (s1.Substring(t - 1, 1) == " ")
                                        {
                                            viTriKhoangTrang = t;
                                        }
                                    }
                                    // Split and removal as on the previous sheet. An address over
                                    // 33 characters with no space in its first 33 makes Replace
                                    // throw ArgumentException.
                                    s2 = s1.Substring(0, viTriKhoangTrang);
                                    s3 = s1.Replace(s2, "");
                                }
                                else
                                {
                                    s2 = s1;
                                    s3 = "";
                                }
                            }
                            else
                            {
                                s2 = "";
                                s3 = "";
                            }

                            //dong tiep theo
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>" + s2.Trim() + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>" + s3.Trim() + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                            sw.WriteLine("   </Row>");

                            // A page change between neighbours in ThuTuDSDDKCG order closes the
                            // page with a fixed count, 13 or 16, as on the 'Xâm canh' sheet.
                            if (int.Parse(bangQueryDSDuDKCapGiay.DefaultView[i]["TrangDDKCG"].ToString()) != int.Parse(bangQueryDSDuDKCapGiay.DefaultView[i + 1]["TrangDDKCG"].ToString()))
                            {
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                sw.WriteLine("   </Row>");
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18'>");
                                sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='m55526698'><Data ss:Type='String'>Céng Trang</Data></Cell>");
                                if (Convert.ToInt32(bangQueryDSDuDKCapGiay.DefaultView[i]["TrangDDKCG"]) == 1)
                                {
                                    sw.WriteLine("    <Cell ss:StyleID='s74'><Data ss:Type='Number'>13</Data></Cell>");
                                    // The SUM reaches 40 rows on page 1 and 49 on later pages,
                                    // matching three-row entries plus one blank row.
                                    sw.WriteLine("    <Cell ss:StyleID='s75' ss:Formula='=SUM(R[-40]C:R[-1]C)'><Data ss:Type='Number'>1235</Data></Cell>");
                                }
                                else
                                {
                                    sw.WriteLine("    <Cell ss:StyleID='s74'><Data ss:Type='Number'>16</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s75' ss:Formula='=SUM(R[-49]C:R[-1]C)'><Data ss:Type='Number'>1235</Data></Cell>");
                                }
                                sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m55526688'/>");
                                sw.WriteLine("   </Row>");
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25' ss:StyleID='s21'>");
                                // Next page number, from row i + 1.
                                sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s93'><Data ss:Type='String'>Trang số: " + bangQueryDSDuDKCapGiay.DefaultView[i + 1]["TrangDDKCG"] + "</Data></Cell>");
                                sw.WriteLine("   </Row>");
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Số</Data></Cell>");
                                sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m55526790'><Data ss:Type='String'>Tên người sử dụng đất</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Tờ bản</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Thửa đất</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Diện tích</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s25'><Data ss:Type='String'>Mục đích</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Nguồn gốc và thời điểm</Data></Cell>");
                                sw.WriteLine("   </Row>");
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>TT</Data></Cell>");
                                sw.WriteLine("    <Cell ss:Index='3' ss:StyleID='s26'><Data ss:Type='String'>đồ số</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s26'><Data ss:Type='String'>số</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s23'><ss:Data ss:Type='String'");
                                sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s27'><Data ss:Type='String'>sử dụng</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>bắt đầu sử dụng đất</Data></Cell>");
                                sw.WriteLine("   </Row>");
                            }
                        }
                        else
                        {
                            // Last row of the sheet: entry, two address rows, then closing of the
                            // final page.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["ThuTuDSDDKCG"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(Convert.ToString(bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["HoTen"])) + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["SH_BD"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["Ma_Thua"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='Number'>" + Convert.ToString(bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>" + bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["MDSuDung"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["NguonGoc"] + "</Data></Cell>");
                            sw.WriteLine("   </Row>");

                            string s1 = "";
                            string s2 = "";
                            string s3 = "";
                            int viTriKhoangTrang = 0;
                            if (!bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1].Row.IsNull("Dia_Chi"))
                            {
                                s1 = "";
                                // A direct string cast again, without Trim.
                                s1 = (string)bangQueryDSDuDKCapGiay.DefaultView[bangQueryDSDuDKCapGiay.So_dong - 1]["Dia_Chi"];
                                if (s1.Length > 33)
                                {
                                    for (int t = 1; t <= 33; t++)
                                    {
                                        if (s1.Substring(t - 1, 1) == " ")
                                        {
                                            viTriKhoangTrang = t;
                                        }
                                    }
                                    s2 = s1.Substring(0, viTriKhoangTrang);
                                    s3 = s1.Replace(s2, "");
                                }
                                else
                                {
                                    s2 = s1;
                                    s3 = "";
                                }
                            }
                            else
                            {
                                s2 = "";
                                s3 = "";
                            }

                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>" + s2.Trim() + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>" + s3.Trim() + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                            sw.WriteLine("   </Row>");

                            //to cong so trang
                            int trangthuatochuc = Convert.ToInt32(bangQueryDSDuDKCapGiay.DefaultView[i]["TrangDDKCG"]);
                            // Unlike the first sheet's final filter, this one has no locality
                            // condition, since this sheet is not grouped by locality.
                            bangQueryDSDuDKCapGiay.Loc_du_lieu("Ma_DTSD <> 1 And TrangDDKCG <> 0 And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh' And Dia_danhO <> 'Xâm canh' And TrangDDKCG = " + trangthuatochuc);
                            // The filter above keeps only rows on the page of the last entry, so
                            // So_dong is the entry count on that page and row 0 gives its page.
                            // The loop ends after this pass because the narrowed view has no more
                            // than i + 1 rows.
                            if (Convert.ToInt32(bangQueryDSDuDKCapGiay.DefaultView[0]["TrangDDKCG"]) == 1)
                            {
                                if (bangQueryDSDuDKCapGiay.So_dong < 14)
                                {
                                    // Writes 13 − N blank triples, where N is the entry count on
                                    // the final page, then one blank row. With N = 5 that is 8
                                    // triples (24 rows) and then 1 row. With 14 or more
                                    // entries nothing is added and no subtotal is written.
                                    for (int t = 1; t <= 13 - bangQueryDSDuDKCapGiay.So_dong; t++)
                                    {
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sw.WriteLine("   </Row>");
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sw.WriteLine("   </Row>");
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sw.WriteLine("   </Row>");
                                    }
                                    // This row completes 3N + 3(13 − N) + 1 = 40 rows above the
                                    // subtotal, the reach of its SUM.
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                    sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    sw.WriteLine("   </Row>");
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18'>");
                                    sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='m55526698'><Data ss:Type='String'>Céng Trang</Data></Cell>");
                                    // Count of entries on the final page, written as Number data.
                                    sw.WriteLine("    <Cell ss:StyleID='s74'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.So_dong + "</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s75' ss:Formula='=SUM(R[-40]C:R[-1]C)'><Data ss:Type='Number'>1235</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m55526688'/>");
                                    sw.WriteLine("   </Row>");
                                }
                            }
                            else
                            {
                                if (bangQueryDSDuDKCapGiay.So_dong < 17)
                                {
                                    // Writes 16 − N blank triples, then one blank row. With 17 or
                                    // more entries no subtotal is written.
                                    for (int t = 1; t <= 16 - bangQueryDSDuDKCapGiay.So_dong; t++)
                                    {
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sw.WriteLine("   </Row>");
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sw.WriteLine("   </Row>");
                                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sw.WriteLine("   </Row>");
                                    }
                                    // Completes 3N + 3(16 − N) + 1 = 49 rows, matching R[-49] two
                                    // rows further down.
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
                                    sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s30'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s41'/>");
                                    sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    sw.WriteLine("   </Row>");
                                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18'>");
                                    sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='m55526698'><Data ss:Type='String'>Céng Trang</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s74'><Data ss:Type='Number'>" + bangQueryDSDuDKCapGiay.So_dong + "</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:StyleID='s75' ss:Formula='=SUM(R[-49]C:R[-1]C)'><Data ss:Type='Number'>1235</Data></Cell>");
                                    sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m55526688'/>");
                                    sw.WriteLine("   </Row>");
                                }
                            }
                        }
                    }
                    // End of this sheet's table.
                    sw.WriteLine("  </Table>");
                    sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                    sw.WriteLine("   <PageSetup>");
                    sw.WriteLine("    <Header x:Margin='0'/>");
                    sw.WriteLine("    <Footer x:Margin='0'/>");
                    sw.WriteLine("    <PageMargins x:Bottom='0.5' x:Left='0.7' x:Right='0.4' x:Top='0.5'/>");
                    sw.WriteLine("   </PageSetup>");
                    sw.WriteLine("   <Print>");
                    sw.WriteLine("    <ValidPrinterInfo/>");
                    sw.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
                    sw.WriteLine("    <HorizontalResolution>300</HorizontalResolution>");
                    sw.WriteLine("    <VerticalResolution>300</VerticalResolution>");
                    sw.WriteLine("   </Print>");
                    sw.WriteLine("   <Zoom>115</Zoom>");
                    sw.WriteLine("   <Selected/>");
                    sw.WriteLine("   <Panes>");
                    sw.WriteLine("    <Pane>");
                    sw.WriteLine("     <Number>3</Number>");
                    sw.WriteLine("     <ActiveRow>10</ActiveRow>");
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
                }

                // Two more query objects feed the per-locality summary: one row per locality with
                // totals, and one row per locality and Ma_MDSD with a breakdown. Both are fields
                // of the class and are replaced on every call.
                bangQueryTongDienTichThonAp = new CLSXuLyBangQueryTongDienTichThonAp();
                bangQueryTongDienTichThonApTheoMDSD = new CLSXuLyBangQueryTongDienTichThonApTheoMDSD();
                // The sheet is written only when the breakdown table has rows; this check runs
                // before any filter is set on that table.
                if (bangQueryTongDienTichThonApTheoMDSD.So_dong > 0)
                {
                    sw.WriteLine(" <Worksheet ss:Name='TongHopDanhSach' ss:Protected='0'>");
                    sw.WriteLine("  <Table ss:ExpandedColumnCount='10' ss:ExpandedRowCount='10000' x:FullColumns='1'");
                    sw.WriteLine("   x:FullRows='1'>");
                    // Column 4 is wider here, 91.5 points, than on the list sheets.
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='27.75'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='133.5'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='45.75'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='91.5'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='64.5'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='48.75'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='73.5'/>");

                    //TruongHop Dung Dia Danh
                    for (int i = 0; i <= bangQueryTongDienTichThonAp.So_dong - 1; i++)
                    {
                        // Localities with a null Dia_danho get no block; the empty branch skips
                        // them.
                        if (bangQueryTongDienTichThonAp.DefaultView[i].Row.IsNull("Dia_danho"))
                        {
                        }
                        else
                        {
                            // Each locality gets a block of 46 rows when it has at most 27
                            // breakdown lines: 8 heading rows, k breakdown lines, 11 notice and
                            // signature rows, and 27 − k blank rows.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s194'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s122'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s122'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s122'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s119'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s116'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s116'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s116'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                            // After the null check, the cast throws InvalidCastException only when
                            // the field holds a non-string value.
                            string dia_danho = (string)bangQueryTongDienTichThonAp.DefaultView[i]["Dia_danho"];
                            // The name, with every space removed and lower-cased with the current
                            // culture, is compared with the literal here. On a match the name sits
                            // inside the heading before its closing word; otherwise it follows the
                            // heading text.
                            if (dia_danho.Replace(" ", "").ToLower().Trim() == "x©mcanh")
                            {
                                sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s193'><Data ss:Type='String'>Đủ điều kiện cấp giấy " + bangQueryTongDienTichThonAp.DefaultView[i]["Dia_danho"] + " tại</Data></Cell>");
                            }
                            else
                            {
                                sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s193'><Data ss:Type='String'>Đủ điều kiện cấp giấy tại " + bangQueryTongDienTichThonAp.DefaultView[i]["Dia_danho"] + "</Data></Cell>");
                            }
                            sw.WriteLine("    <Cell ss:StyleID='s117'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s117'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s117'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.25'>");
                            // The place names joined with commas, written without escaping.
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s193'><Data ss:Type='String'>" + strTenXa + ", " + strTenHuyen + ", " + strTenTinh + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s117'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s117'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s117'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='9.75'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s120'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                            // Merged over columns 1 to 4: fixed text followed by TongThua in its
                            // default string form.
                            sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s122'><Data ss:Type='String'>Tổng số thửa " + bangQueryTongDienTichThonAp.DefaultView[i]["TongThua"] + "</Data></Cell>");
                            // This rich-text cell is split across writes. The opening ss:Data tag
                            // is written here and completed after the total is computed, so no
                            // other write to sw may come between them.
                            sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s127'><ss:Data ss:Type='String'");

                            //tổng điện tích
                            decimal dltong = 0;
                            // A null TongDienTich is shown as 0.00 instead of failing in
                            // Convert.ToDecimal.
                            if (!bangQueryTongDienTichThonAp.DefaultView[i].Row.IsNull("TongDienTich"))
                            {
                                dltong = Convert.ToDecimal(bangQueryTongDienTichThonAp.DefaultView[i]["TongDienTich"]);
                            }
                            // Formatted with two decimals in the current culture: 1234.5 becomes
                            // 1234.50, or 1234,50 under a culture with a comma separator. The
                            // total is text inside the caption, not a numeric cell.
                            sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>Tổng diện tích: " + string.Format("{0:0.00}", dltong) + " m<Sup>2</Sup></B></ss:Data></Cell>");
                            sw.WriteLine("   </Row>");
                            // A spacing row using the s118 row style and a merged empty 14-point
                            // cell. It sets no height, so the default row height applies.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s118'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s121'/>");
                            sw.WriteLine("   </Row>");
                            // Framed header strip of the breakdown table, built from s134, s136
                            // and s137 so that the whole strip is boxed.
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s138'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s134'><Data ss:Type='String'>Mục đích sử dụng</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s136'><Data ss:Type='String'>M·</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s136'><Data ss:Type='String'>Sè thöa</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s137'><ss:Data ss:Type='String'");
                            sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>Diện tích (m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                            sw.WriteLine("   </Row>");

                            //The phan detail
                            bangQueryTongDienTichThonApTheoMDSD.Loc_du_lieu("Dia_danho = '" + bangQueryTongDienTichThonAp.DefaultView[i]["Dia_danho"].ToString().Replace("'", "''") + "'");
                            // One framed row per breakdown line: Ten_LD trimmed over columns 1 to
                            // 4, Ma_MDSD as text, and TongThua and TongDienTich as numbers.
                            for (int t = 0; t <= bangQueryTongDienTichThonApTheoMDSD.So_dong - 1; t++)
                            {
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='m21863766'><Data ss:Type='String'>" + bangQueryTongDienTichThonApTheoMDSD.DefaultView[t]["Ten_LD"].ToString().Trim() + "</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s183'><Data ss:Type='String'>" + bangQueryTongDienTichThonApTheoMDSD.DefaultView[t]["Ma_MDSD"] + "</Data></Cell>");
                                sw.WriteLine("    <Cell ss:StyleID='s184'><Data ss:Type='Number'>" + bangQueryTongDienTichThonApTheoMDSD.DefaultView[t]["TongThua"] + "</Data></Cell>");
                                // The invariant culture keeps a point as the decimal separator in
                                // the Number data.
                                sw.WriteLine("    <Cell ss:StyleID='s185'><Data ss:Type='Number'>" + Convert.ToString(bangQueryTongDienTichThonApTheoMDSD.DefaultView[t]["TongDienTich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                                sw.WriteLine("   </Row>");
                            }

                            //Body
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s187'><Data ss:Type='String'>Danh sách này được công khai trong thời gian 15 ngày, kể từ ngày …./…./……, đến ngày…../…../……</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s187'><Data ss:Type='String'>Tại thời điểm:</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s187'><Data ss:Type='String'>Người có khiếu nại thì gửi đơn khiếu nại đến:</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s187'><Data ss:Type='String'>Những khiếu nại sau thời gian trên sẽ không được giải quyết ./.</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:StyleID='s188'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s188'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s188'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s188'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s188'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s188'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s188'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:StyleID='s189'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s189'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s189'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s189'/>");
                            sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s190'><Data ss:Type='String'>………, ngày ……, tháng ……,năm ……   </Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            // Two signature captions side by side, over columns 1 to 3 and 5 to 7,
                            // with column 4 empty between them.
                            sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s122'><Data ss:Type='String'>Xác nhận của đại diện cho những</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s189'/>");
                            sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s115'><Data ss:Type='String'>Thủ trưởng cơ quan lập danh sách</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s122'><Data ss:Type='String'>người sử dụng đất về việc công khai</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s189'/>");
                            sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s192'><Data ss:Type='String'>(ký, đóng dấu)</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s120'><Data ss:Type='String'>(ký, ghi rõ họ tên)</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s189'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s189'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s189'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s189'/>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                            sw.WriteLine("   </Row>");

                            // Pads with 27 − k blank rows for k breakdown lines, so blocks keep
                            // the same 46-row height. With k = 5 it adds 22 rows; with 27 or more
                            // lines nothing is added and the block grows.
                            for (int t = 1; t <= 27 - bangQueryTongDienTichThonApTheoMDSD.So_dong; t++)
                            {
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                                sw.WriteLine("    <Cell ss:StyleID='s186'/>");
                                sw.WriteLine("   </Row>");
                            }
                        }
                    }
                    // End of the summary table; the options match the list sheets except for the
                    // pane selection.
                    sw.WriteLine("  </Table>");
                    sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                    sw.WriteLine("   <PageSetup>");
                    sw.WriteLine("    <Header x:Margin='0'/>");
                    sw.WriteLine("    <Footer x:Margin='0'/>");
                    sw.WriteLine("    <PageMargins x:Bottom='0.5' x:Left='0.7' x:Right='0.4' x:Top='0.5'/>");
                    sw.WriteLine("   </PageSetup>");
                    sw.WriteLine("   <Print>");
                    sw.WriteLine("    <ValidPrinterInfo/>");
                    sw.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
                    sw.WriteLine("    <HorizontalResolution>300</HorizontalResolution>");
                    sw.WriteLine("    <VerticalResolution>300</VerticalResolution>");
                    sw.WriteLine("   </Print>");
                    sw.WriteLine("   <Zoom>115</Zoom>");
                    sw.WriteLine("   <Selected/>");
                    sw.WriteLine("   <Panes>");
                    sw.WriteLine("    <Pane>");
                    sw.WriteLine("     <Number>3</Number>");
                    // ActiveRow and RangeSelection only set where the cursor stands when the sheet
                    // opens.
                    sw.WriteLine("     <ActiveRow>8</ActiveRow>");
                    sw.WriteLine("     <RangeSelection>R9C1:R9C4</RangeSelection>");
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
                }

                //Tong hop toan xa
                CLSXuLyBangTrangCuoiDSDDKCG bangTrangCuoiDSDDKCG = new CLSXuLyBangTrangCuoiDSDDKCG();
                // The last sheet comes from a third query object, one row per Dia_danhO with
                // SoChu, SoThua and DienTich. It is written only when that query has rows.
                if (bangTrangCuoiDSDDKCG.So_dong > 0)
                {
                    sw.WriteLine(" <Worksheet ss:Name='TongHopToanxa' ss:Protected='0'>");
                    // Declares at most 999 rows, so the detail rows plus the 13 fixed rows must
                    // stay within that.
                    sw.WriteLine("  <Table ss:ExpandedColumnCount='10' ss:ExpandedRowCount='999' x:FullColumns='1'");
                    sw.WriteLine("   x:FullRows='1'>");
                    // Column 1, 145.5 points wide, holds the locality names.
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='145.5'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='54'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='57.75'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='83.25'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='66'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='82.5'/>");
                    sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='107.25'/>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s215'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s216'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s195'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s195'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s195'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s199'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s208'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s197'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s197'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s197'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                    // Heading lines: strTenXa first, then the district and province joined by a
                    // dash.
                    sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s201'><Data ss:Type='String'>Đủ điều kiện cấp giấy Tại " + strTenXa + " </Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s208'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s198'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s198'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s198'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s201'><Data ss:Type='String'>" + strTenHuyen + " - " + strTenTinh + "</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s208'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s198'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s198'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s198'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s207'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s200'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s202'>");
                    // The totals come from Compute over rows whose SoThua and DienTich are both
                    // nonzero. The detail rows below list every row with a Dia_danhO, zero rows
                    // included, and leave out rows whose Dia_danhO is null. The totals therefore
                    // need not equal the sum of the listed rows. When no row passes the filter,
                    // Compute returns DBNull, which concatenates as empty text.
                    sw.WriteLine("    <Cell ss:StyleID='s196'><Data ss:Type='String'>Tổng số chủ: " + bangTrangCuoiDSDDKCG.Compute("Sum(SoChu)", "SoThua <> 0  And DienTich <> 0") + "</Data></Cell>");
                    sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s210'><Data ss:Type='String'>Tổng số thửa " + bangTrangCuoiDSDDKCG.Compute("Sum(SoThua)", "SoThua <> 0  And DienTich <> 0") + "</Data></Cell>");
                    // The total-area cell is split across writes again; its ss:Data element closes
                    // only in the write after the sum.
                    sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s196'><ss:Data ss:Type='String'");

                    //tổng điện tích
                    decimal dltong = Convert.ToDecimal(bangTrangCuoiDSDDKCG.Compute("Sum(DienTich)", "SoThua <> 0  And DienTich <> 0"));
                    // Convert.ToDecimal throws InvalidCastException when Compute returned DBNull,
                    // that is, when no row has both SoThua and DienTich nonzero. The total is
                    // shown with one decimal in the current culture: 1234.56 becomes 1234.6.
                    sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>Tổng diện tích: " + string.Format("{0:0.0}", dltong) + " m<Sup>2</Sup></B></ss:Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s209'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s207'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s200'/>");
                    sw.WriteLine("   </Row>");
                    // Header row in the s211 text style; the last caption is merged over columns 5
                    // and 6.
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    sw.WriteLine("    <Cell ss:StyleID='s211'><Data ss:Type='String'>Số thứ tự</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s211'><Data ss:Type='String'>Số chủ</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s211'><Data ss:Type='String'>Sè thöa</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s211'><ss:Data ss:Type='String'");
                    sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>Diện tích (m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                    sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s211'><Data ss:Type='String'>Ghi chó</Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s200'/>");
                    sw.WriteLine("   </Row>");

                    // One row per locality, in the order the query object returns them; rows with
                    // a null Dia_danhO are skipped by the empty branch.
                    for (int i = 0; i <= bangTrangCuoiDSDDKCG.So_dong - 1; i++)
                    {
                        if (bangTrangCuoiDSDDKCG.DefaultView[i].Row.IsNull("Dia_danhO"))
                        {
                        }
                        else
                        {
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                            // Dia_danhO is written unescaped into the text-formatted s213 cell.
                            sw.WriteLine("    <Cell ss:StyleID='s213'><Data ss:Type='String'>" + bangTrangCuoiDSDDKCG.DefaultView[i]["Dia_danhO"].ToString() + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s204'><Data ss:Type='Number'>" + bangTrangCuoiDSDDKCG.DefaultView[i]["SoChu"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s204'><Data ss:Type='Number'>" + bangTrangCuoiDSDDKCG.DefaultView[i]["SoThua"] + "</Data></Cell>");
                            // Invariant culture for the DienTich number, as on the other sheets.
                            sw.WriteLine("    <Cell ss:StyleID='s205'><Data ss:Type='Number'>" + Convert.ToString(bangTrangCuoiDSDDKCG.DefaultView[i]["DienTich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                            // Empty merged cell for columns 5 and 6, bordered like the rest of the
                            // row.
                            sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s203'/>");
                            sw.WriteLine("   </Row>");
                        }
                    }

                    // Closing block: two blank rows, then the date line, a caption and a signature
                    // note in columns 4 to 6, with columns 1 to 3 left empty.
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s207'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='s207'/>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    sw.WriteLine("    <Cell ss:StyleID='s206'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s206'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s206'/>");
                    sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s207'><Data ss:Type='String'>………., ngày ........... tháng ............ năm .............</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    sw.WriteLine("    <Cell ss:StyleID='s206'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s206'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s206'/>");
                    sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s196'><Data ss:Type='String'>Xác nhận của UBND</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    sw.WriteLine("    <Cell ss:StyleID='s206'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s206'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s206'/>");
                    sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s207'><Data ss:Type='String'>(ký, đóng dấu)</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    // End of the last table; the options are the same as on the per-locality
                    // summary.
                    sw.WriteLine("  </Table>");
                    sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                    sw.WriteLine("   <PageSetup>");
                    sw.WriteLine("    <Header x:Margin='0'/>");
                    sw.WriteLine("    <Footer x:Margin='0'/>");
                    sw.WriteLine("    <PageMargins x:Bottom='0.5' x:Left='0.7' x:Right='0.4' x:Top='0.5'/>");
                    sw.WriteLine("   </PageSetup>");
                    sw.WriteLine("   <Print>");
                    sw.WriteLine("    <ValidPrinterInfo/>");
                    sw.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
                    sw.WriteLine("    <HorizontalResolution>300</HorizontalResolution>");
                    sw.WriteLine("    <VerticalResolution>300</VerticalResolution>");
                    sw.WriteLine("   </Print>");
                    sw.WriteLine("   <Zoom>115</Zoom>");
                    sw.WriteLine("   <Selected/>");
                    sw.WriteLine("   <Panes>");
                    sw.WriteLine("    <Pane>");
                    sw.WriteLine("     <Number>3</Number>");
                    sw.WriteLine("     <ActiveRow>8</ActiveRow>");
                    sw.WriteLine("     <RangeSelection>R9C1:R9C4</RangeSelection>");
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
                }
                // Closes the root element; it must be the last XML written.
                sw.WriteLine("</Workbook>");
                // Close flushes the buffered text and releases the file. Until this runs, the
                // workbook on disk may be incomplete and stays held open by this writer.
                sw.Close();
            }
            
        }
    }
}
