/*
 * Writes a fixed-layout land summary worksheet as SpreadsheetML 2003 XML text in an .xls file, but
 * only when the parcel statistics table has at least one row. ExportLandSummary builds two query
 * tables, then writes the workbook header, a block of named cell styles, fixed title rows and two
 * header rows. It then writes one row per parcel-table row, taking the user total from the second
 * table at the same index, and advances a progress bar as it goes. A footer follows, with Excel
 * formulas whose relative offsets depend on the row count. It ends with a signature block whose
 * layout changes at 32 data rows, then page and print settings. Both tables are stored in fields
 * of the partial class before they are read.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using LIS.Components;
using LIS.ExcelComponents;

namespace Data
{
    partial class LandSummaryExporter
    {
        /// <summary>
        /// Fills a single worksheet from the two query tables. communeName, districtName and
        /// provinceName go into the place row under the title, and progressBar is stepped once per
        /// data row. Nothing is returned: the only results are the file on disk and the changed
        /// progress bar value. No file is created or overwritten when the first table is empty.
        /// </summary>
        public void ExportLandSummary(System.Windows.Forms.ProgressBar progressBar, string
        communeName, string districtName, string provinceName)
        {
            // The first table is read right after it is built, so its constructor must leave
            // So_dong and DefaultView filled. Data rows later index the second table with the
            // first table's indexes, so it needs at least as many rows.
            Statistics13BTable = new
        LIS.ExcelComponents.CLSXuLyBangQuery13B();
            Statistics13BUserTotalTable = new
        LIS.ExcelComponents.CLSXuLyBangQuery13BTongChuSuDung();
            // With zero rows, nothing is opened or written, so any earlier export file at the
            // target path stays as it was.
            if (Statistics13BTable.So_dong > 0)
            {
                // The path is the startup folder, then a subfolder named by
                // GlobalDefining.strMaXa, then a file name that starts with the same code. The
                // subfolder must already exist or the constructor throws. An existing file is
                // overwritten. StreamWriter(string) writes UTF-8, which matches the XML
                // declaration below because it names no encoding.
                StreamWriter writer = new StreamWriter(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "PhuLuc16.xls");
                // The mso-application processing instruction makes Windows hand the file to Excel,
                // which reads it as XML spreadsheet markup even though the extension is .xls.
                writer.WriteLine("<?xml version='1.0'?>");
                writer.WriteLine("<?mso-application progid='Excel.Sheet'?>");
             // The default namespace plus the o, x and ss prefixes must be declared here, because
             // every element and attribute written later uses them.
             writer.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
             writer.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office'");
             writer.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel'");
            writer.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
           writer.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'>");
            // The document properties are constant text; none of them are taken from the exported
            // data.
            writer.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
            writer.WriteLine("  <Author>Report Author</Author>");
            writer.WriteLine("  <LastAuthor>Report Editor</LastAuthor>");
             writer.WriteLine("  <LastPrinted>2010-10-15T09:15:13Z</LastPrinted>");
             writer.WriteLine("  <Created>2014-05-16T00:32:45Z</Created>");
             writer.WriteLine("  <LastSaved>2014-06-05T02:33:31Z</LastSaved>");
             writer.WriteLine("  <Company>Mellaza</Company>");
              writer.WriteLine("  <Version>11.6360</Version>");
               writer.WriteLine(" </DocumentProperties>");
              // These are fixed window size and position values for the workbook; they do not
              // affect cell content.
              writer.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
              writer.WriteLine("  <WindowHeight>8850</WindowHeight>");
             writer.WriteLine("  <WindowWidth>11355</WindowWidth>");
             writer.WriteLine("  <WindowTopX>480</WindowTopX>");
             writer.WriteLine("  <WindowTopY>60</WindowTopY>");
             writer.WriteLine("  <TabRatio>388</TabRatio>");
             writer.WriteLine("  <ProtectStructure>False</ProtectStructure>");
             writer.WriteLine("  <ProtectWindows>False</ProtectWindows>");
             writer.WriteLine("  </ExcelWorkbook>");
             // Every ss:StyleID used by a cell below must match an ss:ID declared in this block. A
             // style renamed here has to be renamed in each row that uses it.
             writer.WriteLine("  <Styles> ");
             writer.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'> ");
            writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            writer.WriteLine("  </Style> ");
            // The m-prefixed styles are centred, bold, 12-point, with all four borders. The header
            // cells that span two rows use two of them.
            writer.WriteLine("  <Style ss:ID='m21837314'> ");
            writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
           writer.WriteLine("  <Borders> ");
            writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
           writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
           writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
         writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
           writer.WriteLine("  </Borders> ");
         writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
          writer.WriteLine("  </Style> ");
           writer.WriteLine("  <Style ss:ID='m21837324'> ");
           writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
           writer.WriteLine("  <Borders> ");
           writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
           writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine("  </Borders> ");
        writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
           writer.WriteLine("  </Style> ");
          writer.WriteLine("  <Style ss:ID='m21841460'> ");
          writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
          writer.WriteLine("  <Borders> ");
          writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
          writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
          writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
          writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
          writer.WriteLine("  </Borders> ");
         writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
         writer.WriteLine("  </Style> ");
         writer.WriteLine("  <Style ss:ID='m21841470'> ");
         writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
       writer.WriteLine("  <Borders> ");
         writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
         writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
          writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
          writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  </Borders> ");
        writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
         writer.WriteLine("  </Style> ");
         writer.WriteLine("  <Style ss:ID='m21841490'> ");
         writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
        writer.WriteLine("  <Borders> ");
        writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
        writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
        writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  </Borders> ");
      writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
         writer.WriteLine("  </Style> ");
       writer.WriteLine("  <Style ss:ID='m21841500'> ");
       writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
      writer.WriteLine("  <Borders> ");
      writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
    writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
     writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
   writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
      writer.WriteLine("  </Borders> ");
     writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
         writer.WriteLine("  </Style> ");
       // s22 is the only style here with a different font family from the Times New Roman used
       // elsewhere.
       writer.WriteLine("  <Style ss:ID='s22'> ");
       writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
      writer.WriteLine("  <Font ss:FontName='.VnTimeH' x:Family='Swiss' ss:Size='14' ss:Bold='1'/> ");
         writer.WriteLine("  </Style> ");
       // s24 is the 14-point bold centred style for the title lines, and s25 is the 12-point one
       // for the first heading line.
       writer.WriteLine("  <Style ss:ID='s24'> ");
        writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
      writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/> ");
         writer.WriteLine("  </Style> ");
       writer.WriteLine("  <Style ss:ID='s25'> ");
        writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
     writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
         writer.WriteLine("  </Style> ");
      writer.WriteLine("  <Style ss:ID='s26'> ");
      writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
     writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='13'/> ");
         writer.WriteLine("  </Style> ");
       // s27 adds a single underline to the bold 12-point centred font for the second heading
       // line.
       writer.WriteLine("  <Style ss:ID='s27'> ");
       writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
        writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1' ss:Underline='Single'/> ");
        writer.WriteLine("  </Style> ");
      // s28 gives the spacer row above the header a bottom border, so the header block has a
      // closed top edge.
      writer.WriteLine("  <Style ss:ID='s28'> ");
       writer.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Center'/> ");
      writer.WriteLine("  <Borders> ");
      writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
        writer.WriteLine("  </Borders> ");
        writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
        writer.WriteLine("  </Style> ");
        // s36 and s37 split the two header rows' borders. s36 draws left and top edges for the
        // upper row and s37 draws left and bottom edges for the lower row, so each two-line
        // heading reads as one boxed cell.
        writer.WriteLine("  <Style ss:ID='s36'> ");
       writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
      writer.WriteLine("  <Borders> ");
      writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
        writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
        writer.WriteLine("  </Borders> ");
        writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
        writer.WriteLine("  </Style> ");
        writer.WriteLine("  <Style ss:ID='s37'> ");
       writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
      writer.WriteLine("  <Borders> ");
      writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
        writer.WriteLine("  </Borders> ");
        writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
        writer.WriteLine("  </Style> ");
        // s38 to s41 are the data-row styles. Each has side borders and a dotted bottom border, so
        // consecutive parcel rows are separated by dotted lines.
        writer.WriteLine("  <Style ss:ID='s38'> ");
       writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
      writer.WriteLine("  <Borders> ");
      writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
        writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
        writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  </Borders> ");
        writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
        writer.WriteLine("  <NumberFormat/> ");
        writer.WriteLine("  </Style> ");
        writer.WriteLine("  <Style ss:ID='s39'> ");
       writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
      writer.WriteLine("  <Borders> ");
      writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
        writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
        writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  </Borders> ");
      writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
        writer.WriteLine("  </Style> ");
        // s40 shows areas with one decimal place, so a stored area of 1234.56 displays as 1234.6
        // while the cell keeps the full value.
        writer.WriteLine("  <Style ss:ID='s40'> ");
     writer.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
      writer.WriteLine("  <Borders> ");
      writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
       writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
      writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  </Borders> ");
      writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
       writer.WriteLine("  <NumberFormat ss:Format='0.0'/> ");
        writer.WriteLine("  </Style> ");
        writer.WriteLine("  <Style ss:ID='s41'> ");
       writer.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
     writer.WriteLine("  <Borders> ");
      writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
      writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  </Borders> ");
      writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
        writer.WriteLine("  </Style> ");
        // s42 to s46 are the total-row styles with continuous borders on all sides. s43 formats
        // the count with no decimals and s45 formats the area sum with one decimal.
        writer.WriteLine("  <Style ss:ID='s42'> ");
       writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
      writer.WriteLine("  <Borders> ");
      writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  </Borders> ");
     writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
         writer.WriteLine("  </Style> ");
       writer.WriteLine("  <Style ss:ID='s43'> ");
       writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
      writer.WriteLine("  <Borders> ");
      writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  </Borders> ");
      writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
      writer.WriteLine("  <NumberFormat ss:Format='0'/> ");
        writer.WriteLine("  </Style> ");
        writer.WriteLine("  <Style ss:ID='s44'> ");
       writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
      writer.WriteLine("  <Borders> ");
      writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  </Borders> ");
      writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
        writer.WriteLine("  <NumberFormat/> ");
        writer.WriteLine("  </Style> ");
        writer.WriteLine("  <Style ss:ID='s45'> ");
       writer.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
      writer.WriteLine("  <Borders> ");
      writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
        writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
        writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
      writer.WriteLine("  </Borders> ");
      writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
     writer.WriteLine("  <NumberFormat ss:Format='0.0'/> ");
        writer.WriteLine("  </Style> ");
        writer.WriteLine("  <Style ss:ID='s46'> ");
       writer.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
     writer.WriteLine("  <Borders> ");
      writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
      writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
     writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
       writer.WriteLine("  </Borders> ");
      writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
         writer.WriteLine("  </Style> ");
        // s49 has only a top border, so an empty merged row with this style draws the closing line
        // under the table.
        writer.WriteLine("  <Style ss:ID='s49'> ");
       writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
     writer.WriteLine("  <Borders> ");
      writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
     writer.WriteLine("  </Borders> ");
         writer.WriteLine("  </Style> ");
        // s50 to s59 style the signature rows: italic dates, bold titles and smaller italic notes,
        // all aligned left.
        writer.WriteLine("  <Style ss:ID='s50'> ");
      writer.WriteLine("  <Font ss:Italic='1'/> ");
         writer.WriteLine("  </Style> ");
        writer.WriteLine("  <Style ss:ID='s52'> ");
       writer.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
      writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='10' ss:Italic='1'/> ");
         writer.WriteLine("  </Style> ");
        writer.WriteLine("  <Style ss:ID='s53'> ");
      writer.WriteLine("  <Font ss:Bold='1'/> ");
         writer.WriteLine("  </Style> ");
        writer.WriteLine("  <Style ss:ID='s55'> ");
       writer.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
      writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='10' ss:Bold='1'/> ");
         writer.WriteLine("  </Style> ");
        writer.WriteLine("  <Style ss:ID='s57'> ");
       writer.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
        writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='9' ss:Italic='1'/> ");
        writer.WriteLine("  </Style> ");
        writer.WriteLine("  <Style ss:ID='s58'> ");
      writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/> ");
         writer.WriteLine("  </Style> ");
        writer.WriteLine("  <Style ss:ID='s59'> ");
        writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
         writer.WriteLine("  </Style> ");
          writer.WriteLine("  </Styles> ");
         // The worksheet name must match the sheet name in the Print_Titles reference on the next
         // lines, or the print titles will not resolve.
         writer.WriteLine("  <Worksheet ss:Name='PhuLuc16'> ");
         writer.WriteLine("<Names>");
         // Print_Titles points at rows 10 and 11, the two header rows written below, so Excel
         // repeats them at the top of each printed page.
         writer.WriteLine("<NamedRange ss:Name='Print_Titles' ss:RefersTo='=PhuLuc16!R10:R11'/>");
         writer.WriteLine("</Names>");
    // Seven columns are declared to match the seven Column widths and the MergeAcross='6' title
    // cells, since MergeAcross counts the extra cells after the first (1 + 6 = 7). The row count
    // is a fixed upper bound and is not computed from the data.
    writer.WriteLine("  <Table ss:ExpandedColumnCount='7' ss:ExpandedRowCount='9999' x:FullColumns='1'   x:FullRows='1'> ");
       // Widths are in points for columns 1 to 7 in order: sequence, map sheet, parcel count,
       // land-user total, code text, area and notes.
       writer.WriteLine("  <Column ss:AutoFitWidth='0' ss:Width='30.75'/> ");
       writer.WriteLine("  <Column ss:AutoFitWidth='0' ss:Width='40.5'/> ");
       writer.WriteLine("  <Column ss:AutoFitWidth='0' ss:Width='50.75'/> ");
       writer.WriteLine("  <Column ss:AutoFitWidth='0' ss:Width='68.25'/> ");
      writer.WriteLine("  <Column ss:AutoFitWidth='0' ss:Width='68.5'/> ");
       writer.WriteLine("  <Column ss:AutoFitWidth='0' ss:Width='80.25'/> ");
       writer.WriteLine("  <Column ss:AutoFitWidth='0' ss:Width='99.5'/> ");
          // Sheet rows 1 to 7 are constant title lines, each one merged cell across all seven
          // columns.
          writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.25'>");
        writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s25'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>");
         writer.WriteLine("   </Row>");
          writer.WriteLine("   <Row ss:AutoFitHeight='0' >");
         writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s27'><Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>");
      writer.WriteLine("   </Row>");
         writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='23.25'>");
        // Row 3 is an empty 23.25-point spacer between the two heading lines and the report title.
        writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s24'><Data ss:Type='String'></Data></Cell>");
         writer.WriteLine("   </Row>");
         writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='23.25'>");
        writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s24'><Data ss:Type='String'>BẢNG TỔNG HỢP</Data></Cell>");
         writer.WriteLine("   </Row>");
          writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='24'>");
        writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s24'><Data ss:Type='String'>SỐ THỬA, DIỆN TÍCH, SỐ CHỦ SỬ DỤNG </Data></Cell>");
          writer.WriteLine("   </Row>");
         writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='24'>");
        writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s24'><Data ss:Type='String'>QUẢN LÝ TRONG ĐƠN VỊ HÀNH CHÍNH CẤP XÃ  </Data></Cell>");
          writer.WriteLine("   </Row>");
         writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='24'>");
        writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s24'><Data ss:Type='String'>THEO HIỆN TRẠNG ĐO ĐẠC THÀNH LẬP BẢN ĐỒ ĐỊA CHÍNH</Data></Cell>");
          writer.WriteLine("   </Row>");
         writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='21'>");
       // Row 8 uses ss:Data with the HTML namespace so the inline B tags become bold runs in one
       // cell. The three names are inserted as-is between those tags.
       writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s26'><ss:Data ss:Type='String'");
      writer.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>" + communeName + "</B>, <B>" + districtName + "</B>, <B>" + provinceName + "</B></ss:Data></Cell>");
         writer.WriteLine("   </Row>");
         writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
      // Row 9 is an empty right-aligned cell with a bottom border, sitting directly above the
      // header.
      writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s28'><Data ss:Type='String'></Data><NamedCell ss:Name='Print_Titles'/></Cell>");
        writer.WriteLine("   </Row>");
        // Row 10 is the upper header row. STT and the notes column use MergeDown='1' to span rows
        // 10 and 11, and the five middle columns split their caption across the two rows.
        writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.9375'>");
        writer.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m21841460'><Data ss:Type='String'>STT</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
         writer.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>Tờ</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
         writer.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>Tổng số</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
        writer.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>Tổng số chủ</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
        writer.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>Tổng số chủ</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
         writer.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>Diện tích</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
         writer.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m21841470'><Data ss:Type='String'>Ghi chú</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
         writer.WriteLine("   </Row>");
         // ss:Index='2' starts row 11 at column 2, because column 1 is still covered by the STT
         // merge. The row stops at column 6 because column 7 is merged from above.
         writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
        writer.WriteLine("    <Cell ss:Index='2' ss:StyleID='s37'><Data ss:Type='String'>bản đồ</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
        writer.WriteLine("    <Cell ss:StyleID='s37'><Data ss:Type='String'>thửa</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
        writer.WriteLine("    <Cell ss:StyleID='s37'><Data ss:Type='String'>sử dụng đất</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
        writer.WriteLine("    <Cell ss:StyleID='s37'><Data ss:Type='String'>quản lý đất</Data><NamedCell ss:Name='Print_Titles'/></Cell>");
      // The area unit is rich text with Sup for the squared exponent, so it needs the same ss:Data
      // and HTML namespace form as row 8.
      writer.WriteLine("    <Cell ss:StyleID='s37'><ss:Data ss:Type='String'");
      writer.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data><NamedCell ss:Name='Print_Titles'/></Cell>");
         writer.WriteLine("   </Row>");
                // rowCount counts the data rows written, and the footer formulas and filler rows
                // use it. sequence is the 1-based number shown in the first column. Both advance
                // once per row, so after the loop rowCount equals So_dong and sequence equals
                // So_dong + 1.
                int rowCount = 0;
                int sequence = 1;

                // Rows are read through DefaultView, so the output follows the view's current
                // order rather than the underlying row order.
                for (int index = 0; index <= Statistics13BTable.So_dong - 1; index++)
                {
             writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
             // The first column gets a generated running number, not a value from the table.
             writer.WriteLine("    <Cell ss:StyleID='s38'><Data ss:Type='Number'>" + sequence + "</Data></Cell>");
        // Map sheet and parcel count are concatenated with default formatting into Number cells,
        // so they must format as plain numbers.
        writer.WriteLine("    <Cell ss:StyleID='s38'><Data ss:Type='Number'>" + Statistics13BTable.DefaultView[index]["SH_BD"] + "</Data></Cell>");
        writer.WriteLine("    <Cell ss:StyleID='s38'><Data ss:Type='Number'>" + Statistics13BTable.DefaultView[index]["SoTo"] + "</Data></Cell>");
        // The user total comes from the second table at the same index as the parcel row. It is
        // written as a Number cell.
        writer.WriteLine("    <Cell ss:StyleID='s38'><Data ss:Type='Number'>" + Statistics13BUserTotalTable.DefaultView[index]["TongChuSuDung"] + "</Data></Cell>");
                    // A null code gets an empty String cell instead of the column value, so the
                    // row still has seven cells and the dotted border stays continuous.
                    if (!Statistics13BTable.DefaultView[index].Row.IsNull("PhienHieu"))
                    {
               writer.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + Statistics13BTable.DefaultView[index]["PhienHieu"] + "</Data></Cell>");
                    }
                    else
                    {
               writer.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                    }
        // The area is formatted with the invariant culture so the decimal separator is always a
        // point, as Number cells require. Under a culture that writes 1234,5, the cell still gets
        // 1234.5.
        writer.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='Number'>" + Convert.ToString(Statistics13BTable.DefaultView[index]["DienTich"], CultureInfo.InvariantCulture) + "</Data></Cell>");
         // The notes column is always written empty.
         writer.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
        writer.WriteLine("   </Row>");
                    rowCount++;
                    sequence++;

                    // The bar steps by one per row up to 100, then wraps to 0 on the next row. For
                    // example, a bar at 99 goes 99 → 100 → 0 → 1 over three rows. Setting Value
                    // above the bar's Maximum throws, so the bar needs a Maximum of at least 100.
                    if (progressBar.Value < 100)
                    {
                        progressBar.Value = progressBar.Value + 1;
                    }
                    else
                    {
                        progressBar.Value = 0;
                    }
                }
                // Below 32 data rows, the footer writes one closing border row and a signature
                // block with the current year. From 32 rows up, it writes filler border rows and a
                // signature block made of different literals.
                if (rowCount < 32)
                {
             // This blank bordered row sits between the last data row and the total row. That is
             // why every footer formula stops at R[-2]: R[-1] is this empty row.
             writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
             writer.WriteLine("    <Cell ss:StyleID='s38'/>");
             writer.WriteLine("    <Cell ss:StyleID='s38'/>");
             writer.WriteLine("    <Cell ss:StyleID='s39'/>");
             writer.WriteLine("    <Cell ss:StyleID='s38'/>");
             writer.WriteLine("    <Cell ss:StyleID='s38'/>");
             writer.WriteLine("    <Cell ss:StyleID='s40'/>");
             writer.WriteLine("    <Cell ss:StyleID='s41'/>");
             writer.WriteLine("   </Row>");
             writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
             writer.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'>Tổng</Data></Cell>");
             // The relative range starts rowCount + 1 rows up and ends 2 rows up. With 3 data
             // rows, R[-4]C:R[-2]C covers exactly those three rows and skips the blank row. COUNT
             // counts only numeric cells in column 2, so it gives the number of rows with a
             // numeric map sheet value.
             writer.WriteLine("    <Cell ss:StyleID='s43' ss:Formula='=COUNT(R[-" + (rowCount + 1) + "]C:R[-2]C)'><Data");
            writer.WriteLine("      ss:Type='Number'></Data></Cell>");
              // The two SUMs total column 3, the parcel counts, and column 4, the land-user
              // totals. The Data elements are empty because Excel calculates the values when the
              // file is opened.
              writer.WriteLine("    <Cell ss:StyleID='s44' ss:Formula='=SUM(R[-" + (rowCount + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
             writer.WriteLine("    <Cell ss:StyleID='s44' ss:Formula='=SUM(R[-" + (rowCount + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
             // Column 5 holds text codes, so the total row leaves it empty instead of summing it.
             writer.WriteLine("    <Cell ss:StyleID='s44'/>");
             // This sums the area column and shows it with s45's one decimal, using the same
             // rowCount + 1 to 2 range as the other totals.
             writer.WriteLine("    <Cell ss:StyleID='s45' ss:Formula='=SUM(R[-" + (rowCount + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
             writer.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
             writer.WriteLine("   </Row>");
             writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
             // This empty merged row with only a top border closes the table under the total row.
             writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s49'/>");
             writer.WriteLine("   </Row>");
             writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s50'>");
        // The same current year is written after four date placeholders in one merged cell. The
        // four groups are lined up by runs of spaces under the four signature titles on the next
        // rows, so changing the spacing shifts that alignment.
        writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s52'><Data ss:Type='String'>Ngày….tháng… năm " + System.DateTime.Now.Year + "    Ngày….tháng… năm " + System.DateTime.Now.Year + "     Ngày….tháng… năm " + System.DateTime.Now.Year + "     Ngày….tháng… năm " + System.DateTime.Now.Year + "</Data></Cell>");
                    writer.WriteLine("   </Row>");
             writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s53'>");
             // Titles and notes for the four signers sit in single merged cells, and spaces
             // position them. The next two rows must keep the same spacing to stay under these
             // titles.
             writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s55'><Data ss:Type='String'>             Ng\u00ADười lập               Thủ trưởng                Công chức địa chính                                    Chủ tịch</Data></Cell>");
             writer.WriteLine("   </Row>");
             writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s53'>");
             writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s55'><Data ss:Type='String'>                                           đơn vị thi đo đạc                      cấp xã                                               UBND cấp xã</Data></Cell>");
             writer.WriteLine("   </Row>");
             writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
             writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s57'><Data ss:Type='String'>        (Ký tên, họ tên)             (Ký tên, đóng dấu)             (Ký tên, họ tên)                                      (Ký tên, đóng dấu)</Data></Cell>");
                    writer.WriteLine("   </Row>");
                }
                else
                {
              // This branch writes the same blank row and total row as the first branch, with the
              // same offsets. The footer formulas stay valid because nothing else is written
              // between the data rows and the total row.
              writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
             writer.WriteLine("    <Cell ss:StyleID='s38'/>");
              writer.WriteLine("    <Cell ss:StyleID='s38'/>");
              writer.WriteLine("    <Cell ss:StyleID='s39'/>");
              writer.WriteLine("    <Cell ss:StyleID='s38'/>");
              writer.WriteLine("    <Cell ss:StyleID='s38'/>");
               writer.WriteLine("    <Cell ss:StyleID='s40'/>");
               writer.WriteLine("    <Cell ss:StyleID='s41'/>");
              writer.WriteLine("   </Row>");
              writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
               writer.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'>Tæng</Data></Cell>");
               // The offset works as in the first branch. With 35 data rows, R[-36]C:R[-2]C covers
               // rows 1 to 35 of the data.
               writer.WriteLine("    <Cell ss:StyleID='s43' ss:Formula='=COUNT(R[-" + (rowCount + 1) + "]C:R[-2]C)'><Data");
               writer.WriteLine("      ss:Type='Number'></Data></Cell>");
              writer.WriteLine("    <Cell ss:StyleID='s44' ss:Formula='=SUM(R[-" + (rowCount + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
              writer.WriteLine("    <Cell ss:StyleID='s44' ss:Formula='=SUM(R[-" + (rowCount + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
              writer.WriteLine("    <Cell ss:StyleID='s44'/>");
              writer.WriteLine("    <Cell ss:StyleID='s45' ss:Formula='=SUM(R[-" + (rowCount + 1) + "]C:R[-2]C)'><Data ss:Type='Number'></Data></Cell>");
                    writer.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
              writer.WriteLine("   </Row>");
                    // This pads the sheet with 41 - rowCount empty top-border rows after the
                    // total. With 32 data rows that is 9 rows, with 40 rows it is 1, and from 41
                    // rows up the loop does not run at all.
                    for (int blankRow = 1; blankRow <= 41 - rowCount; blankRow++)
                    {
              writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
               writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s49'/>");
               writer.WriteLine("   </Row>");
                    }

             // One more border row is always written after the filler, so at least one separating
             // row comes before the signature dates even when the loop writes none.
             writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
              writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s49'/>");
              writer.WriteLine("   </Row>");
              writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s50'>");
             // This branch writes no year; the date line is fixed text with blank day, month and
             // year places.
             writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s52'><Data ss:Type='String'>Ngµy….th¸ng…n¨m 20   Ngµy….th¸ng….n¨m 20       Ngµy….th¸ng….n¨m 20                   Ngµy….th¸ng….n¨m 20</Data></Cell>");
              writer.WriteLine("   </Row>");
              writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s53'>");
              // Signer titles and notes follow the same single-merged-cell layout as the first
              // branch, using this branch's own literals.
              writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s55'><Data ss:Type='String'>    Ng\u00ADêi lËp               Thñ tr\u00ADëng ®¬n vÞ ®o ®¹c           C«ng chøc ®Þa chÝnh cÊp x·               Chñ tÞch UBND cÊp x·</Data></Cell>");
              writer.WriteLine("   </Row>");
              writer.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
              writer.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s57'><Data ss:Type='String'>  (Ký tªn, hä tªn)                         (Ký tªn, ®ãng dÊu)                         (Ký tªn, hä tªn)                                       (Ký tªn, ®ãng dÊu)</Data></Cell>");
              writer.WriteLine("   </Row>");
         }
              // The table is closed after either branch. Every row above, including the footer,
              // must stay inside this Table element.
              writer.WriteLine("  </Table>");
              // The worksheet options are constant and do not depend on how many rows were
              // written.
              writer.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                writer.WriteLine("   <PageSetup>");
                writer.WriteLine("    <Header x:Margin='0'/>");
                writer.WriteLine("    <Footer x:Margin='0'/>");
                // Margins are in inches. Left is not set, so it keeps Excel's default.
                writer.WriteLine("    <PageMargins x:Bottom='0.4' x:Right='0.4' x:Top='0.5'/>");
                writer.WriteLine("   </PageSetup>");
              writer.WriteLine("   <Print>");
              writer.WriteLine("    <ValidPrinterInfo/>");
              // PaperSizeIndex selects the paper size from the printer's paper list, and the
              // resolutions are printer dots per inch.
              writer.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
               writer.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
               writer.WriteLine("    <VerticalResolution>600</VerticalResolution>");
              writer.WriteLine("   </Print>");
              // Selected makes this the active sheet when the workbook opens.
              writer.WriteLine("   <Selected/>");
               // With zero display turned off, a total of 0 shows as a blank cell rather than 0.
               writer.WriteLine("   <DoNotDisplayZeros/>");
              writer.WriteLine("   <Panes>");
              writer.WriteLine("    <Pane>");
              writer.WriteLine("     <Number>3</Number>");
              writer.WriteLine("     <ActiveRow>6</ActiveRow>");
               writer.WriteLine("    </Pane>");
               writer.WriteLine("   </Panes>");
              // Protection is off, and sorting, resizing and cell formatting are allowed, so users
              // can edit the exported sheet freely.
              writer.WriteLine("   <ProtectObjects>False</ProtectObjects>");
               writer.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
               writer.WriteLine("   <AllowFormatCells/>");
                writer.WriteLine("   <AllowSizeCols/>");
                writer.WriteLine("   <AllowSizeRows/>");
                writer.WriteLine("   <AllowSort/>");
                writer.WriteLine("  </WorksheetOptions>");
                // The Worksheet and Workbook closing tags must both be written, or Excel cannot
                // parse the file.
                writer.WriteLine(" </Worksheet>");
                writer.WriteLine("</Workbook>");
                // Close flushes the buffered text and releases the file. The file on disk is only
                // complete after this call.
                writer.Close();
            }
        }
    }
}
