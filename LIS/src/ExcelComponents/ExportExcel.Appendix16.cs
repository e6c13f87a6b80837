/*
 * Writes a summary sheet of parcel counts, areas and owner counts as a SpreadsheetML 2003 XML
 * workbook with an .xls extension, in a single forward pass through one StreamWriter. PhuLuc16
 * builds two query-table objects and stores them in fields. It writes nothing unless the first one
 * reports rows. When there are rows, it writes fixed workbook properties, a style table, a title
 * block, a two-row column header, one row per record, a formula totals row and a signature footer.
 * The cell StyleIDs used in the rows must match IDs declared in the Styles block, so the two parts
 * have to change together. A caller-supplied progress bar moves once per record.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Globalization;
using LIS.Components;

namespace LIS.ExcelComponents
{
    partial class ExportExcel
    {
        #region PhuLuc16
        /// <summary>
        /// Uses the commune, district and province names only for the location line under the
        /// title. The output folder and file-name prefix both come from GlobalDefining.strMaXa.
        /// Nothing is returned and no outcome is reported. With zero rows no file is created or
        /// touched. Exceptions from file I/O or from reading the tables are not caught here, so
        /// they reach the caller.
        /// </summary>
        public void PhuLuc16(System.Windows.Forms.ProgressBar prbar, string strTenXa, string strTenHuyen, string strTenTinh)
        {
            // Both objects are rebuilt on every call and kept in class fields, so other code in
            // the class that reads them afterwards sees this call's data. Only bangQuery13B's row
            // count drives the loop. bangQuery13BTongChuSuDung is read at the same position i, so
            // its rows must line up one-to-one with bangQuery13B and be at least as many, or
            // indexing it fails partway through the file.
            bangQuery13B = new CLSXuLyBangQuery13B();
            bangQuery13BTongChuSuDung = new CLSXuLyBangQuery13BTongChuSuDung();
            // With So_dong at 0 or below the method returns without opening the file, so an
            // earlier export at the same path stays as it was. This guard also means the loop
            // below writes at least one row, which keeps the totals formula ranges inside the data
            // block.
            if (bangQuery13B.So_dong > 0)
            {
                // The path is StartupPath\<strMaXa>\<strMaXa>PhuLuc16.xls. The strMaXa folder must
                // already exist because StreamWriter does not create directories, and an existing
                // file at that path is overwritten. StreamWriter(string) encodes as UTF-8, which
                // matches the XML declaration below: it names no encoding, so readers assume UTF-8
                // and the Vietnamese text decodes correctly.
                StreamWriter fileoutput = new StreamWriter(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "PhuLuc16.xls");
                fileoutput.WriteLine("<?xml version='1.0'?>");
                // This processing instruction is what tells Excel to load the XML as a spreadsheet
                // even though the file carries an .xls extension. The namespace prefixes declared
                // just below (ss, x, o, html) are the ones every later element and attribute
                // relies on.
                fileoutput.WriteLine("<?mso-application progid='Excel.Sheet'?>");
                fileoutput.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
                fileoutput.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office'");
                fileoutput.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel'");
                fileoutput.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
                fileoutput.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'>");
                // Document properties are constant text written the same way on every export. They
                // do not describe the current run or the data in the sheet.
                fileoutput.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
                fileoutput.WriteLine("  <Author>Tran Duc Anh</Author>");
                fileoutput.WriteLine("  <LastAuthor>Le Hoang Nam</LastAuthor>");
                fileoutput.WriteLine("  <LastPrinted>2010-10-15T09:15:13Z</LastPrinted>");
                fileoutput.WriteLine("  <Created>2014-05-16T00:32:45Z</Created>");
                fileoutput.WriteLine("  <LastSaved>2014-06-05T02:33:31Z</LastSaved>");
                fileoutput.WriteLine("  <Company>Mellaza</Company>");
                fileoutput.WriteLine("  <Version>11.6360</Version>");
                fileoutput.WriteLine(" </DocumentProperties>");
                // Window size, position and tab ratio only affect how Excel first shows the
                // workbook. They have no effect on cell content or the printed page.
                fileoutput.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
                fileoutput.WriteLine("  <WindowHeight>8850</WindowHeight>");
                fileoutput.WriteLine("  <WindowWidth>11355</WindowWidth>");
                fileoutput.WriteLine("  <WindowTopX>480</WindowTopX>");
                fileoutput.WriteLine("  <WindowTopY>60</WindowTopY>");
                fileoutput.WriteLine("  <TabRatio>388</TabRatio>");
                fileoutput.WriteLine("  <ProtectStructure>False</ProtectStructure>");
                fileoutput.WriteLine("  <ProtectWindows>False</ProtectWindows>");
                fileoutput.WriteLine("  </ExcelWorkbook>");
                // Every ss:StyleID referenced in the rows below must be declared in this block. An
                // undefined ID makes Excel report a problem when loading the file.
                fileoutput.WriteLine("  <Styles> ");
                // The Default style centres text both ways, so any cell without its own alignment
                // is still centred.
                fileoutput.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  </Style> ");
                // The m-prefixed styles all share one definition: centred bold 12-point Times New
                // Roman with continuous borders on all four sides. The header uses m21841460 for
                // the STT cell and m21841470 for the note cell, and each of those cells spans both
                // header rows.
                fileoutput.WriteLine("  <Style ss:ID='m21837314'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='m21837324'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='m21841460'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='m21841470'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='m21841490'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='m21841500'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                // Title styles: s24 is the 14-point bold used for the title lines, s25 the bold
                // 12-point first line, s27 adds a single underline, and s26 is the 13-point
                // location line.
                fileoutput.WriteLine("  <Style ss:ID='s22'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s24'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s25'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s26'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='13'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s27'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1' ss:Underline='Single'/> ");
                fileoutput.WriteLine("  </Style> ");
                // s28 is right-aligned with only a bottom border. It is used on the empty row 9,
                // where it draws a rule just above the column header.
                fileoutput.WriteLine("  <Style ss:ID='s28'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                fileoutput.WriteLine("  </Style> ");
                // s36 draws only the left and top edges and s37 only the left and bottom edges.
                // Together they make each header label split across rows 10 and 11 read as one
                // boxed cell. The right edge of each column comes from the left border of the next
                // column, and the merged note cell closes the last edge.
                fileoutput.WriteLine("  <Style ss:ID='s36'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s37'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                // The data-row styles s38 to s41 share solid left and right rules with a dotted
                // bottom border, so records are separated by dotted lines inside solid column
                // lines. s38 and s39 are centred; s39 is the text variant used for the PhienHieu
                // column.
                fileoutput.WriteLine("  <Style ss:ID='s38'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                fileoutput.WriteLine("  <NumberFormat/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s39'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                fileoutput.WriteLine("  </Style> ");
                // s40 is right-aligned with number format 0.0 for the area column, so 1234.56
                // shows as 1234.6 while the cell keeps its full value for the SUM below.
                fileoutput.WriteLine("  <Style ss:ID='s40'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                fileoutput.WriteLine("  <NumberFormat ss:Format='0.0'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s41'> ");
                fileoutput.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                fileoutput.WriteLine("  </Style> ");
                // The totals-row styles s42 to s46 are fully bordered and bold. s43 formats the
                // COUNT as a whole number with format 0, s44 has no format, s45 repeats the 0.0
                // area format of s40, and s46 has no horizontal alignment for the note cell.
                fileoutput.WriteLine("  <Style ss:ID='s42'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s43'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                fileoutput.WriteLine("  <NumberFormat ss:Format='0'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s44'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                fileoutput.WriteLine("  <NumberFormat/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s45'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                fileoutput.WriteLine("  <NumberFormat ss:Format='0.0'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s46'> ");
                fileoutput.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                // s49 has only a top border. It is applied to the full-width spacer rows after the
                // totals.
                fileoutput.WriteLine("  <Style ss:ID='s49'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  <Borders> ");
                fileoutput.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                fileoutput.WriteLine("  </Borders> ");
                fileoutput.WriteLine("  </Style> ");
                // Footer styles: s50 and s53 are row-level italic and bold defaults, s52, s55 and
                // s57 set the small Times New Roman fonts for the date, title and signature-note
                // lines, and s58 and s59 only set a font size.
                fileoutput.WriteLine("  <Style ss:ID='s50'> ");
                fileoutput.WriteLine("  <Font ss:Italic='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s52'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='10' ss:Italic='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s53'> ");
                fileoutput.WriteLine("  <Font ss:Bold='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s55'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='10' ss:Bold='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s57'> ");
                fileoutput.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='9' ss:Italic='1'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s58'> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  <Style ss:ID='s59'> ");
                fileoutput.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                fileoutput.WriteLine("  </Style> ");
                fileoutput.WriteLine("  </Styles> ");
                // The sheet name must stay identical to the name inside the Print_Titles RefersTo
                // formula just below. Renaming one without the other breaks the repeated print
                // titles.
                fileoutput.WriteLine("  <Worksheet ss:Name='PhuLuc16'> ");
                fileoutput.WriteLine("<Names>");
                // Rows 10 and 11 repeat at the top of every printed page. These are absolute sheet
                // rows: rows 1 to 9 are the title block, so the two header rows land at 10 and 11.
                // Adding or removing any row above the header means updating this range.
                fileoutput.WriteLine("<NamedRange ss:Name='Print_Titles' ss:RefersTo='=PhuLuc16!R10:R11'/>");
                fileoutput.WriteLine("</Names>");
                // ExpandedColumnCount 7 matches the seven Column elements and every
                // MergeAcross='6' span, which covers columns 1 to 7. ExpandedRowCount is an upper
                // bound on the rows written, which are 11 header rows, plus dem data rows, plus
                // the tail section.
                fileoutput.WriteLine("  <Table ss:ExpandedColumnCount='7' ss:ExpandedRowCount='9999' x:FullColumns='1'   x:FullRows='1'> ");
                // Widths are in points and AutoFitWidth='0' keeps them fixed. The footer text
                // below is spaced to these widths.
                fileoutput.WriteLine("  <Column ss:AutoFitWidth='0' ss:Width='30.75'/> ");
                fileoutput.WriteLine("  <Column ss:AutoFitWidth='0' ss:Width='40.5'/> ");
                fileoutput.WriteLine("  <Column ss:AutoFitWidth='0' ss:Width='50.75'/> ");
                fileoutput.WriteLine("  <Column ss:AutoFitWidth='0' ss:Width='68.25'/> ");
                fileoutput.WriteLine("  <Column ss:AutoFitWidth='0' ss:Width='68.5'/> ");
                fileoutput.WriteLine("  <Column ss:AutoFitWidth='0' ss:Width='80.25'/> ");
                fileoutput.WriteLine("  <Column ss:AutoFitWidth='0' ss:Width='99.5'/> ");
                // Rows 1 to 8 form the title block. Each cell merges across all seven columns, so
                // the text centres over the whole table.
                fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.25'>");
                fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s25'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>");
                fileoutput.WriteLine("   </Row>");
                fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' >");
                fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s27'><Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>");
                fileoutput.WriteLine("   </Row>");
                fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='23.25'>");
                // Row 3 is an empty spacer between the national heading and the table title.
                fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s24'><Data ss:Type='String'></Data></Cell>");
                fileoutput.WriteLine("   </Row>");
                fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='23.25'>");
                fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s24'><Data ss:Type='String'>BẢNG TỔNG HỢP</Data></Cell>");
                fileoutput.WriteLine("   </Row>");
                fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='24'>");
                fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s24'><Data ss:Type='String'>SỐ THỬA, DIỆN TÍCH, SỐ CHỦ SỬ DỤNG </Data></Cell>");
                fileoutput.WriteLine("   </Row>");
                fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='24'>");
                fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s24'><Data ss:Type='String'>QUẢN LÝ TRONG ĐƠN VỊ HÀNH CHÍNH CẤP XÃ  </Data></Cell>");
                fileoutput.WriteLine("   </Row>");
                fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='24'>");
                fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s24'><Data ss:Type='String'>THEO HIỆN TRẠNG ĐO ĐẠC THÀNH LẬP BẢN ĐỒ ĐỊA CHÍNH</Data></Cell>");
                fileoutput.WriteLine("   </Row>");
                fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='21'>");
                // The location cell uses ss:Data in the HTML namespace so the three names can be
                // bold inside one cell. They are inserted as given, in the order commune,
                // district, province, separated by commas.
                fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s26'><ss:Data ss:Type='String'");
                fileoutput.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>" + strTenXa + "</B>, <B>" + strTenHuyen + "</B>, <B>" + strTenTinh + "</B></ss:Data></Cell>");
                fileoutput.WriteLine("   </Row>");
                fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                // Row 9 is empty apart from its bottom border (s28), which forms the line above
                // the header.
                fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s28'><Data ss:Type='String'></Data><NamedCell ss:Name='Print_Titles'/></Cell>");
                fileoutput.WriteLine("   </Row>");
                fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.9375'>");
                // The header spans rows 10 and 11. STT and the note column merge down one row.
                // Columns 2 to 6 carry the first half of each label here and the second half in
                // row 11; the two identical "Tổng số chủ" labels are told apart only by their
                // second lines.
                fileoutput.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m21841460'><Data ss:Type='String'>STT</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
                fileoutput.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>Tờ</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
                fileoutput.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>Tổng số</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
                fileoutput.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>Tổng số chủ</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
                fileoutput.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>Tổng số chủ</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
                fileoutput.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>Diện tích</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
                fileoutput.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m21841470'><Data ss:Type='String'>Ghi chú</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
                fileoutput.WriteLine("   </Row>");
                fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                // ss:Index='2' starts this row at column 2 because column 1 is covered by the STT
                // merge. Only five cells follow because column 7 is covered by the note-column
                // merge.
                fileoutput.WriteLine("    <Cell ss:Index='2' ss:StyleID='s37'><Data ss:Type='String'>bản đồ</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
                fileoutput.WriteLine("    <Cell ss:StyleID='s37'><Data ss:Type='String'>thửa</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
                fileoutput.WriteLine("    <Cell ss:StyleID='s37'><Data ss:Type='String'>sử dụng đất</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
                fileoutput.WriteLine("    <Cell ss:StyleID='s37'><Data ss:Type='String'>quản lý đất</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
                // The area unit is rich text so the 2 can be a superscript. It uses the same
                // HTML-namespace form as the location line.
                fileoutput.WriteLine("    <Cell ss:StyleID='s37'><ss:Data ss:Type='String'");
                fileoutput.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data><NamedCell ss:Name='Print_Titles'/></Cell>");
                fileoutput.WriteLine("   </Row>");
                // dem counts the data rows written and drives both the totals formulas and the
                // choice of tail layout. sothutu is the 1-based serial number shown in column 1,
                // so after the loop it always equals dem + 1.
                int dem = 0;
                int sothutu = 1;
                // Rows are read through DefaultView, so their order and selection follow that
                // view. i runs from 0 to So_dong - 1.
                for (int i = 0; i <= bangQuery13B.So_dong - 1; i++)
                {
                    // Each record becomes one row of seven cells: the serial number, SH_BD, SoTo,
                    // TongChuSuDung from the second table, PhienHieu as text, DienTich, and an
                    // empty note cell. Values are concatenated in their default string form, so a
                    // DBNull in a numeric column writes an empty Number cell.
                    fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s38'><Data ss:Type='Number'>" + sothutu + "</Data></Cell>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s38'><Data ss:Type='Number'>" + bangQuery13B.DefaultView[i]["SH_BD"] + "</Data></Cell>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s38'><Data ss:Type='Number'>" + bangQuery13B.DefaultView[i]["SoTo"] + "</Data></Cell>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s38'><Data ss:Type='Number'>" + bangQuery13BTongChuSuDung.DefaultView[i]["TongChuSuDung"] + "</Data></Cell>");
                    // PhienHieu is the only column checked for null. It is written as a String
                    // cell, so leading zeros and non-numeric text survive. A null still writes a
                    // cell in the same style, so the column's borders stay continuous.
                    if (bangQuery13B.DefaultView[i].Row.IsNull("PhienHieu") == false)
                    {
                        fileoutput.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + bangQuery13B.DefaultView[i]["PhienHieu"] + "</Data></Cell>");
                    }
                    else
                    {
                        fileoutput.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                    }
                    // DienTich is formatted with the invariant culture, so the decimal separator
                    // is always a dot, as SpreadsheetML Number data expects. Under a culture such
                    // as vi-VN, 1234.5 would otherwise come out as 1234,5.
                    fileoutput.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='Number'>" + Convert.ToString(bangQuery13B.DefaultView[i]["DienTich"], CultureInfo.InvariantCulture) + "</Data></Cell>");
                    // The note column is always written empty so its borders still appear on every
                    // data row.
                    fileoutput.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                    fileoutput.WriteLine("   </Row>");
                    dem++;
                    sothutu = sothutu + 1;
                    // The bar is treated as a 0–100 counter that wraps. Each row adds 1 until
                    // Value is 100, and the next row resets it to 0. Starting from 0, 150 rows end
                    // at 49. prbar.Maximum must be at least 100, because setting Value above
                    // Maximum throws.
                    if (prbar.Value < 100)
                    {
                        prbar.Value = prbar.Value + 1;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
                // dem chooses the tail layout. Below 32 rows, a blank bordered row, the totals
                // row, one spacer and a footer with the current year follow directly. From 32 rows
                // on, the same blank and totals rows are followed by 41 - dem spacers, then one
                // more spacer, then a footer made of other fixed strings. For example, dem = 35
                // gives 6 + 1 spacers.
                if (dem < 32)
                {
                    

                    // This blank row sits between the last data row and the totals. The totals
                    // formulas end at R[-2] so they skip it.
                    fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s38'/>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s38'/>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s39'/>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s38'/>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s38'/>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s40'/>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s41'/>");
                    fileoutput.WriteLine("   </Row>");
                    fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                    // The totals row puts its label in column 1 and formulas in columns 2, 3, 4
                    // and 6.
                    fileoutput.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'>Tổng</Data></Cell>");
                    // The ranges are R1C1-relative. R[-(dem+1)]C through R[-2]C spans exactly the
                    // dem data rows above the blank row. With dem = 3, the data sit 4, 3 and 2
                    // rows up, giving R[-4]C:R[-2]C. Column 2 uses COUNT, so it counts cells
                    // holding numbers and ignores empty ones.
                    fileoutput.WriteLine("    <Cell ss:StyleID='s43' ss:Formula='=COUNT(R[-" + (dem + 1) + "]C:R[-2]C)'><Data");
                    fileoutput.WriteLine("      ss:Type='Number'></Data></Cell>");
                    // Columns 3 and 4 sum SoTo and TongChuSuDung over the same range. The Data
                    // elements are left empty and Excel computes the values when the file is
                    // opened.
                    fileoutput.WriteLine("    <Cell ss:StyleID='s44' ss:Formula='=SUM(R[-" + (dem + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s44' ss:Formula='=SUM(R[-" + (dem + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
                    // Column 5 holds the text PhienHieu values, so it gets no formula.
                    fileoutput.WriteLine("    <Cell ss:StyleID='s44'/>");
                    // Column 6 sums DienTich and shows the result with the 0.0 format of s45.
                    fileoutput.WriteLine("    <Cell ss:StyleID='s45' ss:Formula='=SUM(R[-" + (dem + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                    fileoutput.WriteLine("   </Row>");
                    fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    // A full-width spacer with only a top border separates the table from the
                    // signature block.
                    fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s49'/>");
                    fileoutput.WriteLine("   </Row>");
                    fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s50'>");
                    // Four date placeholders, one per signer, each with DateTime.Now.Year taken
                    // from the local clock at export time. The runs of spaces in the string line
                    // them up under the four signature columns of the merged cell.
                    fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s52'><Data ss:Type='String'>Ngày….tháng… năm " + DateTime.Now.Year + "    Ngày….tháng… năm " + DateTime.Now.Year + "     Ngày….tháng… năm " + DateTime.Now.Year + "     Ngày….tháng… năm " + DateTime.Now.Year + "</Data></Cell>");
                    fileoutput.WriteLine("   </Row>");
                    fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s53'>");
                    fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s55'><Data ss:Type='String'>             Ng\u00ADười lập               Thủ trưởng                Công chức địa chính                                    Chủ tịch</Data></Cell>");
                    fileoutput.WriteLine("   </Row>");
                    fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s53'>");
                    // The second line of the signer titles, spaced to sit under the first line.
                    fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s55'><Data ss:Type='String'>                                           đơn vị thi đo đạc                      cấp xã                                               UBND cấp xã</Data></Cell>");
                    fileoutput.WriteLine("   </Row>");
                    fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    // The signature instructions line, in the 9-point italic style s57.
                    fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s57'><Data ss:Type='String'>        (Ký tên, họ tên)             (Ký tên, đóng dấu)             (Ký tên, họ tên)                                      (Ký tên, đóng dấu)</Data></Cell>");
                    fileoutput.WriteLine("   </Row>");
                }
                else
                {
                    // This branch writes the same blank row and totals row, with identical
                    // formulas, as the branch above. Only the label text, the spacers and the
                    // footer differ, and its strings are separate literals, so wording changes in
                    // one branch do not carry to the other.
                    fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s38'/>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s38'/>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s39'/>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s38'/>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s38'/>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s40'/>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s41'/>");
                    fileoutput.WriteLine("   </Row>");
                    fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'>Tæng</Data></Cell>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s43' ss:Formula='=COUNT(R[-" + (dem + 1) + "]C:R[-2]C)'><Data");
                    fileoutput.WriteLine("      ss:Type='Number'></Data></Cell>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s44' ss:Formula='=SUM(R[-" + (dem + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s44' ss:Formula='=SUM(R[-" + (dem + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s44'/>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s45' ss:Formula='=SUM(R[-" + (dem + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
                    fileoutput.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                    fileoutput.WriteLine("   </Row>");
                    // i runs from 1 to 41 - dem, so dem = 32 writes 9 spacer rows. From dem = 41
                    // upward the bound is 0 or negative and the loop writes none.
                    for (int i = 1; i <= 41 - dem; i++)
                    {
                        fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s49'/>");
                        fileoutput.WriteLine("   </Row>");
                    }
                    // One more spacer is always written, however many the loop produced.
                    fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s49'/>");
                    fileoutput.WriteLine("   </Row>");
                    fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s50'>");
                    // The footer lines in this branch are fixed strings with no computed year.
                    fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s52'><Data ss:Type='String'>Ngµy….th¸ng…n¨m 20   Ngµy….th¸ng….n¨m 20       Ngµy….th¸ng….n¨m 20                   Ngµy….th¸ng….n¨m 20</Data></Cell>");
                    fileoutput.WriteLine("   </Row>");
                    fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s53'>");
                    fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s55'><Data ss:Type='String'>    Ng\u00ADêi lËp               Thñ tr\u00ADëng ®¬n vÞ ®o ®¹c           C«ng chøc ®Þa chÝnh cÊp x·               Chñ tÞch UBND cÊp x·</Data></Cell>");
                    fileoutput.WriteLine("   </Row>");
                    fileoutput.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    fileoutput.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s57'><Data ss:Type='String'>  (Ký tªn, hä tªn)                         (Ký tªn, ®ãng dÊu)                         (Ký tªn, hä tªn)                                       (Ký tªn, ®ãng dÊu)</Data></Cell>");
                    fileoutput.WriteLine("   </Row>");
                }
                // Closing the Table must come before WorksheetOptions, which SpreadsheetML expects
                // after the table inside the Worksheet element.
                fileoutput.WriteLine("  </Table>");
                // Page setup sets header and footer margins to 0 and bottom, right and top margins
                // in inches. Margins not listed keep Excel's defaults.
                fileoutput.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                fileoutput.WriteLine("   <PageSetup>");
                fileoutput.WriteLine("    <Header x:Margin='0'/>");
                fileoutput.WriteLine("    <Footer x:Margin='0'/>");
                fileoutput.WriteLine("    <PageMargins x:Bottom='0.4' x:Right='0.4' x:Top='0.5'/>");
                fileoutput.WriteLine("   </PageSetup>");
                // Printer settings: paper size index and 600 dpi resolution in both directions.
                fileoutput.WriteLine("   <Print>");
                fileoutput.WriteLine("    <ValidPrinterInfo/>");
                fileoutput.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
                fileoutput.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
                fileoutput.WriteLine("    <VerticalResolution>600</VerticalResolution>");
                fileoutput.WriteLine("   </Print>");
                fileoutput.WriteLine("   <Selected/>");
                // With DoNotDisplayZeros, any cell whose value is 0 shows blank, including a
                // totals cell whose SUM comes to 0.
                fileoutput.WriteLine("   <DoNotDisplayZeros/>");
                // The pane settings only set where the selection starts when the sheet opens; they
                // do not change any data.
                fileoutput.WriteLine("   <Panes>");
                fileoutput.WriteLine("    <Pane>");
                fileoutput.WriteLine("     <Number>3</Number>");
                fileoutput.WriteLine("     <ActiveRow>6</ActiveRow>");
                fileoutput.WriteLine("    </Pane>");
                fileoutput.WriteLine("   </Panes>");
                // Objects and scenarios are unprotected, and formatting, resizing and sorting are
                // allowed.
                fileoutput.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                fileoutput.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                fileoutput.WriteLine("   <AllowFormatCells/>");
                fileoutput.WriteLine("   <AllowSizeCols/>");
                fileoutput.WriteLine("   <AllowSizeRows/>");
                fileoutput.WriteLine("   <AllowSort/>");
                fileoutput.WriteLine("  </WorksheetOptions>");
                fileoutput.WriteLine(" </Worksheet>");
                fileoutput.WriteLine("</Workbook>");
                // Close flushes the buffered text to disk and releases the file handle. Until it
                // runs, the file on disk may be incomplete and stays locked to other writers.
                fileoutput.Close();
            }
        }
        #endregion
    }
}
