/*
 * Exports the SoSanhDuLieuBanDo rows for the current Ma_Xa to a workbook in the application's
 * Database folder, then opens that file. The workbook is written in XML Spreadsheet format. A
 * single method writes everything through one StreamWriter in document order: fixed workbook
 * properties and named styles, a two-level column header, one row per query result, an empty
 * bordered closing row, a legend at row 41 or lower, and two empty extra sheets. It relies on the
 * Form1 members str (the SQL text), prd (runs the query and exposes oDataSet) and prbar (its Value
 * is stepped once per row). Named style IDs are the only link between the Styles block and the
 * cells, so the two halves must change together.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace UpdateDatabase
{
    public partial class Form1 : Form
    {
       
     #region Các hàm xuất excel

        /// <summary>
        /// Takes no parameters. The filter comes from GlobalDefining.strMaXa and the output path is
        /// fixed, so each call overwrites the file left by the previous call. The work runs in a
        /// fixed order: headers and styles, then data, then the legend and closing tags, then
        /// Close, and only then the file is opened. The file is complete and readable only after
        /// the writer has been closed.
        /// </summary>
        private void XuatSoSanhDuLieuBanDoRaExcel()
        {
            // Relative to the startup folder. The same literal is rebuilt before opening the file,
            // so a rename has to be made in both places.
            string ExcelFilePathName = @"Database\DSChuaCapNhatBangThuaDat.xls";
            // Joins the startup folder and the relative name with a backslash. For a startup
            // folder C:\App this gives C:\App\Database\DSChuaCapNhatBangThuaDat.xls.
            string path = Application.StartupPath + @"\" + ExcelFilePathName;


            // Running row number shown in the STT column. After the loop it equals the number of
            // data rows plus one, and the legend position is derived from it.
            int intSTT;


            // Creates the file, or truncates an existing one. The Database folder must already
            // exist, otherwise the constructor throws. The writer's default encoding is UTF-8,
            // which matches the XML declaration below (it names no encoding), so the Vietnamese
            // header text is read back correctly.
            var objWriter = new StreamWriter(path);

            // The XML declaration and the mso-application processing instruction mark the content
            // as a spreadsheet. This lets Excel open the file even though its content is XML and
            // not the binary format the .xls extension suggests.
            objWriter.WriteLine("<?xml version='1.0'?>");
            objWriter.WriteLine("<?mso-application progid='Excel.Sheet'?>");
            // The default namespace and the ss prefix are bound to the same spreadsheet URN.
            // Because of this, unprefixed elements such as Style and prefixed attributes such as
            // ss:ID are read as one vocabulary. The x and o prefixes cover the Excel-specific and
            // Office-specific elements used further down.
            objWriter.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
            objWriter.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office'");
            objWriter.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel'");
            objWriter.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
            objWriter.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'>");
            // Fixed metadata written identically on every export. None of it is derived from the
            // data or the current run.
            objWriter.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
            objWriter.WriteLine("  <Author>Tran Binh</Author>");
            objWriter.WriteLine("  <LastAuthor>Tran Binh</LastAuthor>");
            objWriter.WriteLine("  <LastPrinted>2017-01-12T05:47:20Z</LastPrinted>");
            objWriter.WriteLine("  <Created>2017-01-12T05:07:23Z</Created>");
            objWriter.WriteLine("  <LastSaved>2017-01-12T09:06:28Z</LastSaved>");
            objWriter.WriteLine("  <Company>Microsoft Corporation</Company>");
            objWriter.WriteLine("  <Version>11.6360</Version>");
            objWriter.WriteLine(" </DocumentProperties>");
            // Fixed window size and position used when the workbook is opened. The two Protect
            // flags leave the sheet structure and windows editable.
            objWriter.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
            objWriter.WriteLine("  <WindowHeight>12690</WindowHeight>");
            objWriter.WriteLine("  <WindowWidth>15195</WindowWidth>");
            objWriter.WriteLine("  <WindowTopX>480</WindowTopX>");
            objWriter.WriteLine("  <WindowTopY>45</WindowTopY>");
            objWriter.WriteLine("  <ProtectStructure>False</ProtectStructure>");
            objWriter.WriteLine("  <ProtectWindows>False</ProtectWindows>");
            objWriter.WriteLine(" </ExcelWorkbook>");
            // Named styles referenced by ss:StyleID in the rows below. Each ID must be unique, and
            // renaming one means updating every cell that uses it. Styles with ss:Parent inherit
            // every property they do not override.
            objWriter.WriteLine(" <Styles>");
            // Workbook-wide fallback for any cell without an explicit style.
            objWriter.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'>");
            objWriter.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
            objWriter.WriteLine("   <Borders/>");
            objWriter.WriteLine("   <Font/>");
            objWriter.WriteLine("   <Interior/>");
            objWriter.WriteLine("   <NumberFormat/>");
            objWriter.WriteLine("   <Protection/>");
            objWriter.WriteLine("  </Style>");
            // Base style for most bordered cells. Children inherit its black font and only add
            // alignment, borders, fonts and fills.
            objWriter.WriteLine("  <Style ss:ID='s21' ss:Name='Normal_Sheet1'>");
            objWriter.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
            objWriter.WriteLine("   <Borders/>");
            objWriter.WriteLine("   <Font ss:Color='#000000'/>");
            objWriter.WriteLine("   <Interior/>");
            objWriter.WriteLine("   <NumberFormat/>");
            objWriter.WriteLine("   <Protection/>");
            objWriter.WriteLine("  </Style>");
            // Grey, bold, wrapped heading used for the GhiChu column. It is merged down over
            // header rows 4 and 5. A weight-2 top border draws the heavier upper edge of the
            // header frame.
            objWriter.WriteLine("  <Style ss:ID='m15550124' ss:Parent='s21'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'");
            objWriter.WriteLine("    ss:Color='#000000' ss:Bold='1'/>");
            objWriter.WriteLine("   <Interior ss:Color='#C0C0C0' ss:Pattern='Solid'/>");
            objWriter.WriteLine("  </Style>");
            // Same as the GhiChu heading but with a weight-2 right border. It heads the last
            // column, LoaiDatKep, so the frame's right edge is heavier there.
            objWriter.WriteLine("  <Style ss:ID='m15550134' ss:Parent='s21'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'");
            objWriter.WriteLine("    ss:Color='#000000' ss:Bold='1'/>");
            objWriter.WriteLine("   <Interior ss:Color='#C0C0C0' ss:Pattern='Solid'/>");
            objWriter.WriteLine("  </Style>");
            // Green heading spanning the ThuaDat group (columns 4 to 8). It has no left border
            // because the merged Thửa số cell to its left already draws a right border.
            objWriter.WriteLine("  <Style ss:ID='m15544802'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/>");
            objWriter.WriteLine("   <Interior ss:Color='#CCFFCC' ss:Pattern='Solid'/>");
            objWriter.WriteLine("  </Style>");
            // Times New Roman 13. It is the Table default style and every Column's style, so
            // unstyled cells, including the legend text, use it.
            objWriter.WriteLine("  <Style ss:ID='s39'>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'/>");
            objWriter.WriteLine("  </Style>");
            // Centered bold 14-point style for the merged title in row 2.
            objWriter.WriteLine("  <Style ss:ID='s43'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/>");
            objWriter.WriteLine("  </Style>");
            objWriter.WriteLine("  <Style ss:ID='s51'>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/>");
            objWriter.WriteLine("  </Style>");
            // Row-level style for header row 4. Cells in that row that carry their own StyleID
            // override it.
            objWriter.WriteLine("  <Style ss:ID='s65'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/>");
            objWriter.WriteLine("  </Style>");
            // Row-level style for sub-header row 5. It is overridden by the s105, s81 and s85
            // cells in that row.
            objWriter.WriteLine("  <Style ss:ID='s69'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
            objWriter.WriteLine("  </Style>");
            // Left-aligned wrapped text with thin borders, used for the free-text GhiChu data
            // cells.
            objWriter.WriteLine("  <Style ss:ID='s79' ss:Parent='s21'>");
            objWriter.WriteLine("   <Alignment ss:Vertical='Bottom' ss:WrapText='1'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'");
            objWriter.WriteLine("    ss:Color='#000000'/>");
            objWriter.WriteLine("   <Interior/>");
            objWriter.WriteLine("  </Style>");
            // Yellow sub-headings for the four usage-purpose columns of the ThuaDat group (columns
            // 5 to 8).
            objWriter.WriteLine("  <Style ss:ID='s81' ss:Parent='s21'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'");
            objWriter.WriteLine("    ss:Color='#000000' ss:Bold='1'/>");
            objWriter.WriteLine("   <Interior ss:Color='#FFFF99' ss:Pattern='Solid'/>");
            objWriter.WriteLine("  </Style>");
            // Purple sub-headings for the five columns of the MucDichSuDung group (columns 9 to
            // 13). The differing fill tells the two compared tables apart.
            objWriter.WriteLine("  <Style ss:ID='s85' ss:Parent='s21'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'");
            objWriter.WriteLine("    ss:Color='#000000' ss:Bold='1'/>");
            objWriter.WriteLine("   <Interior ss:Color='#CC99FF' ss:Pattern='Solid'/>");
            objWriter.WriteLine("  </Style>");
            // Yellow DienTich sub-heading in column 4. It has no left border; the s134 cell of
            // column 3 above supplies that edge.
            objWriter.WriteLine("  <Style ss:ID='s105' ss:Parent='s21'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'");
            objWriter.WriteLine("    ss:Color='#000000' ss:Bold='1'/>");
            objWriter.WriteLine("   <Interior ss:Color='#FFFF99' ss:Pattern='Solid'/>");
            objWriter.WriteLine("  </Style>");
            // Unbordered bold fillers for columns 14 and 15 of the title row, which lie beyond the
            // 13-column merge.
            objWriter.WriteLine("  <Style ss:ID='s116'>");
            objWriter.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/>");
            objWriter.WriteLine("  </Style>");
            // Default data-cell style: centered, wrapped, 13-point, thin borders on all sides.
            objWriter.WriteLine("  <Style ss:ID='s117' ss:Parent='s21'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'");
            objWriter.WriteLine("    ss:Color='#000000'/>");
            objWriter.WriteLine("   <Interior/>");
            objWriter.WriteLine("  </Style>");
            // Bold variant of s117, used for the MaMDSD and MaMDSDBangMDSD code columns so the
            // compared codes stand out.
            objWriter.WriteLine("  <Style ss:ID='s123' ss:Parent='s21'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'");
            objWriter.WriteLine("    ss:Color='#000000' ss:Bold='1'/>");
            objWriter.WriteLine("   <Interior/>");
            objWriter.WriteLine("  </Style>");
            // Right-aligned area style with number format 0.0, so a DienTich of 123.456 is
            // displayed as 123.5. The stored value keeps full precision.
            objWriter.WriteLine("  <Style ss:ID='s124' ss:Parent='s21'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Bottom' ss:WrapText='1'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'");
            objWriter.WriteLine("    ss:Color='#000000'/>");
            objWriter.WriteLine("   <Interior/>");
            objWriter.WriteLine("   <NumberFormat ss:Format='0.0'/>");
            objWriter.WriteLine("  </Style>");
            objWriter.WriteLine("  <Style ss:ID='s130' ss:Parent='s21'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/>");
            objWriter.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'");
            objWriter.WriteLine("    ss:Color='#000000'/>");
            objWriter.WriteLine("   <Interior/>");
            objWriter.WriteLine("  </Style>");
            objWriter.WriteLine("  <Style ss:ID='s131' ss:Parent='s21'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Bottom' ss:WrapText='1'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/>");
            objWriter.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'");
            objWriter.WriteLine("    ss:Color='#000000'/>");
            objWriter.WriteLine("   <Interior/>");
            objWriter.WriteLine("   <NumberFormat ss:Format='0.0'/>");
            objWriter.WriteLine("  </Style>");
            objWriter.WriteLine("  <Style ss:ID='s132' ss:Parent='s21'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/>");
            objWriter.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'");
            objWriter.WriteLine("    ss:Color='#000000' ss:Bold='1'/>");
            objWriter.WriteLine("   <Interior/>");
            objWriter.WriteLine("  </Style>");
            objWriter.WriteLine("  <Style ss:ID='s133' ss:Parent='s21'>");
            objWriter.WriteLine("   <Alignment ss:Vertical='Bottom' ss:WrapText='1'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/>");
            objWriter.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'");
            objWriter.WriteLine("    ss:Color='#000000'/>");
            objWriter.WriteLine("   <Interior/>");
            objWriter.WriteLine("  </Style>");
            objWriter.WriteLine("  <Style ss:ID='s134' ss:Parent='s21'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'");
            objWriter.WriteLine("    ss:Color='#000000' ss:Bold='1'/>");
            objWriter.WriteLine("   <Interior ss:Color='#C0C0C0' ss:Pattern='Solid'/>");
            objWriter.WriteLine("  </Style>");
            // s137, s138 and s139 form the orange heading strip of the MucDichSuDung group. The
            // centre cell has a left border, the last cell has a right border, and all have the
            // heavy top edge.
            objWriter.WriteLine("  <Style ss:ID='s137'>");
            objWriter.WriteLine("   <Alignment ss:Vertical='Center'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/>");
            objWriter.WriteLine("   <Interior ss:Color='#FFCC99' ss:Pattern='Solid'/>");
            objWriter.WriteLine("  </Style>");
            objWriter.WriteLine("  <Style ss:ID='s138'>");
            objWriter.WriteLine("   <Alignment ss:Vertical='Center'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/>");
            objWriter.WriteLine("   <Interior ss:Color='#FFCC99' ss:Pattern='Solid'/>");
            objWriter.WriteLine("  </Style>");
            objWriter.WriteLine("  <Style ss:ID='s139'>");
            objWriter.WriteLine("   <Alignment ss:Vertical='Center'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/>");
            objWriter.WriteLine("   <Interior ss:Color='#FFCC99' ss:Pattern='Solid'/>");
            objWriter.WriteLine("  </Style>");
            // Style for the LoaiDatKep data cells. Its weight-2 right border continues the heavy
            // right edge started by the column heading.
            objWriter.WriteLine("  <Style ss:ID='s143' ss:Parent='s21'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'");
            objWriter.WriteLine("    ss:Color='#000000'/>");
            objWriter.WriteLine("   <Interior/>");
            objWriter.WriteLine("  </Style>");
            objWriter.WriteLine("  <Style ss:ID='s144' ss:Parent='s21'>");
            objWriter.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/>");
            objWriter.WriteLine("   <Borders>");
            objWriter.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/>");
            objWriter.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/>");
            objWriter.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            objWriter.WriteLine("   </Borders>");
            objWriter.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'");
            objWriter.WriteLine("    ss:Color='#000000'/>");
            objWriter.WriteLine("   <Interior/>");
            objWriter.WriteLine("  </Style>");
            objWriter.WriteLine(" </Styles>");
            // First sheet, holding the whole report. The two sheets written after it stay empty.
            objWriter.WriteLine(" <Worksheet ss:Name='DSChuaCapNhat'>");
            // The 15 columns match the 15 cells written in each data row. ExpandedRowCount is a
            // fixed upper bound and is not computed from the number of rows written.
            objWriter.WriteLine("  <Table ss:ExpandedColumnCount='15' ss:ExpandedRowCount='1000000' x:FullColumns='1'");
            objWriter.WriteLine("   x:FullRows='1' ss:StyleID='s39' ss:DefaultRowHeight='16.5'>");
            // Column 1 keeps the default width. These 14 entries set fixed widths for columns 2 to
            // 15 in order, and the widest entry, 352.5, belongs to column 14 (GhiChu).
            objWriter.WriteLine("   <Column ss:Index='2' ss:StyleID='s39' ss:AutoFitWidth='0' ss:Width='57'/>");
            objWriter.WriteLine("   <Column ss:StyleID='s39' ss:AutoFitWidth='0' ss:Width='57.75'/>");
            objWriter.WriteLine("   <Column ss:StyleID='s39' ss:AutoFitWidth='0' ss:Width='69.75'/>");
            objWriter.WriteLine("   <Column ss:StyleID='s39' ss:AutoFitWidth='0' ss:Width='135'/>");
            objWriter.WriteLine("   <Column ss:StyleID='s39' ss:AutoFitWidth='0' ss:Width='92.25'/>");
            objWriter.WriteLine("   <Column ss:StyleID='s39' ss:AutoFitWidth='0' ss:Width='93'/>");
            objWriter.WriteLine("   <Column ss:StyleID='s39' ss:AutoFitWidth='0' ss:Width='57.75'/>");
            objWriter.WriteLine("   <Column ss:StyleID='s39' ss:AutoFitWidth='0' ss:Width='78.75'/>");
            objWriter.WriteLine("   <Column ss:StyleID='s39' ss:AutoFitWidth='0' ss:Width='124.5'/>");
            objWriter.WriteLine("   <Column ss:StyleID='s39' ss:AutoFitWidth='0' ss:Width='108.75'/>");
            objWriter.WriteLine("   <Column ss:StyleID='s39' ss:AutoFitWidth='0' ss:Width='63'/>");
            objWriter.WriteLine("   <Column ss:StyleID='s39' ss:AutoFitWidth='0' ss:Width='69.75'/>");
            objWriter.WriteLine("   <Column ss:StyleID='s39' ss:AutoFitWidth='0' ss:Width='352.5'/>");
            objWriter.WriteLine("   <Column ss:StyleID='s39' ss:AutoFitWidth='0' ss:Width='51.75'/>");
            // Row 1 is left empty. The title merges 12 more cells after the first, so it spans
            // columns 1 to 13.
            objWriter.WriteLine("   <Row ss:Index='2' ss:Height='18.75'>");
            objWriter.WriteLine("    <Cell ss:MergeAcross='12' ss:StyleID='s43'><Data ss:Type='String'>DANH SÁCH CHƯA CẬP NHẬT THÔNG TIN TỪ BẢNG MUCDICHSUDUNG SANG BẢNG THUADAT</Data></Cell>");
            objWriter.WriteLine("    <Cell ss:StyleID='s116'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s116'/>");
            objWriter.WriteLine("   </Row>");
            // Empty spacer row 3 between the title and the header.
            objWriter.WriteLine("   <Row ss:Height='17.25'/>");
            // Header row 4. STT, Tờ Bản đồ and Thửa số use MergeDown so each covers rows 4 and 5
            // in columns 1 to 3.
            objWriter.WriteLine("   <Row ss:Height='18.75' ss:StyleID='s65'>");
            objWriter.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='s134'><Data ss:Type='String'>STT</Data></Cell>");
            objWriter.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='s134'><Data ss:Type='String'>Tờ Bản đồ</Data></Cell>");
            objWriter.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='s134'><Data ss:Type='String'>Thửa số</Data></Cell>");
            // MergeAcross 4 makes this one cell cover five columns, 4 to 8, which are the DienTich
            // and four purpose columns of the ThuaDat table.
            objWriter.WriteLine("    <Cell ss:MergeAcross='4' ss:StyleID='m15544802'><Data ss:Type='String'>Bảng Thửa Đất (ThuaDat)</Data></Cell>");
            // Column 9, the first of five separately styled cells covering columns 9 to 13 for the
            // MucDichSuDung group. The caption sits in the next cell, column 10.
            objWriter.WriteLine("    <Cell ss:StyleID='s137'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s138'><Data ss:Type='String'>Bảng Mục đích sử dụng (MucDichSuDung)</Data></Cell>");
            objWriter.WriteLine("    <Cell ss:StyleID='s137'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s137'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s139'/>");
            // Columns 14 and 15 merge down over rows 4 and 5, like the first three columns.
            objWriter.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m15550124'><Data ss:Type='String'>GhiChu</Data></Cell>");
            objWriter.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m15550134'><Data ss:Type='String'>LoaiDatKep</Data></Cell>");
            objWriter.WriteLine("   </Row>");
            // Row 5 starts at Index 4 because columns 1 to 3 are already occupied by the merged
            // cells above. Its ten cells fill columns 4 to 13, and columns 14 and 15 stay covered
            // by their merges.
            objWriter.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='38.25' ss:StyleID='s69'>");
            objWriter.WriteLine("    <Cell ss:Index='4' ss:StyleID='s105'><Data ss:Type='String'>DienTich</Data></Cell>");
            objWriter.WriteLine("    <Cell ss:StyleID='s81'><Data ss:Type='String'>Mục đích sử dụng đất</Data></Cell>");
            objWriter.WriteLine("    <Cell ss:StyleID='s81'><Data ss:Type='String'>MĐSD Cấp Giấy chứng nhận</Data></Cell>");
            objWriter.WriteLine("    <Cell ss:StyleID='s81'><Data ss:Type='String'>MĐSD Quy hoạch</Data></Cell>");
            objWriter.WriteLine("    <Cell ss:StyleID='s81'><Data ss:Type='String'>MĐSD Chi Tiết</Data></Cell>");
            // Columns 9 to 13 repeat the five captions of columns 4 to 8 for the MucDichSuDung
            // table, so each pair of values can be compared side by side.
            objWriter.WriteLine("    <Cell ss:StyleID='s85'><Data ss:Type='String'>DienTich</Data></Cell>");
            objWriter.WriteLine("    <Cell ss:StyleID='s85'><Data ss:Type='String'>Mục đích sử dụng đất</Data></Cell>");
            objWriter.WriteLine("    <Cell ss:StyleID='s85'><Data ss:Type='String'>MĐSD Cấp Giấy chứng nhận</Data></Cell>");
            objWriter.WriteLine("    <Cell ss:StyleID='s85'><Data ss:Type='String'>MĐSD Quy hoạch</Data></Cell>");
            objWriter.WriteLine("    <Cell ss:StyleID='s85'><Data ss:Type='String'>MĐSD Chi Tiết</Data></Cell>");
            objWriter.WriteLine("   </Row>");


            //Ghi du lieu vao file excel

            str = "SELECT * FROM SoSanhDuLieuBanDo ";
            // The commune code is inserted as a SQL string literal. A null code becomes an empty
            // string, and each single quote is doubled, so a code a'b becomes 'a''b' inside the
            // quotes.
            str = str + " Where Ma_Xa = '" + (LIS.Components.GlobalDefining.strMaXa ?? "").Replace("'", "''") + "' ";
            // Sorts by map sheet, then parcel number, then LoaiDatKep. The STT numbers follow this
            // order, and several rows for the same parcel stay next to each other.
            str += " ORDER BY ToBanDo, ThuaSo,LoaiDatKep  ";

            // Runs the query. The code then reads the result from prd.oDataSet.Tables[0].
            prd.ConnectDB(str);

            // The first data row is numbered 1.
            intSTT = 1;
            // With zero rows the loop is skipped. The sheet then holds only the header, the empty
            // closing row in row 6 and the legend at row 41.
            if (prd.oDataSet.Tables[0].Rows.Count > 0)
            {
                DataTable tbl = prd.oDataSet.Tables[0];

                foreach (DataRow dr in tbl.Rows)
                {
                    // One sheet row per result row. Data starts at sheet row 6, directly under the
                    // two header rows.
                    objWriter.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='21.9375'>");
                    // STT comes from the local counter, not from the database, so it always runs
                    // 1, 2, 3 in query order.
                    objWriter.WriteLine("    <Cell ss:StyleID='s117'><Data ss:Type='Number'>" + intSTT.ToString() + "</Data></Cell>");
                    // ToBanDo and ThuaSo are written as numbers without escaping. Their ToString
                    // text becomes the cell value directly.
                    objWriter.WriteLine("    <Cell ss:StyleID='s117'><Data ss:Type='Number'>" + dr["ToBanDo"].ToString() + "</Data></Cell>");
                    objWriter.WriteLine("    <Cell ss:StyleID='s117'><Data ss:Type='Number'>" + dr["ThuaSo"].ToString() + "</Data></Cell>");
                    // Formatted with the invariant culture so the decimal separator is a dot,
                    // which is the form a Number cell expects whatever the machine's regional
                    // settings are. For example, 1234.5 stays 1234.5 and never becomes 1234,5.
                    objWriter.WriteLine("    <Cell ss:StyleID='s124'><Data ss:Type='Number'>" + Convert.ToString(dr["DienTich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                    // Text values go through SecurityElement.Escape, which turns &, <, >, " and '
                    // into XML entities. This keeps the file well-formed when a value contains
                    // such characters. A DBNull value becomes an empty string.
                    objWriter.WriteLine("    <Cell ss:StyleID='s123'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(dr["MaMDSD"].ToString()) + "</Data></Cell>");
                    objWriter.WriteLine("    <Cell ss:StyleID='s117'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(dr["MDSDKiemKe"].ToString()) + "</Data></Cell>");
                    objWriter.WriteLine("    <Cell ss:StyleID='s117'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(dr["MDSDQuyHoach"].ToString()) + "</Data></Cell>");
                    objWriter.WriteLine("    <Cell ss:StyleID='s117'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(dr["MDSDChiTiet"].ToString()) + "</Data></Cell>");
                    // Columns 9 to 13 carry the same five fields as columns 4 to 8, taken from the
                    // *BangMDSD columns of the comparison row.
                    objWriter.WriteLine("    <Cell ss:StyleID='s124'><Data ss:Type='Number'>" + Convert.ToString(dr["DienTichBangMDSD"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                    objWriter.WriteLine("    <Cell ss:StyleID='s123'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(dr["MaMDSDBangMDSD"].ToString()) + "</Data></Cell>");
                    objWriter.WriteLine("    <Cell ss:StyleID='s117'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(dr["MDSDKiemKeBangMDSD"].ToString()) + "</Data></Cell>");
                    objWriter.WriteLine("    <Cell ss:StyleID='s117'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(dr["MDSDQuyHoachBangMDSD"].ToString()) + "</Data></Cell>");
                    objWriter.WriteLine("    <Cell ss:StyleID='s117'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(dr["MDSDChiTietBangMDSD"].ToString()) + "</Data></Cell>");

                    // Column 14 holds GhiChu as wrapped left-aligned text.
                    objWriter.WriteLine("    <Cell ss:StyleID='s79'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(dr["GhiChu"].ToString()) + "</Data></Cell>");
                    // Column 15 holds LoaiDatKep as a number; its values 0 to 3 are explained by
                    // the legend.
                    objWriter.WriteLine("    <Cell ss:StyleID='s143'><Data ss:Type='Number'>" + dr["LoaiDatKep"].ToString() + "</Data></Cell>");

                    objWriter.WriteLine("   </Row>");

                    //Đổi giá trị progresbar
                    if (prbar.Value < 100)
                    {
                        // prbar.Value goes up by one per row until it reaches 100.
                        prbar.Value++;
                    }
                    else
                    {
                        // At 100 it wraps to 0. Starting from 0, row 100 brings it to 100 and row
                        // 101 resets it, so with many rows the value cycles instead of tracking
                        // overall progress.
                        prbar.Value = 0;
                    }


                    // After the last row, intSTT equals the row count plus one.
                    intSTT = intSTT + 1;

                }

                // The table and the DataSet are disposed only when rows were found; otherwise
                // prd.oDataSet is left as it is.
                tbl.Dispose();
                prd.oDataSet.Dispose();

            }



            // Empty row with the same styles as a data row. It closes the bordered grid and lands
            // in row 6 plus the number of data rows.
            objWriter.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='21.9375'>");
            objWriter.WriteLine("    <Cell ss:StyleID='s117'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s117'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s117'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s124'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s123'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s117'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s117'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s117'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s124'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s123'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s117'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s117'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s117'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s79'/>");
            objWriter.WriteLine("    <Cell ss:StyleID='s143'/>");
            objWriter.WriteLine("   </Row>");
            // The legend starts at row 41, or just below the closing row when the data reach that far.
            objWriter.WriteLine("   <Row ss:Index='" + Math.Max(41, intSTT + 6).ToString() + "' ss:Height='18.75'>");
            // With 50 data rows intSTT ends at 51, so the closing row is row 56 and the legend
            // starts at 57. With 10 rows, 17 is below 41 and the legend stays at row 41.
            objWriter.WriteLine("    <Cell ss:StyleID='s51'><Data ss:Type='String'>Ghi chú: </Data></Cell>");
            objWriter.WriteLine("   </Row>");
            objWriter.WriteLine("   <Row>");
            // The legend lines start in column 2 and describe each LoaiDatKep value written in the
            // last column. The arrow is written as -&gt; because the text is embedded directly in
            // the XML.
            objWriter.WriteLine("    <Cell ss:Index='2'><Data ss:Type='String'>1. co 1 Loai dat :  LoaiDatKep = 0 </Data></Cell>");
            objWriter.WriteLine("   </Row>");
            objWriter.WriteLine("   <Row>");
            objWriter.WriteLine("    <Cell ss:Index='2'><Data ss:Type='String'>2. co 2 Loai dat -&gt; 3 Loai dat:  LoaiDatKep = 1 và   LoaiDatKep = 2</Data></Cell>");
            objWriter.WriteLine("   </Row>");
            objWriter.WriteLine("   <Row>");
            objWriter.WriteLine("    <Cell ss:Index='2'><Data ss:Type='String'>    - LoaiDatKep = 1:'DT Tho lon hon DT Vuon hoac MĐSD kep khong co dat Tho' (TH nếu sắp xếp ONT đứng cuối cùng)</Data></Cell>");
            objWriter.WriteLine("   </Row>");
            objWriter.WriteLine("   <Row>");
            objWriter.WriteLine("    <Cell ss:Index='2'><Data ss:Type='String'>    - LoaiDatKep =2:'Khac Muc dich su dung hoac Khac Dien Tich giua 2 bang' </Data></Cell>");
            objWriter.WriteLine("   </Row>");
            objWriter.WriteLine("   <Row>");
            objWriter.WriteLine("    <Cell ss:Index='2'><Data ss:Type='String'>    - LoaiDatKep = 3: Co 4 Muc dich su dung tro len</Data></Cell>");
            objWriter.WriteLine("   </Row>");
            // Ends the table. Nothing written after this point is a cell.
            objWriter.WriteLine("  </Table>");
            // Print and view settings for the report sheet. These numbers are written as given and
            // are not computed.
            objWriter.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            objWriter.WriteLine("   <Print>");
            objWriter.WriteLine("    <ValidPrinterInfo/>");
            objWriter.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
            objWriter.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
            objWriter.WriteLine("    <VerticalResolution>600</VerticalResolution>");
            objWriter.WriteLine("   </Print>");
            // Marks this sheet as selected when the workbook opens.
            objWriter.WriteLine("   <Selected/>");
            objWriter.WriteLine("   <Panes>");
            objWriter.WriteLine("    <Pane>");
            objWriter.WriteLine("     <Number>3</Number>");
            objWriter.WriteLine("     <ActiveCol>1</ActiveCol>");
            objWriter.WriteLine("    </Pane>");
            objWriter.WriteLine("   </Panes>");
            objWriter.WriteLine("   <ProtectObjects>False</ProtectObjects>");
            objWriter.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
            objWriter.WriteLine("  </WorksheetOptions>");
            objWriter.WriteLine(" </Worksheet>");
            // Sheet2 and Sheet3 contain no Table, only options, so they open as blank sheets.
            objWriter.WriteLine(" <Worksheet ss:Name='Sheet2'>");
            objWriter.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            objWriter.WriteLine("   <ProtectObjects>False</ProtectObjects>");
            objWriter.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
            objWriter.WriteLine("  </WorksheetOptions>");
            objWriter.WriteLine(" </Worksheet>");
            objWriter.WriteLine(" <Worksheet ss:Name='Sheet3'>");
            objWriter.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            objWriter.WriteLine("   <ProtectObjects>False</ProtectObjects>");
            objWriter.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
            objWriter.WriteLine("  </WorksheetOptions>");
            objWriter.WriteLine(" </Worksheet>");
            // Closes the root element. The document is well-formed only once this line has been
            // written.
            objWriter.WriteLine("</Workbook>");

            // Close flushes the buffered text and releases the file. It must happen before the
            // file is opened below, or the viewer could see truncated content or find the file
            // locked.
            objWriter.Close();

            //Mở file sau khi xuất
            ExcelFilePathName = @"Database\DSChuaCapNhatBangThuaDat.xls";

            // The path is rebuilt from the same startup folder and relative name that were used
            // for writing.
            FileInfo f = new FileInfo(Application.StartupPath + @"\" + ExcelFilePathName);

            // The file is opened only if it exists on disk.
            if (f.Exists)
            {
                // Process.Start with a document path asks the shell to open it with whatever
                // program is associated with .xls files. The method does not wait for that
                // program.
                System.Diagnostics.Process.Start(Application.StartupPath + @"\" + ExcelFilePathName);
            }

        }


        #endregion
    }
}
