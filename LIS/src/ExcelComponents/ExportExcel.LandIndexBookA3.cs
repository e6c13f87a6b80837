/*
 * Exports the land index book of one commune as a SpreadsheetML workbook, writing the XML as plain
 * text to a StreamWriter in the order it appears in the file. The method works through eight
 * table-handler members and the reusable BangThuaDatBieu123 handler, each in a cycle of filter,
 * sort and read. The page table gives the range of volumes and pages. The parcel table fills each
 * page. The note table is filtered again for every printed line. Five summary handlers build one
 * summary sheet per volume. Filters and sorts stay on a handler until replaced, so every step sets
 * its own before reading; the parcel filter is cleared after each volume and the note filter after
 * each parcel line. The styles block is written once, before any sheet, because every cell written
 * later refers to its IDs.
 */
using LIS.Components;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace LIS.ExcelComponents
{
    internal partial class ExportExcel
    {
         //1.Bang tang so muc ke A3 
         public void XuatSoMucKeA3(ProgressBar prbar, bool LoaiDoiTuong, bool hienChuCDK, bool hienDayDuChuCDK, string msTinh, bool italic, bool dauHaiCham)
         {
             // Writes the whole land index book for the commune in GlobalDefining.strMaXa as one
             // SpreadsheetML workbook. For each volume number from 1 up to the highest one found,
             // it writes a sheet of pages with 33 parcel lines each, then a summary sheet of areas
             // by land-use purpose for that volume. prbar is stepped as rows are written.
             // LoaiDoiTuong appends MSCSDSH to the type column. hienChuCDK and hienDayDuChuCDK
             // decide whose names reach the owner column. When msTinh equals "83", the change-note
             // cells on parcel lines are blanked. italic turns italics on for the body cells of
             // parcel lines. dauHaiCham puts a colon after the name prefix of GDC owners. An
             // exception anywhere ends the export in the catch at the end, which shows its
             // message.
             try
             {
                 // These handlers are members declared elsewhere in the class. They are replaced
                 // with new instances on every call, so filters and sort orders set on earlier
                 // instances cannot carry into this export.
                 bangTrangSoMucKe = new CLSXuLyBangTrangSoMucKe();
                 // In this method this handler supplies the parcel lines. It is filtered by volume
                 // and page, sorted by Ma_Thua, TachThua and ThuTu, and read row by row to fill
                 // columns 1 to 8 of each data row.
                 bangDSThuaDaTach = new clXu_ly_bangDSThuaDaTach();
                 // Supplies the change notes for columns 9 to 12. For every printed line it is
                 // filtered by volume, page, map sheet, note column and line position, and only
                 // its first matching row is read.
                 bangQueryMucKeNoiDungThayDoi = new CLSXuLyBangQueryMucKeNoiDungThayDoi();
                 // Lists the summary pages of a volume, one row per summary page and land-user
                 // type. It gives the page number, user-type code and user-type name that head
                 // each summary page.
                 bangQueryTrangTongHopMucKe = new CLSXuLyBangQueryTrangTongHopMucKe();
                 // Holds the purpose headings m1 to m25. After filtering by volume, only its first
                 // row is read.
                 bangTieuDeTongHopMucKe = new CLSXuLyBangTieuDeTongHopMucKe();
                 // Holds the body lines of a summary page: TrangSo, ToBanDo and the 25 area
                 // columns c1 to c25.
                 bangTongHopMucKe = new CLSXuLyBangTongHopMucKe();
                 // Gives the totals t1 to t25 of one summary page. They are read from its first
                 // row after filtering by volume, summary page and user type.
                 bangQueryDienTichTrangTongHopMucKe = new CLSXuLyBangQueryDienTichTrangTongHopMucKe();
                 // Gives a second set of totals t1 to t25, matched on TrangCuoi instead of
                 // TrangTongHop. It is read only when a second totals row is written.
                 bangQueryDienTichTrangTongHopMucKe2 = new CLSXuLyBangQueryDienTichTrangTongHopMucKe2();
                 // When the page table has no rows, nothing is written at all, not even an empty
                 // file.
                 if (bangTrangSoMucKe.So_dong > 0)
                 {
                     // The file always goes to <startup folder>\<strMaXa>\SoMucKeA3.xls, and an
                     // earlier export there is overwritten. That folder must already exist:
                     // StreamWriter throws DirectoryNotFoundException otherwise, and the catch
                     // then ends the export. The .xls name only controls which program opens the
                     // file; the content is SpreadsheetML XML text, not the binary Excel format.
                     StreamWriter sw = new StreamWriter(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\SoMucKeA3.xls");
                     // The declaration names no encoding, so readers take the file as UTF-8. That
                     // matches StreamWriter's default encoding, which has to stay UTF-8 for the
                     // Vietnamese text written below to load as written.
                     sw.WriteLine("<?xml version='1.0'?>");
                     // This processing instruction marks the XML as an Excel spreadsheet, so the
                     // file is handed to Excel rather than to an XML viewer.
                     sw.WriteLine(" <?mso-application progid='Excel.Sheet'?>");
                     // The default namespace and the ss: prefix are the same spreadsheet URI.
                     // Unprefixed elements such as Row and Cell and ss:-prefixed attributes
                     // therefore belong to one schema and can be mixed freely. The x: prefix
                     // carries the Excel-only settings used in the Table and WorksheetOptions
                     // elements.
                     sw.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
                     // DocumentProperties below makes the o namespace its own default. Declaring
                     // it here as well lets o-prefixed elements appear anywhere in the workbook.
                     sw.WriteLine("  xmlns:o='urn:schemas-microsoft-com:office:office'");
                     // The x prefix marks the Excel-only attributes used in styles, tables and
                     // page setup, such as x:Family, x:FullColumns and x:Orientation.
                     sw.WriteLine("  xmlns:x='urn:schemas-microsoft-com:office:excel'");
                     sw.WriteLine("  xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
                     // The rich-text cell in the summary headings declares this same URI again as
                     // its own default namespace, so that cell does not rely on the html prefix
                     // declared here.
                     sw.WriteLine("  xmlns:html='http://www.w3.org/TR/REC-html40'>");
                     // Fixed document metadata written the same way on every export. Nothing in it
                     // comes from the data being exported.
                     sw.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
                     // Author and last-author are fixed text, so every exported file carries the
                     // same values in its properties whoever runs the export.
                     sw.WriteLine(" <Author>Tran Minh Duc</Author>");
                     sw.WriteLine(" <LastAuthor>Tran Minh Duc</LastAuthor>");
                     // The three timestamps are fixed UTC literals, as the trailing Z shows. They
                     // are never updated, so the file properties do not show when this export ran.
                     sw.WriteLine(" <LastPrinted>2010-12-21T09:07:39Z</LastPrinted>");
                     sw.WriteLine(" <Created>2012-05-07T03:45:21Z</Created>");
                     sw.WriteLine(" <LastSaved>2012-05-21T09:10:06Z</LastSaved>");
                     // The company field is another fixed literal that goes into every file.
                     sw.WriteLine(" <Company>Cong ty Dich vu Hoang Long</Company>");
                     sw.WriteLine(" <Version>11.6360</Version>");
                     sw.WriteLine(" </DocumentProperties>");
                     // Fixed window size and position for the workbook when opened. Both
                     // protection flags are off, so users can add, move and rename sheets.
                     sw.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
                     // Window size and position only affect how the workbook window first opens.
                     // They change nothing in the sheets or in how they print.
                     sw.WriteLine(" <WindowHeight>8850</WindowHeight>");
                     sw.WriteLine(" <WindowWidth>11355</WindowWidth>");
                     sw.WriteLine(" <WindowTopX>120</WindowTopX>");
                     sw.WriteLine(" <WindowTopY>60</WindowTopY>");
                     sw.WriteLine(" <ProtectStructure>False</ProtectStructure>");
                     sw.WriteLine(" <ProtectWindows>False</ProtectWindows>");
                     sw.WriteLine(" </ExcelWorkbook>");
                     // Every ss:StyleID used later by a Table, Column, Row or Cell must be
                     // declared in this block, and each ID only once. Renaming or dropping a style
                     // here means changing every cell that names it.
                     sw.WriteLine(" <Styles>");
                     // Styles and cells that leave a property unset fall back to this Default
                     // style. Default names no font face and no size, so a style that leaves out
                     // ss:Size gets the application's own standard size, not a size fixed in this
                     // file.
                     sw.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
                     // Styles that set no vertical alignment, such as s21 and s47, take this
                     // bottom alignment.
                     sw.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders/>");
                     sw.WriteLine(" <Font/>");
                     sw.WriteLine(" <Interior/>");
                     sw.WriteLine(" <NumberFormat/>");
                     sw.WriteLine(" <Protection/>");
                     sw.WriteLine(" </Style>");
                     // The m-prefixed styles all centre the text both ways and draw thin borders
                     // on all four sides in bold 12 pt Times New Roman. The merged header cells
                     // name them.
                     sw.WriteLine(" <Style ss:ID='m90059060'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     // A Continuous border with weight 1 is the thin solid line used for every
                     // full box in this file. The hairline between data rows is the same line
                     // style with the weight left out.
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     // x:Family is only a font-family hint in the Excel namespace. Excel draws the
                     // text in the face named by ss:FontName.
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90059070'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90059080'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90059090'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90059100'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90059110'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90059120'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90059130'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90059140'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90052444'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90052454'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90052464'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90052474'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90052484'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90052494'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90052504'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90052514'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90052524'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // m90052292 and m90052302 head the two merged groups on the parcel pages. One
                     // group covers the four land-use columns and the other the four change-note
                     // columns.
                     sw.WriteLine(" <Style ss:ID='m90052292'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90052302'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // Unlike its neighbours, m90052312 draws only left and right borders. A
                     // header label can then stand in the middle of a three-row header box whose
                     // top and bottom come from the cells above and below it.
                     sw.WriteLine(" <Style ss:ID='m90052312'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // m90052322 to m90052372 style the six header cells that merge down one row:
                     // the four land-use headings in columns 5 to 8 and the two note-text headings
                     // in columns 10 and 12, in that order.
                     sw.WriteLine(" <Style ss:ID='m90052322'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90052332'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90052342'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90052352'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90052362'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90052372'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063496'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063506'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063516'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063526'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063536'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063546'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063556'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063566'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063576'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063344'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063354'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063364'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063374'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063384'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063394'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063404'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063414'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063424'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063192'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063202'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063212'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063222'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063232'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063242'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063252'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063262'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90063272'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90075756'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90075766'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90075634'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90068070'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90068080'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // m90067908 and m90067918 style the two-column label cells of the first and
                     // second summary totals rows.
                     sw.WriteLine(" <Style ss:ID='m90067908'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90067918'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // m90067786 styles the purpose caption of the summary header. That caption
                     // spans columns 4 to 25 and two rows.
                     sw.WriteLine(" <Style ss:ID='m90067786'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // m90072316 and m90072326 leave out ss:Size, so their font size comes from
                     // the Default style rather than the 12 pt used by the styles around them.
                     sw.WriteLine(" <Style ss:ID='m90072316'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90072326'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='m90072366'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // s21 is the base style of the parcel-page table, and the columns below take
                     // s21, s22 or s23. These differ only in horizontal alignment: left by
                     // content, centred, or right.
                     sw.WriteLine(" <Style ss:ID='s21'>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                     sw.WriteLine(" </Style>");
                     // s22 centres text. It is the column style of column 1 and of columns 5 to 12
                     // on the parcel sheet, so any cell there without its own style is centred.
                     sw.WriteLine(" <Style ss:ID='s22'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                     sw.WriteLine(" </Style>");
                     // s23 right-aligns column 4, the area column, so the numbers line up on their
                     // last digit.
                     sw.WriteLine(" <Style ss:ID='s23'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                     sw.WriteLine(" </Style>");
                     // s24 fills columns 5 to 11 of the page title row. Those cells are empty and
                     // only carry the bold font and centring.
                     sw.WriteLine(" <Style ss:ID='s24'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // s25 is the row style of each page title row. Cells in that row without
                     // their own style take its bold font.
                     sw.WriteLine(" <Style ss:ID='s25'>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s26'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s27'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // s28 right-aligns the page-number cell at the end of the title row and
                     // underlines it, which gives the page title a rule beneath its right end.
                     sw.WriteLine(" <Style ss:ID='s28'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // s29, s31 and s34 are the top, middle and bottom of one header box that
                     // spans three rows. s29 leaves the bottom open, s31 has only sides, and s34
                     // leaves the top open. Stacked in that order, they read as one bordered cell
                     // with a label spread over three lines.
                     sw.WriteLine(" <Style ss:ID='s29'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // s30 is a full box, centred both ways. On the summary sheet it frames the
                     // purpose headings m12 to m22.
                     sw.WriteLine(" <Style ss:ID='s30'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s31'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // s32 opens a box at the top and leaves its bottom to the cell below. On
                     // parcel pages it heads the note-number columns 9 and 11; on summary pages it
                     // heads the total-area column.
                     sw.WriteLine(" <Style ss:ID='s32'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // s33 and s34 close a header box from below. s33 centres vertically and s34
                     // aligns to the bottom.
                     sw.WriteLine(" <Style ss:ID='s33'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s34'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // Where a Border has no ss:Weight, SpreadsheetML uses weight 0, a hairline.
                     // In the body styles from here on, the lines between parcel rows are
                     // therefore lighter than the Weight='1' column sides.
                     sw.WriteLine(" <Style ss:ID='s35'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s36'>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s37'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                     sw.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s38'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                     sw.WriteLine(" </Style>");
                     // s39 is the upright centred body style with hairlines above and below.
                     // Besides the type column and land-use columns 5 to 7, it fills most cells of
                     // padding and empty-page lines, where the italic choice never applies.
                     sw.WriteLine(" <Style ss:ID='s39'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                     sw.WriteLine(" </Style>");
                     // s99, s40 and s41 are the only styles that follow the italic argument. They
                     // cover the parcel-number, owner, area, detail-purpose and change-note cells
                     // of parcel lines. The type and land-use cells use s39 and stay upright
                     // either way.
                     sw.WriteLine(" <Style ss:ID='s99'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" </Borders>");
                     if (italic)
                     {
                         sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'  ss:Italic='1'/>");
                     }
                     else
                     {
                         sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' />");
                     }
                     sw.WriteLine(" </Style>");
                     // s40 sets no alignment, so owner names and note text fall back to Excel's
                     // general alignment, which puts text on the left.
                     sw.WriteLine(" <Style ss:ID='s40'>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" </Borders>");
                     if (italic)
                     {
                         sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                     }
                     else
                     {
                         sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' />");
                     }
                     sw.WriteLine(" </Style>");
                     // The '0.0' format shows areas with one decimal place while the cell keeps
                     // the full value. For example, 1234.56 displays as 1234.6, but sums taken in
                     // Excel still use 1234.56.
                     sw.WriteLine(" <Style ss:ID='s41'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" </Borders>");
                     if (italic)
                     {
                         sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                     }
                     else
                     {
                         sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' />");
                     }
                     sw.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                     sw.WriteLine(" </Style>");
                     // s42 is the note style used on padding lines. It is not switched by italic,
                     // so text placed in it stays upright whatever the caller asks for.
                     sw.WriteLine(" <Style ss:ID='s42'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                     sw.WriteLine(" </Style>");
                     // s43 to s46 close a page. Their bottom border has weight 1, heavier than the
                     // hairline between rows, and that marks the foot of each 33-line block.
                     sw.WriteLine(" <Style ss:ID='s43'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                     sw.WriteLine(" </Style>");
                     // s44 and s45 are italic whatever the italic argument says. They sit only on
                     // the empty closing rows, so the italics never show.
                     sw.WriteLine(" <Style ss:ID='s44'>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s45'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                     sw.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s46'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                     sw.WriteLine(" </Style>");
                     // s47 to s49 serve the summary sheet. They set no size, so summary text uses
                     // the Default font size rather than the 12 pt of the parcel pages.
                     sw.WriteLine(" <Style ss:ID='s47'>");
                     // s47 is the table-wide style of the summary sheet and the column style of
                     // most of its columns.
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s48'>");
                     // s48 is the column style of summary column 8, and s49 that of columns 9 to
                     // 12.
                     sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s49'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s50'>");
                     // s50 is bold and centred. It is the row style of the numbered label row on
                     // parcel pages and the style of the second summary title.
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // s52 gives the middle cell of the summary's map-sheet header its side
                     // borders, matching s31 next to it.
                     sw.WriteLine(" <Style ss:ID='s52'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // s53, s54 and s55 use the '@' text format. With it, column labels such as
                     // (1) stay text even if a user retypes them; typed into a general cell, (1)
                     // would be read as the number -1.
                     sw.WriteLine(" <Style ss:ID='s53'>");
                     // s53 is used for the numbered labels on parcel pages and for the purpose
                     // headings m1 to m11 on summary pages. Those headings are also written as
                     // String data, so a heading made only of digits stays text.
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" <NumberFormat ss:Format='@'/>");
                     sw.WriteLine(" </Style>");
                     // s54 is s53 without bold. It is used for summary labels (1) to (3) and (14)
                     // to (25).
                     sw.WriteLine(" <Style ss:ID='s54'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/>");
                     sw.WriteLine(" <NumberFormat ss:Format='@'/>");
                     sw.WriteLine(" </Style>");
                     // s55 has no top border. Summary labels (4) to (13) sit under heading cells
                     // styled s53, and the bottom borders of those cells draw that edge.
                     sw.WriteLine(" <Style ss:ID='s55'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/>");
                     sw.WriteLine(" <NumberFormat ss:Format='@'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s56'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     // Dot gives s56 and s57 a dotted top edge instead of the solid lines used by
                     // the other body styles.
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s57'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/>");
                     sw.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                     sw.WriteLine(" </Style>");
                     // s58 and s59 are the summary body: centred for page and sheet numbers,
                     // right-aligned with one decimal place for areas. s60 and s61 are the same
                     // shapes with a weight-1 bottom border for the closing line.
                     sw.WriteLine(" <Style ss:ID='s58'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s59'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/>");
                     sw.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s60'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s61'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/>");
                     sw.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                     sw.WriteLine(" </Style>");
                     // s62 has no bottom border. Columns 14 to 25 of the summary's closing line
                     // therefore get their lower edge from the top border of the totals row below.
                     sw.WriteLine(" <Style ss:ID='s62'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss'/>");
                     sw.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s63'>");
                     // s63 is the row style of the summary totals rows. It is bold and vertically
                     // centred, so any cell in those rows without its own style matches the label.
                     sw.WriteLine(" <Alignment ss:Vertical='Center'/>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // s64 is the bold, bordered, one-decimal style of the totals rows. s66 is the
                     // same without a number format.
                     sw.WriteLine(" <Style ss:ID='s64'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                     sw.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s65'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                     sw.WriteLine(" <NumberFormat ss:Format='@'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s66'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // s85 is the bold, centred style of the first summary title.
                     sw.WriteLine(" <Style ss:ID='s85'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // s87 right-aligns the third summary title, which carries the summary page
                     // number, and draws a rule under it.
                     sw.WriteLine(" <Style ss:ID='s87'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     // s89 and s97 draw only a top rule. They fill the row under the totals when
                     // there is no second totals row, so the table still ends with a closed line.
                     sw.WriteLine(" <Style ss:ID='s89'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s96'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                     sw.WriteLine(" <Borders/>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                     sw.WriteLine(" </Style>");
                     sw.WriteLine(" <Style ss:ID='s97'>");
                     sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                     sw.WriteLine(" <Borders>");
                     sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                     sw.WriteLine(" </Borders>");
                     sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                     sw.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                     sw.WriteLine(" </Style>");
                     // The styles block has to close before the first Worksheet. Each sheet below
                     // is appended in order, and the workbook is closed only after the last
                     // volume.
                     sw.WriteLine(" </Styles>");
                     // ma holds the highest volume number. It stays 0 when that value is null, and
                     // then no worksheet is written at all.
                     int ma = 0;
                     // After this sort, the last row of the view holds the highest volume number.
                     // DataView sorts DBNull before any value, so the last row is null only when
                     // every row's volume is null.
                     bangTrangSoMucKe.DefaultView.Sort = "QuyenSoMucKe";
                     //Kiem tra truong Quyen co NULL ko?
                     if (!bangTrangSoMucKe.DefaultView[bangTrangSoMucKe.So_dong - 1].Row.IsNull("QuyenSoMucKe"))
                     {
                         // Convert.ToInt32 turns the stored volume into an int whatever numeric
                         // type the column has. The sort above follows the column's own type, so
                         // the last row holds the numeric maximum only if the column is numeric.
                         // For volumes 2, 9 and 10 that gives 10; sorted as text, the last value
                         // would be 9.
                         ma = Convert.ToInt32(bangTrangSoMucKe.DefaultView[bangTrangSoMucKe.So_dong - 1]["QuyenSoMucKe"]);
                     }
                     // With ma at 0, no sheets are written and the file gets only the styles and
                     // the closing Workbook tag.
                     if (ma > 0)
                     {

                         // Strtemp is reused to build each SQL text passed to the shared
                         // BangThuaDatBieu123 handler: the page's map-sheet lookup and, on summary
                         // pages, the TrangCuoi check.
                         string Strtemp;
                         int ma1 = 0;
                         // ma1 re-reads the same cell as ma, so the loop bound always equals ma.
                         ma1 = Convert.ToInt32(bangTrangSoMucKe.DefaultView[bangTrangSoMucKe.So_dong - 1]["QuyenSoMucKe"]);
                         // Volumes are numbered from 1, and each number up to the highest gets a
                         // parcel sheet and possibly a summary sheet. Sheets appear in volume
                         // order, and each volume's summary sheet follows right after its parcel
                         // sheet.
                         for (int i = 1; i <= ma1; i++)
                         {
                             // This filter replaces the previous volume's filter on the page
                             // table. The expression compares numbers, so the volume column must
                             // be numeric.
                             bangTrangSoMucKe.Loc_du_lieu("QuyenSoMucKe = " + i);

                             // Sheet names must be unique within the workbook and at most 31
                             // characters long. The volume number is what keeps "SoMuckeQuyen" + i
                             // unique.
                             sw.WriteLine(" <Worksheet ss:Name='SoMuckeQuyen" + i + "'>");
                             // ExpandedColumnCount must be at least the number of cells in any
                             // row, and every parcel-page row has exactly 12. ExpandedRowCount
                             // only has to be at least the rows written, so 1000000 is a ceiling
                             // rather than a count.
                             sw.WriteLine("  <Table ss:ExpandedColumnCount='12' ss:ExpandedRowCount='1000000' x:FullColumns='1'");
                             // Every row written below sets AutoFitHeight to 0, so each row keeps
                             // this default height of 18.9375 points. Long owner names or notes do
                             // not make a row taller.
                             sw.WriteLine("   x:FullRows='1' ss:StyleID='s21' ss:DefaultRowHeight='18.9375'>");
                             // Column widths are in points. Columns 2, 10 and 12 are wide because
                             // they hold owner names and free-text change notes.
                             sw.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='51'/>");
                             sw.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='161.25'/>");
                             // Column 3 holds the user type with the s21 column style. Its data
                             // cells carry s39, which centres the text.
                             sw.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='51'/>");
                             sw.WriteLine("   <Column ss:StyleID='s23' ss:AutoFitWidth='0' ss:Width='72'/>");
                             // ss:Span='2' repeats this definition for two more columns, so it
                             // covers columns 5, 6 and 7. The next definition must therefore name
                             // ss:Index='8'. A different Span needs a matching Index change, or
                             // the widths shift to the wrong columns.
                             sw.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='61.5' ss:Span='2'/>");
                             sw.WriteLine("   <Column ss:Index='8' ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='56.25'/>");
                             sw.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='48.75'/>");
                             // Columns 10 and 12 share a width of 156 because each holds one of
                             // the two note texts. Columns 9 and 11, at 48.75, hold only the note
                             // parcel numbers.
                             sw.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='156'/>");
                             sw.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='48.75'/>");
                             sw.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='156'/>");

                             // This sort replaces the sort by volume. Within the filtered volume,
                             // the first row holds the lowest page number and the last row the
                             // highest.
                             bangTrangSoMucKe.DefaultView.Sort = "Trang";
                             // If the volume's filter matches no page row, the highest page is 0
                             // and the page loop below runs zero times, so the sheet holds only
                             // its column definitions. A null Trang on the last row makes
                             // Convert.ToInt32 throw.
                             int Max_Trang_Muc_Ke = bangTrangSoMucKe.So_dong > 0 ? Convert.ToInt32(bangTrangSoMucKe.DefaultView[bangTrangSoMucKe.So_dong - 1]["Trang"]) : 0;
                             // Every page number from the lowest to the highest is written,
                             // including numbers with no row in the page table. Those pages fall
                             // through to the empty-page branch below.
                             for (int j = bangTrangSoMucKe.So_dong > 0 ? int.Parse(bangTrangSoMucKe.DefaultView[0]["Trang"].ToString()) : 1; j <= Max_Trang_Muc_Ke; j++)
                             {
                                 // l is the 1-based line position on the current page. It decides
                                 // whether the page header is still owed, and it is the ViTriDong
                                 // used to find change notes. Soden is the number of parcel lines
                                 // on the page. Songtu is the map-sheet number recorded for the
                                 // page.
                                 int l, Soden = 0, Songtu;

                                 // Parcel rows for this volume and page. Pages are filled from
                                 // this table, not from the page table, so a page with parcels is
                                 // written even if its page-table row is missing.
                                 bangDSThuaDaTach.Loc_du_lieu("QuyenSoMucKe= " + i + " And TrangMucKe  = " + j);

                                 // Reset for every page. The header test below relies on l being 1
                                 // when a page starts.
                                 l = 1;
                                 Soden = 0;
                                 // The map-sheet number for the page comes from the page table by
                                 // volume and page. It heads empty pages and is the SH_BD used for
                                 // notes on padding lines.
                                 Strtemp = "Select ToBanDo ";
                                 // i and j are ints, so the two values in this SQL text are plain
                                 // digits. For volume 2, page 15 the condition reads QuyenSoMucKe
                                 // =2 And Trang =15.
                                 Strtemp = Strtemp + " from TrangSoMucKe ";
                                 Strtemp = Strtemp + " Where (QuyenSoMucKe =" + i + " And Trang =" + j + " )";
                                 // BangThuaDatBieu123 is one shared member reused for several
                                 // lookups. The previous handler is disposed before the reference
                                 // is replaced.
                                 if (BangThuaDatBieu123 != null)
                                 {
                                     BangThuaDatBieu123.Dispose();
                                 }
                                 // The query selects only ToBanDo, so that is the one column read
                                 // back from the new handler.
                                 BangThuaDatBieu123 = new clXu_ly_bang("TrangSoMucKe", Strtemp);

                                 // Only the first matching page row is read. A page with no row in
                                 // the page table gets sheet number 0.
                                 if (BangThuaDatBieu123.So_dong > 0)
                                 {
                                     // ToBanDo must be non-null on that row, because
                                     // Convert.ToInt32 throws on DBNull.
                                     Songtu = Convert.ToInt32(BangThuaDatBieu123.DefaultView[0]["ToBanDo"]);
                                 }
                                 else
                                 {
                                     // With Songtu at 0, the note lookups on padding lines filter
                                     // on SH_BD = 0.
                                     Songtu = 0;
                                 }
                                 // Sorting by TachThua inside each Ma_Thua puts a parcel's own row
                                 // (TachThua 0) before its split rows. The split rows leave the
                                 // number, owner and type cells blank and add '*' marks, so they
                                 // read as continuations of the parcel line above them.
                                 bangDSThuaDaTach.DefaultView.Sort = "Ma_Thua, TachThua, ThuTu  ";
                                 // The count is taken after the filter, so it covers only this
                                 // page's lines, split rows included. A parcel with two split rows
                                 // counts as three lines.
                                 if (bangDSThuaDaTach.So_dong > 0)
                                 {
                                     // Soden is the count of parcel lines on this page. It decides
                                     // how many blank lines pad the page to 33.
                                     Soden = bangDSThuaDaTach.So_dong;
                                     // k and l move together. l starts at 1 and rises once per
                                     // row, so on every pass l equals k + 1.
                                     for (int k = 0; k <= bangDSThuaDaTach.So_dong - 1; k++)
                                     {
                                         // l is 1 only for the first parcel of the page, so the
                                         // five header rows are written once per page, directly
                                         // above its first line.
                                         if (l == 1)
                                         {
                                             sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s25'>");
                                             // The title row shows the map sheet of the page's
                                             // first parcel in sort order. Empty pages use the
                                             // page table's sheet number instead.
                                             sw.WriteLine("    <Cell ss:StyleID='s27'><Data ss:Type='String'>Số thứ tự Tờ bản ®å: " + bangDSThuaDaTach.DefaultView[k]["SH_BD"]+ "</Data></Cell>");
                                             // ss:Index='4' leaves columns 2 and 3 without cells,
                                             // so the left-aligned title text can spill across
                                             // them. The seven cells that follow fill columns 5 to
                                             // 11.
                                             sw.WriteLine("    <Cell ss:Index='4' ss:StyleID='s26'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                                             // The page number lands in column 12, the last
                                             // column, under the s28 rule.
                                             sw.WriteLine("    <Cell ss:StyleID='s28'><Data ss:Type='String'>                               Trang số:    " + j + "</Data></Cell>");
                                             sw.WriteLine("   </Row>");
                                             // Second header row: columns 1 to 4 start their
                                             // three-row boxes with s29. Two merged cells then
                                             // span columns 5 to 8 and 9 to 12, which adds up to
                                             // exactly 12 columns.
                                             sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                             // The boxes in columns 2 and 4 start out empty here.
                                             // Their labels appear in the next row.
                                             sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='String'>Sè</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='String'>Lo¹i</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                             sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='m90052292'><Data ss:Type='String'>Mục đích sử dụng</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='m90052302'><Data ss:Type='String'>Ghi chó</Data></Cell>");
                                             sw.WriteLine("   </Row>");
                                             // Third header row: the four land-use labels and the
                                             // two note-text labels merge down into the fourth
                                             // row. The cell that follows in the next row must
                                             // skip those columns.
                                             sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                             sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>thø tù</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='m90052312'><Data ss:Type='String'>Tªn ng\u00ADêi sử dụng, qu¶n lý</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='m90052312'><Data ss:Type='String'>®èi</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='m90052312'><Data ss:Type='String'>Diện tích</Data></Cell>");
                                             // MergeDown='1' covers this column in the next row
                                             // too. No cell may be written into a covered
                                             // position, or the merge overlaps a real cell.
                                             sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052322'><Data ss:Type='String'>CÊp GCN</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052332'><Data ss:Type='String'>Quy ho¹ch</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052342'><Data ss:Type='String'>KiÓm kª</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052352'><Data ss:Type='String'>Chi tiÕt</Data></Cell>");
                                             // The note-number caption in column 9 opens with s32
                                             // and is closed from below by the s33 cell in the
                                             // next row. Column 11 follows the same pattern.
                                             sw.WriteLine("    <Cell ss:StyleID='s32'><Data ss:Type='String'>Số thứ tự</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052362'><Data ss:Type='String'>Néi dung thay ®æi</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s32'><Data ss:Type='String'>Số thứ tự</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052372'><Data ss:Type='String'>Néi dung thay ®æi</Data></Cell>");
                                             sw.WriteLine("   </Row>");
                                             // ss:Index jumps over the cells taken by MergeDown
                                             // from the row above. Column 3 follows the skipped
                                             // column 2, columns 5 to 8 are skipped before column
                                             // 9, and column 10 is skipped before 11.
                                             sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                             sw.WriteLine("    <Cell ss:StyleID='s34'><Data ss:Type='String'>Thửa đất</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:Index='3' ss:StyleID='s34'><Data ss:Type='String'>t\u00ADîng</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s34'><Data ss:Type='String'>(m2)</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:Index='9' ss:StyleID='s33'><Data ss:Type='String'>thöa</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:Index='11' ss:StyleID='s33'><Data ss:Type='String'>thöa</Data></Cell>");
                                             sw.WriteLine("   </Row>");
                                             // The numbered column labels are strings in
                                             // text-formatted cells, so Excel does not read (1) to
                                             // (12) as negative numbers.
                                             sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s50'>");
                                             sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(1)</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(2)</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(3)</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(4)</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(5)</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(6)</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(7)</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(8)</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(9)</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(10)</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(11)</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(12)</Data></Cell>");
                                             sw.WriteLine("   </Row>");
                                         }
                                         // A data row has exactly 12 cells and none carries
                                         // ss:Index, so each branch below must write exactly one
                                         // cell per column in order. A missing or extra cell
                                         // shifts every later column. Numbers reach the XML
                                         // through ToString under the current thread culture,
                                         // while SpreadsheetML Number data needs '.' as its
                                         // decimal point. The export therefore depends on a
                                         // culture that formats numbers that way.
                                         sw.WriteLine("   <Row ss:AutoFitHeight='0'>");

                                         //Cot TUA DAT
                                         if (!bangDSThuaDaTach.DefaultView[k].Row.IsNull("ThuaSo"))
                                         {
                                             // Only the parcel's own row (TachThua 0) shows a
                                             // number. When ThuaSo is present it is used;
                                             // otherwise Ma_thua is used if positive. Split rows
                                             // always get an empty cell here.
                                             if (Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["TachThua"]) == 0)
                                             {
                                                 // The number is written as String data, so Excel
                                                 // keeps it as text exactly as stored.
                                                 sw.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[k]["ThuaSo"] + "</Data></Cell>");
                                             }
                                             else
                                             {
                                                 sw.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='String'></Data></Cell>");
                                             }
                                         }
                                         else
                                         {
                                             // Without ThuaSo, Ma_thua stands in as the shown
                                             // parcel number. A value of 0 or less gives an empty
                                             // cell.
                                             if (Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["Ma_thua"]) > 0)
                                             {
                                                 if (Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["TachThua"]) == 0)
                                                 {
                                                     // Ma_thua has already passed Convert.ToInt32 above,
                                                     // so it is non-null and above 0 here. For example,
                                                     // with ThuaSo null, Ma_thua 57 and TachThua 0 the
                                                     // cell shows 57. The same row with TachThua 1 shows
                                                     // nothing.
                                                     sw.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[k]["Ma_thua"] + "</Data></Cell>");
                                                 }
                                                 else
                                                 {
                                                     sw.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='String'></Data></Cell>");
                                                 }
                                             }
                                             else
                                             {
                                                 sw.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='String'></Data></Cell>");
                                             }
                                         }
                                         // Cot HO CSD
                                         if (bangDSThuaDaTach.DefaultView[k].Row.IsNull("HO_CSD"))
                                         {
                                             // Owner column. Every path through the branches below
                                             // writes exactly one cell. A null HO_CSD, an empty
                                             // HO_CSD, and split rows with HO_CSD present all get
                                             // an empty cell.
                                             sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                         }
                                         else if (!bangDSThuaDaTach.DefaultView[k].Row.IsNull("HO_CSD") && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["TachThua"]) == 0)
                                         {
                                             // The cast needs HO_CSD to be a string at this point,
                                             // which the null check above ensures. An empty string
                                             // is treated the same as null.
                                             if ((string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] == "")
                                             {
                                                 // An empty HO_CSD on a TachThua 0 row gives an empty
                                                 // owner cell in every mode, before hienChuCDK is
                                                 // even looked at.
                                                 sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                             }
                                             else if (!bangDSThuaDaTach.DefaultView[k].Row.IsNull("HO_CSD") && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["TachThua"]) == 0)
                                             {
                                                 // The condition repeats the one above and is always
                                                 // true here. What decides the output is hienChuCDK,
                                                 // then hienDayDuChuCDK, then DN. With hienChuCDK
                                                 // false, parcels whose DN is 0 get no name. With
                                                 // hienChuCDK true and hienDayDuChuCDK false, DN 0
                                                 // parcels get the bare name without prefix. With
                                                 // both true, every parcel gets the full treatment.
                                                 if (hienChuCDK)
                                                 {
                                                     // Full mode: the name is shown whatever DN holds.
                                                     if (hienDayDuChuCDK)
                                                     {
                                                         // GDC owners get a prefix picked from CHUHO and
                                                         // GIOI_TINH. Everyone else gets TENTC, or the joined
                                                         // HO_CSD and TEN_CSD. The cast requires LoaiDoiTuong
                                                         // to be a non-null string.
                                                         if ((string)bangDSThuaDaTach.DefaultView[k]["LoaiDoiTuong"] == "GDC")
                                                         {
                                                             // dauHaiCham only changes whether a colon follows
                                                             // the prefix. The choice of prefix is the same in
                                                             // both branches.
                                                             if (dauHaiCham)
                                                             {
                                                                 // Four prefixes in order: CHUHO false with GIOI_TINH
                                                                 // 0, CHUHO false with GIOI_TINH -1, CHUHO true with
                                                                 // GIOI_TINH 0, and everything else. A HO_CSD of
                                                                 // exactly "." fails the first three tests and always
                                                                 // lands in the last one, as do CHUHO true with
                                                                 // GIOI_TINH -1 and any other GIOI_TINH value.
                                                                 if (!Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == 0 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                 {
                                                                     // For HO_CSD "X" and TEN_CSD "Y", this writes "
                                                                     // <prefix>: X Y": a leading space, the prefix and
                                                                     // colon, then family name and given name joined by
                                                                     // one space. A null TEN_CSD concatenates as an empty
                                                                     // string and leaves a trailing space.
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Bµ: " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                                 else if (!Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == -1 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                 {
                                                                     // && stops at the first false part, yet GIOI_TINH is
                                                                     // still converted on every path: in the first test
                                                                     // when CHUHO is false, in the third when it is true.
                                                                     // A null GIOI_TINH or CHUHO therefore throws for any
                                                                     // GDC owner that reaches this chain.
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> ¤ng: " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                                 else if (Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == 0 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                 {
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé bµ: " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                                 else
                                                                 {
                                                                     // The catch-all prefix also covers owners the three
                                                                     // tests above do not match, including the "." case.
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé «ng: " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                             }
                                                             else
                                                             {
                                                                 // Same four cases as the colon branch above, with
                                                                 // the prefix followed only by a space.
                                                                 if (!Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == 0 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                 {
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Bµ " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                                 else if (!Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == -1 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                 {
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> ¤ng " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                                 else if (Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == 0 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                 {
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé bµ " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                                 else
                                                                 {
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé «ng " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                             }
                                                         }
                                                         else
                                                         {
                                                             // For owners other than GDC, a non-null TENTC
                                                             // replaces the personal name. Otherwise HO_CSD and
                                                             // TEN_CSD are joined with one space.
                                                             if (!bangDSThuaDaTach.DefaultView[k].Row.IsNull("TENTC"))
                                                             {
                                                                 // SecurityElement.Escape replaces &, <, >, the quote
                                                                 // and the apostrophe with XML entities. An
                                                                 // organisation name such as "A & B" is written as "A
                                                                 // &amp; B", and the XML stays well formed.
                                                                 sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + System.Security.SecurityElement.Escape(bangDSThuaDaTach.DefaultView[k]["TENTC"].ToString()) + "</Data></Cell>");
                                                             }
                                                             else
                                                             {
                                                                 // When TENTC is null the personal name is used even
                                                                 // for a non-GDC owner. A null HO_CSD cannot reach
                                                                 // this point because of the null check at the top of
                                                                 // the owner column.
                                                                 sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                             }
                                                         }
                                                     }
                                                     else
                                                     {
                                                         // Names are shown only for parcels whose DN is not
                                                         // 0. DN must be non-null, because Convert.ToInt32
                                                         // throws on DBNull.
                                                         if (Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["DN"]) != 0)
                                                         {
                                                             // The GDC test and prefix choice repeat the
                                                             // full-mode logic unchanged. Only the DN gate above
                                                             // separates this mode from full mode.
                                                             if ((string)bangDSThuaDaTach.DefaultView[k]["LoaiDoiTuong"] == "GDC")
                                                             {
                                                                 if (dauHaiCham)
                                                                 {
                                                                     if (!Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == 0 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                     {
                                                                         sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Bµ: " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                     }
                                                                     else if (!Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == -1 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                     {
                                                                         sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> ¤ng: " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                     }
                                                                     else if (Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == 0 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                     {
                                                                         sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé bµ: " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                     }
                                                                     else
                                                                     {
                                                                         sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé «ng: " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                     }
                                                                 }
                                                                 else
                                                                 {
                                                                     if (!Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == 0 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                     {
                                                                         sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Bµ " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                     }
                                                                     else if (!Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == -1 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                     {
                                                                         sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> ¤ng " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                     }
                                                                     else if (Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == 0 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                     {
                                                                         sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé bµ " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                     }
                                                                     else
                                                                     {
                                                                         sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé «ng " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                     }
                                                                 }
                                                             }
                                                             else
                                                             {
                                                                 if (!bangDSThuaDaTach.DefaultView[k].Row.IsNull("TENTC"))
                                                                 {
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + System.Security.SecurityElement.Escape(bangDSThuaDaTach.DefaultView[k]["TENTC"].ToString()) + "</Data></Cell>");
                                                                 }
                                                                 else
                                                                 {
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                             }
                                                         }
                                                         else
                                                         {
                                                             // With hienChuCDK on but not full mode, a DN 0
                                                             // parcel still gets its name, without prefix or
                                                             // TENTC.
                                                             sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");

                                                         }
                                                     }
                                                 }
                                                 else
                                                 {
                                                     // With hienChuCDK off, names still appear for
                                                     // parcels whose DN is not 0, built the same way as
                                                     // in the other modes.
                                                     if (Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["DN"]) != 0)
                                                     {
                                                         if ((string)bangDSThuaDaTach.DefaultView[k]["LoaiDoiTuong"] == "GDC")
                                                         {
                                                             if (dauHaiCham)
                                                             {
                                                                 // Example with hienChuCDK false: DN 1, LoaiDoiTuong
                                                                 // GDC, CHUHO true, GIOI_TINH 0 and dauHaiCham true
                                                                 // take the third prefix, followed by a colon. The
                                                                 // same row with DN 0 falls through to the empty cell
                                                                 // further down.
                                                                 if (!Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == 0 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                 {
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Bµ: " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                                 else if (!Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == -1 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                 {
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> ¤ng: " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                                 else if (Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == 0 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                 {
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé bµ: " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                                 else
                                                                 {
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé «ng: " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                             }
                                                             else
                                                             {
                                                                 if (!Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == 0 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                 {
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Bµ " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                                 else if (!Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == -1 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                 {
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> ¤ng " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                                 else if (Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["CHUHO"]) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["GIOI_TINH"]) == 0 && (string)bangDSThuaDaTach.DefaultView[k]["HO_CSD"] != ".")
                                                                 {
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé bµ " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                                 else
                                                                 {
                                                                     sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé «ng " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                 }
                                                             }
                                                         }
                                                         else
                                                         {
                                                             if (!bangDSThuaDaTach.DefaultView[k].Row.IsNull("TENTC"))
                                                             {
                                                                 sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + System.Security.SecurityElement.Escape(bangDSThuaDaTach.DefaultView[k]["TENTC"].ToString()) + "</Data></Cell>");
                                                             }
                                                             else
                                                             {
                                                                 sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + bangDSThuaDaTach.DefaultView[k]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                             }
                                                         }
                                                     }
                                                     else
                                                     {
                                                         // With hienChuCDK off and DN 0, the owner cell stays
                                                         // empty.
                                                         sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                                     }
                                                 }
                                             }
                                         }
                                         else if (!bangDSThuaDaTach.DefaultView[k].Row.IsNull("HO_CSD") && Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["TachThua"]) != 0)
                                         {
                                             // Split rows with an owner present leave the owner
                                             // cell empty, so a name appears once per parcel.
                                             sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                         }
                                         //Cot Loai Doi Tuong+MaSoDoiTuong ++
                                         if (Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["TachThua"]) == 0)
                                         {
                                             // The bool argument LoaiDoiTuong is a different thing
                                             // from the data column of the same name. When it is
                                             // true, the cell reads "<type>-<MSCSDSH>".
                                             if (!LoaiDoiTuong)
                                             {
                                                 // A null value in the LoaiDoiTuong data column
                                                 // concatenates as an empty string, so the cell is
                                                 // simply empty and nothing throws.
                                                 sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[k]["LoaiDoiTuong"] + "</Data></Cell>");
                                             }
                                             else
                                             {
                                                 // With the flag on and MSCSDSH null the hyphen is
                                                 // still written: a type of GDC gives "GDC-".
                                                 sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[k]["LoaiDoiTuong"] + "-" + bangDSThuaDaTach.DefaultView[k]["MSCSDSH"] + "</Data></Cell>");
                                             }
                                         }
                                         else
                                         {
                                             // Split rows leave the type cell empty like the
                                             // number and owner cells.
                                             sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                         }

                                         //Cot Dien tich, Cot Cap GCN
                                         sw.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='Number'>" + bangDSThuaDaTach.DefaultView[k]["DienTich"] + "</Data></Cell>");
                                         // Both halves of each test pass for any nonzero value:
                                         // Convert.ToBoolean is true for every nonzero number, so
                                         // DN of 1 and DN of -1 both qualify, and the same holds
                                         // for DuDieuKienCapGiay. Only a row with both DN and
                                         // DuDieuKienCapGiay nonzero shows a certificate purpose.
                                         // Both columns must be non-null.
                                         if ((Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["DN"]) == -1 || Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["DN"]))
                                             && (Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["DuDieuKienCapGiay"]) == -1 || Convert.ToBoolean(bangDSThuaDaTach.DefaultView[k]["DuDieuKienCapGiay"])))
                                         {
                                             // Only TachThua equal to 1 gets the '*' mark in the
                                             // certificate column. Other nonzero values print
                                             // unmarked.
                                             if (Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["TachThua"]) == 1)
                                             {
                                                 // Example: DN 1, DuDieuKienCapGiay 1,
                                                 // MucDichSuDungGCN "ABC" and TachThua 1 give "ABC*".
                                                 // With TachThua 0 or 2 the cell shows "ABC".
                                                 sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[k]["MucDichSuDungGCN"] + "*</Data></Cell>");
                                             }
                                             else
                                             {
                                                 sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[k]["MucDichSuDungGCN"] + "</Data></Cell>");
                                             }
                                         }
                                         else
                                         {
                                             sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                         }
                                         //Cot Quy hoach
                                         if (!bangDSThuaDaTach.DefaultView[k].Row.IsNull("MucDichSuDungQuyHoach"))
                                         {
                                             // Here any nonzero TachThua adds the '*', unlike the
                                             // certificate and inventory columns, which mark only
                                             // TachThua 1. A row with TachThua 2 is starred in
                                             // this column alone.
                                             if (Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["TachThua"]) == 0)
                                             {
                                                 sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[k]["MucDichSuDungQuyHoach"] + "</Data></Cell>");
                                             }
                                             else
                                             {
                                                 sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[k]["MucDichSuDungQuyHoach"] + "*</Data></Cell>");
                                             }
                                         }
                                         else
                                         {
                                             sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                         }

                                         //Cot Kiem ke
                                         if (!bangDSThuaDaTach.DefaultView[k].Row.IsNull("MDSuDung"))
                                         {
                                             // Inventory purpose: the '*' appears only for
                                             // TachThua 1, as in the certificate column.
                                             if (Convert.ToInt32(bangDSThuaDaTach.DefaultView[k]["TachThua"]) == 1)
                                             {
                                                 sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[k]["MDSuDung"] + "*</Data></Cell>");
                                             }
                                             else
                                             {
                                                 sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[k]["MDSuDung"] + "</Data></Cell>");
                                             }
                                         }
                                         else
                                         {
                                             sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                         }
                                         // Cot Muc dich su dung chi tiet
                                         sw.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[k]["MucDichSuDungChiTiet"] + "</Data></Cell>");
                                         // Truong hop Tach thua ghi NOI DUNG THAY DOI MUC KE
                                         //Dong 1
                                         bangQueryMucKeNoiDungThayDoi.Loc_du_lieu("QuyenSoMucKe= " + i + " And TrangMucKe  = " + j + " And SH_BD = " + bangDSThuaDaTach.DefaultView[k]["SH_BD"] + " And CotGhiChuMucKe = 1 And ViTriDong = " + l);
                                         // Change notes are keyed to a line position on the
                                         // printed page, not to a parcel. The lookup uses volume,
                                         // page, this row's SH_BD, note column 1 or 2, and
                                         // ViTriDong equal to l. The third parcel line on a page,
                                         // for example, shows the notes stored for position 3.
                                         // When several note rows match, only the first is shown.
                                         if (bangQueryMucKeNoiDungThayDoi.So_dong > 0)
                                         {
                                             // When msTinh is "83", both note cells are written
                                             // empty even if a note matched.
                                             if (msTinh != "83")
                                             {
                                                 // The note's Ma_thua is shown only when its Tach is
                                                 // 0. Otherwise the number cell stays empty, but the
                                                 // note text is still written.
                                                 if (Convert.ToInt32(bangQueryMucKeNoiDungThayDoi.DefaultView[0]["Tach"]) == 0)
                                                 {
                                                     // The note's Ma_thua is written as Number data,
                                                     // unlike the parcel number in column 1, which is
                                                     // String. GhiChu is trimmed before the single
                                                     // leading space is added.
                                                     sw.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='Number'>" + bangQueryMucKeNoiDungThayDoi.DefaultView[0]["Ma_thua"] + "</Data></Cell>");
                                                 }
                                                 else
                                                 {
                                                     sw.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='Number'></Data></Cell>");
                                                 }
                                                 // A null GhiChu prints as an empty string, because
                                                 // DBNull.ToString returns "". The cell then holds
                                                 // just the leading space.
                                                 sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + bangQueryMucKeNoiDungThayDoi.DefaultView[0]["GhiChu"].ToString().Trim() + "</Data></Cell>");
                                             }
                                             else
                                             {
                                                 sw.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='Number'></Data></Cell>");//Cot GhiChuMucKe Ma_thua
                                                 sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");//Cot GhiChuMucKe
                                             }

                                         }
                                         else
                                         {
                                             sw.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='Number'></Data></Cell>");//Cot GhiChuMucKe Ma_thua
                                             sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");//Cot GhiChuMucKe
                                         }
                                         // Truong hop Tach thua ghi NOI DUNG THAY DOI MUC KE
                                         //Dong 2
                                         bangQueryMucKeNoiDungThayDoi.Loc_du_lieu("QuyenSoMucKe= " + i + " And TrangMucKe  = " + j + " And SH_BD = " + bangDSThuaDaTach.DefaultView[k]["SH_BD"] + " And CotGhiChuMucKe = 2 And ViTriDong = " + l);
                                         // Second note column: same lookup and rules as the first,
                                         // with CotGhiChuMucKe 2.
                                         if (bangQueryMucKeNoiDungThayDoi.So_dong > 0)
                                         {
                                             // As with the first note column, "83" blanks both
                                             // cells here.
                                             if (msTinh != "83")
                                             {
                                                 if (Convert.ToInt32(bangQueryMucKeNoiDungThayDoi.DefaultView[0]["Tach"]) == 0)
                                                 {
                                                     sw.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='Number'>" + bangQueryMucKeNoiDungThayDoi.DefaultView[0]["Ma_thua"] + "</Data></Cell>");
                                                 }
                                                 else
                                                 {
                                                     sw.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='Number'></Data></Cell>");
                                                 }
                                                 sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + bangQueryMucKeNoiDungThayDoi.DefaultView[0]["GhiChu"].ToString().Trim() + "</Data></Cell>");
                                             }
                                             else
                                             {
                                                 sw.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='Number'></Data></Cell>");//Cot GhiChuMucKe Ma_thua
                                                 sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");//Cot GhiChuMucKe
                                             }
                                         }
                                         else
                                         {
                                             sw.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='Number'></Data></Cell>");//Cot GhiChuMucKe Ma_thua
                                             sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");//Cot GhiChuMucKe
                                         }
                                         // After the row closes, l advances so the next parcel
                                         // line looks up the notes for the next position.
                                         sw.WriteLine("   </Row>");
                                         l = l + 1;
                                         // The note filter is cleared after every parcel line, so
                                         // no filter is left set between rows or after the page.
                                         bangQueryMucKeNoiDungThayDoi.Loc_du_lieu("");
                                         // The bar moves one step per parcel line and wraps to 0
                                         // after 100, so it shows activity rather than progress.
                                         // Setting Value above the bar's Maximum throws
                                         // ArgumentOutOfRangeException, so this stays in range
                                         // only while Maximum is at least 100.
                                         if (prbar.Value < 100)
                                         {
                                             prbar.Value = prbar.Value + 1;
                                         }
                                         else
                                         {
                                             prbar.Value = 0;
                                         }

                                     }
                                     // Pages are padded to 33 lines. With 20 parcels, lines 21 to
                                     // 33 are written blank, 13 rows in all, so every page with at
                                     // most 33 parcels takes 5 header rows, 33 lines and a closing
                                     // row, 39 rows in total. A page with 33 or more parcels gets
                                     // no padding and runs past the 33-line block.
                                     if (Soden > 0 && Soden < 33)
                                     {
                                         // l already equals Soden + 1 after the parcel loop.
                                         // Restating it ties the first padding line to the
                                         // position right after the last parcel.
                                         l = Soden + 1;
                                         // m only counts the loop. l carries the line position
                                         // that the note lookups use, and both rise together from
                                         // Soden + 1 to 33.
                                         for (int m = Soden + 1; m <= 33; m++)
                                         {
                                             sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                             // Padding lines put s39 in columns 1 and 8, where
                                             // parcel rows use s99, so those cells stay upright
                                             // whatever italic holds. The owner and area cells
                                             // keep s40 and s41.
                                             sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='Number'></Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");

                                             // Padding lines can still carry notes stored for
                                             // their position. They look them up under the page's
                                             // own sheet number (Songtu) rather than a parcel's
                                             // SH_BD, and they show notes whatever msTinh holds.
                                             bangQueryMucKeNoiDungThayDoi.Loc_du_lieu("QuyenSoMucKe= " + i + " And TrangMucKe  = " + j + " And SH_BD = " + Songtu + " And CotGhiChuMucKe = 1 And ViTriDong = " + l);
                                             // Example: on a page with 20 parcels and Songtu 5,
                                             // the first padding line looks up notes at ViTriDong
                                             // 21 under SH_BD 5.
                                             if (bangQueryMucKeNoiDungThayDoi.So_dong > 0)
                                             {
                                                 if (Convert.ToInt32(bangQueryMucKeNoiDungThayDoi.DefaultView[0]["Tach"]) == 0)
                                                 {
                                                     // On padding lines the note number uses the upright
                                                     // s39, where parcel lines use s99.
                                                     sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='Number'>" + bangQueryMucKeNoiDungThayDoi.DefaultView[0]["Ma_thua"] + "</Data></Cell>");
                                                 }
                                                 else
                                                 {
                                                     sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='Number'></Data></Cell>");
                                                 }
                                                 // Note text on padding lines uses the left-aligned
                                                 // s42, where parcel lines use s40.
                                                 sw.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'> " + bangQueryMucKeNoiDungThayDoi.DefaultView[0]["GhiChu"].ToString().Trim() + "</Data></Cell>");
                                             }
                                             else
                                             {
                                                 sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='Number'></Data></Cell>");//Cot GhiChuMucKe Ma_thua
                                                 sw.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");//Cot GhiChuMucKe
                                             }
                                             // Second note column for the padding line, same rules
                                             // as the first.
                                             bangQueryMucKeNoiDungThayDoi.Loc_du_lieu("QuyenSoMucKe= " + i + " And TrangMucKe  = " + j + " And SH_BD = " + Songtu + " And CotGhiChuMucKe = 2 And ViTriDong = " + l);
                                             if (bangQueryMucKeNoiDungThayDoi.So_dong > 0)
                                             {
                                                 if (Convert.ToInt32(bangQueryMucKeNoiDungThayDoi.DefaultView[0]["Tach"]) == 0)
                                                 {
                                                     sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='Number'>" + bangQueryMucKeNoiDungThayDoi.DefaultView[0]["Ma_thua"] + "</Data></Cell>");
                                                 }
                                                 else
                                                 {
                                                     sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='Number'></Data></Cell>");
                                                 }
                                                 // The text is trimmed the same way here. A GhiChu of
                                                 // "  x  " prints as " x", keeping only the one
                                                 // leading space added in front.
                                                 sw.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'> " + bangQueryMucKeNoiDungThayDoi.DefaultView[0]["GhiChu"].ToString().Trim() + "</Data></Cell>");
                                             }
                                             else
                                             {
                                                 sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='Number'></Data></Cell>");//Cot GhiChuMucKe Ma_thua
                                                 sw.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");//Cot GhiChuMucKe
                                             }

                                             sw.WriteLine("   </Row>");
                                             l = l + 1;
                                         }
                                     }
                                     // The closing row draws the page's heavier bottom line across
                                     // all 12 columns.
                                     sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                     // The closing-row styles follow the body columns: s44 for the
                                     // owner column, s45 for the right-aligned area column, s46
                                     // for the two note-text columns, and s43 for the rest.
                                     sw.WriteLine("    <Cell ss:StyleID='s43'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s43'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s45'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s43'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s43'><Data ss:Type='String'></Data></Cell>");
                                     sw.WriteLine("    <Cell ss:StyleID='s43'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s43'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s43'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s46'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s43'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s46'/>");
                                     sw.WriteLine("   </Row>");
                                     // The value is not read again: the next page sets l back to 1
                                     // before use.
                                     l = 0;
                                 }
                                 else
                                 {
                                     // l is always 1 at this point, so an empty page always gets
                                     // its own header.
                                     if (l == 1)
                                     {
                                         sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s25'>");
                                         // An empty page is titled with the page table's sheet
                                         // number, which is 0 when the page has no row there.
                                         sw.WriteLine("    <Cell ss:StyleID='s27'><Data ss:Type='String'>Số thứ tự Tờ bản ®å: " + Songtu + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:Index='4' ss:StyleID='s26'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s28'><Data ss:Type='String'>                               Trang số:    " + j + "</Data></Cell>");
                                         sw.WriteLine("   </Row>");
                                         sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                         sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='String'>Sè</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                                         // This header merges columns 3 to 8 under one caption in
                                         // its second row. The type and area labels then move into
                                         // the third row, and the name column merges down instead.
                                         // The cell counts still add up to 12 per row.
                                         sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='m90052292'><Data ss:Type='String'>Mục đích sử dụng</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='m90052302'><Data ss:Type='String'>Ghi chó</Data></Cell>");
                                         sw.WriteLine("   </Row>");
                                         sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                         sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>thø tù</Data></Cell>");
                                         // MergeDown here is why the next row starts again at
                                         // ss:Index='3'.
                                         sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052312'><Data ss:Type='String'>Tªn ng\u00ADêi sử dụng, qu¶n lý</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='String'>Lo¹i ®èi</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='String'>Diện tích</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052322'><Data ss:Type='String'>CÊp GCN</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052332'><Data ss:Type='String'>Quy ho¹ch</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052342'><Data ss:Type='String'>KiÓm kª</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052352'><Data ss:Type='String'>Chi tiÕt</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s32'><Data ss:Type='String'>Số thứ tự</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052362'><Data ss:Type='String'>Néi dung thay ®æi</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s32'><Data ss:Type='String'>Số thứ tự</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052372'><Data ss:Type='String'>Néi dung thay ®æi</Data></Cell>");
                                         sw.WriteLine("   </Row>");
                                         sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                         sw.WriteLine("    <Cell ss:StyleID='s34'><Data ss:Type='String'>Thửa đất</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:Index='3' ss:StyleID='s34'><Data ss:Type='String'>t\u00ADîng</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s34'><Data ss:Type='String'>(m2)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:Index='9' ss:StyleID='s33'><Data ss:Type='String'>thöa</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:Index='11' ss:StyleID='s33'><Data ss:Type='String'>thöa</Data></Cell>");
                                         sw.WriteLine("   </Row>");
                                         sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s50'>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(1)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(2)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(3)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(4)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(5)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(6)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(7)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(8)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(9)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(10)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(11)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(12)</Data></Cell>");
                                         sw.WriteLine("   </Row>");
                                     }
                                     // An empty page is 33 blank lines with no note lookups. Notes
                                     // stored for a page without parcels are never shown.
                                     for (int k = 1; k <= 33; k++)
                                     {
                                         sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                         sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='Number'></Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");

                                         sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='Number'></Data></Cell>");//Cot GhiChuMucKe Ma_thua
                                         sw.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");//Cot GhiChuMucKe

                                         sw.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='Number'></Data></Cell>");//Cot GhiChuMucKe Ma_thua
                                         sw.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");//Cot GhiChuMucKe

                                         sw.WriteLine("   </Row>");
                                         l = l + 1;
                                     }
                                     // Same closing row as on pages with parcels.
                                     sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                     sw.WriteLine("    <Cell ss:StyleID='s43'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s43'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s45'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s43'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s43'><Data ss:Type='String'></Data></Cell>");
                                     sw.WriteLine("    <Cell ss:StyleID='s43'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s43'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s43'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s46'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s43'/>");
                                     sw.WriteLine("    <Cell ss:StyleID='s46'/>");
                                     sw.WriteLine("   </Row>");
                                     l = 0;
                                 }
                             }
                             
                             // The parcel filter is cleared once the volume's pages are done,
                             // before the summary sheet is built.
                             bangDSThuaDaTach.Loc_du_lieu("");

                             // Everything from here to the end of the sheet is fixed page setup
                             // and view state. None of it depends on the data.
                             sw.WriteLine("  </Table>");
                             // The default namespace makes the child elements of WorksheetOptions
                             // Excel elements without a prefix. Attributes such as x:Orientation
                             // still need the prefix, because an attribute without a prefix
                             // belongs to no namespace.
                             sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                             sw.WriteLine("   <PageSetup>");
                             // Landscape, centred across the page. Margins are in inches.
                             sw.WriteLine("    <Layout x:Orientation='Landscape' x:CenterHorizontal='1'/>");
                             sw.WriteLine("    <PageMargins x:Bottom='0.8' x:Left='1' x:Right='1' x:Top='0.8'/>");
                             sw.WriteLine("   </PageSetup>");
                             sw.WriteLine("   <Unsynced/>");
                             sw.WriteLine("   <Print>");
                             sw.WriteLine("    <ValidPrinterInfo/>");
                             // Paper size index 8 is A3 in Excel's paper-size numbering. It is
                             // what makes the book print on A3.
                             sw.WriteLine("    <PaperSizeIndex>8</PaperSizeIndex>");
                             sw.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
                             sw.WriteLine("    <VerticalResolution>600</VerticalResolution>");
                             sw.WriteLine("   </Print>");
                             // Selected is written on each parcel sheet but not on the summary
                             // sheets.
                             sw.WriteLine("   <Selected/>");
                             // Cells holding 0 show blank, so zero areas do not print on the
                             // pages.
                             sw.WriteLine("   <DoNotDisplayZeros/>");
                             sw.WriteLine("   <Panes>");
                             sw.WriteLine("    <Pane>");
                             // Fixed cursor position when the sheet opens. It is not tied to the
                             // rows written.
                             sw.WriteLine("     <Number>3</Number>");
                             sw.WriteLine("     <ActiveRow>85</ActiveRow>");
                             sw.WriteLine("     <ActiveCol>4</ActiveCol>");
                             sw.WriteLine("    </Pane>");
                             sw.WriteLine("   </Panes>");
                             // Both flags are off and no sheet protection is set, so the Allow
                             // entries that follow only matter if a user later protects the sheet.
                             sw.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                             sw.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                             sw.WriteLine("   <AllowFormatCells/>");
                             sw.WriteLine("   <AllowSizeCols/>");
                             sw.WriteLine("   <AllowSizeRows/>");
                             sw.WriteLine("   <AllowSort/>");
                             sw.WriteLine("  </WorksheetOptions>");
                             sw.WriteLine(" </Worksheet>");

                             //Sheet tong hop
                             double t;
                             // t is the row total of a summary line. dt1 is the total of the
                             // summary page and dt2 the total from the second totals query.
                             // flagTachTrang is the TachTrang value of the page's first data row.
                             double dt1, dt2;
                             int SoTrang;
                             // flagTachTrang is set again for every summary page before it is
                             // used. A value from an earlier page or volume therefore never
                             // reaches a later label.
                             int flagTachTrang = 0;

                             // Each row of this filtered view is one summary page for one
                             // land-user type in the volume. A volume without such rows gets no
                             // summary sheet.
                             bangQueryTrangTongHopMucKe.Loc_du_lieu("QuyenSo = " + i);
                             if (bangQueryTrangTongHopMucKe.So_dong > 0)
                             {
                                 // Sheet names follow the same uniqueness rule as the parcel
                                 // sheets, with the volume number making them distinct.
                                 sw.WriteLine(" <Worksheet ss:Name='TongHopQuyen" + i + "'>");
                                 // Summary rows carry 28 cells: page, map sheet, total, and 25
                                 // purpose columns. ExpandedColumnCount must stay at least 28.
                                 sw.WriteLine("  <Table ss:ExpandedColumnCount='28' ss:ExpandedRowCount='1000000' x:FullColumns='1'");
                                 // Summary rows default to 17.0625 points, a little lower than the
                                 // parcel rows. The title and totals rows set 20.0625 explicitly.
                                 sw.WriteLine("   x:FullRows='1' ss:StyleID='s47' ss:DefaultRowHeight='17.0625'>");
                                 // Column 4 with Span 3 covers columns 4 to 7 and column 9 with
                                 // Span 3 covers 9 to 12. Index 13 with Span 10 covers 13 to 23,
                                 // and Index 24 with Span 1 covers 24 and 25. Columns 26 to 28
                                 // keep the default width.
                                 sw.WriteLine("   <Column ss:StyleID='s47' ss:AutoFitWidth='0' ss:Width='38.75'/>");
                                 sw.WriteLine("   <Column ss:StyleID='s47' ss:AutoFitWidth='0' ss:Width='38.5'/>");
                                 sw.WriteLine("   <Column ss:StyleID='s47' ss:AutoFitWidth='0' ss:Width='58.5'/>");
                                 sw.WriteLine("   <Column ss:StyleID='s47' ss:AutoFitWidth='0' ss:Width='41.75' ss:Span='3'/>");
                                 sw.WriteLine("   <Column ss:Index='8' ss:StyleID='s48' ss:AutoFitWidth='0' ss:Width='41.55'/>");
                                 sw.WriteLine("   <Column ss:StyleID='s49' ss:AutoFitWidth='0' ss:Width='45.75' ss:Span='3'/>");
                                 sw.WriteLine("   <Column ss:Index='13' ss:StyleID='s47' ss:AutoFitWidth='0' ss:Width='41.55'");
                                 sw.WriteLine("    ss:Span='10'/>");
                                 // Columns 26 to 28 have no Column entry, so they fall back to the
                                 // table style s47 as well as the default width.
                                 sw.WriteLine("   <Column ss:Index='24' ss:StyleID='s47' ss:AutoFitWidth='0' ss:Width='40.5'");
                                 sw.WriteLine("    ss:Span='1'/>");

                                 // Summary pages are written in TrangTongHop order, whatever order
                                 // the query returned.
                                 bangQueryTrangTongHopMucKe.DefaultView.Sort = "TrangTongHop";


                                 // Each summary page writes its own title block, headers, 32 body
                                 // lines and totals, then a spacer row.
                                 for (int k = 0; k <= bangQueryTrangTongHopMucKe.So_dong - 1; k++)
                                 {
                                     // The three title rows merge columns 1 to 25
                                     // (MergeAcross='24' plus the cell itself). The third ends
                                     // with the summary page number, right-aligned over a rule.
                                     sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                                     // The title text ends with the volume number i.
                                     sw.WriteLine("    <Cell ss:MergeAcross='24' ss:StyleID='s85'><Data ss:Type='String'>Tæng hîp c¸c trang sæ môc kª ®Êt quyÓn sè " + i + "</Data></Cell>");
                                     sw.WriteLine("   </Row>");
                                     sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                                     // Ten_DTSD, the user-type name of this summary page, ends the
                                     // second title. A null value prints as nothing.
                                     sw.WriteLine("    <Cell ss:MergeAcross='24' ss:StyleID='s50'><Data ss:Type='String'>Lo¹i ®èi t\u00ADîng sử dụng dÊt: " + bangQueryTrangTongHopMucKe.DefaultView[k]["Ten_DTSD"] + "</Data></Cell>");
                                     sw.WriteLine("   </Row>");
                                     sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                                     sw.WriteLine("    <Cell ss:MergeAcross='24' ss:StyleID='s87'><Data ss:Type='String'>Trang tæng hîp Số:     " + bangQueryTrangTongHopMucKe.DefaultView[k]["TrangTongHop"] + "</Data></Cell>");
                                     sw.WriteLine("   </Row>");
                                     sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                     // Header row 1 opens the three left-hand boxes: s29 for the
                                     // page and map-sheet columns, s32 for the total column.
                                     sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='String'>Trang</Data></Cell>");
                                     sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='String'>Tê </Data></Cell>");
                                     sw.WriteLine("    <Cell ss:StyleID='s32'><Data ss:Type='String'>Tæng</Data></Cell>");
                                     // This caption merges columns 4 to 25 across and the next row
                                     // down. The following row therefore writes only its first
                                     // three cells.
                                     sw.WriteLine("    <Cell ss:MergeAcross='21' ss:MergeDown='1' ss:StyleID='m90067786'><Data");
                                     sw.WriteLine("      ss:Type='String'>Mục đích sử dụng ®Êt</Data></Cell>");
                                     sw.WriteLine("   </Row>");
                                     sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                     // Row 2 continues those boxes with borders on the sides only.
                                     // The map-sheet cell uses s52, centred vertically, while its
                                     // neighbours align to the bottom.
                                     sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>sè</Data></Cell>");
                                     sw.WriteLine("    <Cell ss:StyleID='s52'><Data ss:Type='String'>b¶n </Data></Cell>");
                                     sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>Diện tích</Data></Cell>");
                                     sw.WriteLine("   </Row>");
                                     
                                     // Purpose headings m1 to m25 come from the first row for this
                                     // volume only. Every summary page of the volume shows the
                                     // same headings.
                                     bangTieuDeTongHopMucKe.Loc_du_lieu("QuyenSoMucKe= " + i);
                                     // Without a heading row, the whole body of the summary page
                                     // is skipped, including numbers, data, totals and spacer, but
                                     // the title and header rows above are still written.
                                     if (bangTieuDeTongHopMucKe.So_dong > 0)
                                     {
                                         // The first three cells of the heading row close the
                                         // page, map-sheet and total boxes from below.
                                         sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                         sw.WriteLine("    <Cell ss:StyleID='s34'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s33'><Data ss:Type='String'>®å</Data></Cell>");
                                         // This is the SpreadsheetML rich-text form. ss:Data has
                                         // to carry the ss: prefix while its default namespace
                                         // switches to HTML 4, so that B, Sup and Font are read as
                                         // formatting and (m²) prints with a raised 2.
                                         sw.WriteLine("    <Cell ss:StyleID='s34'><ss:Data ss:Type='String'");
                                         sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                                         // Headings m1 to m25 fill columns 4 to 28. m1 to m11 are
                                         // text-formatted (s53), m12 to m22 use s30, and m23 to
                                         // m25, in columns 26 to 28, sit outside the merged
                                         // caption above and carry no style.
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m1"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m2"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m3"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m4"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m5"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m6"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m7"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m8"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m9"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m10"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m11"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m12"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m13"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m14"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m15"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m16"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m17"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m18"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m19"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m20"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m21"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m22"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m23"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m24"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell><Data ss:Type='String'>" + bangTieuDeTongHopMucKe.DefaultView[0]["m25"] + "</Data></Cell>");
                                         sw.WriteLine("   </Row>");
                                         // The numbered labels run only to (25) and stop at column
                                         // 25. Columns 26 to 28 have no number.
                                         sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                         sw.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(1)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(2)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(3)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(4)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(5)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(6)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(7)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(8)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(9)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(10)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(11)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(12)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(13)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(14)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(15)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(16)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(17)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(18)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(19)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(20)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(21)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(22)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(23)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(24)</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(25)</Data></Cell>");
                                         sw.WriteLine("   </Row>");

                                         // Data lines of one summary page are selected by volume,
                                         // summary page and land-user type. DoiTuongSuDung is
                                         // compared as a quoted string.
                                         bangTongHopMucKe.Loc_du_lieu("QuyenSo = " + i + " And TrangTongHop = " + bangQueryTrangTongHopMucKe.DefaultView[k]["TrangTongHop"] + " And DoiTuongSuDung = '" + bangQueryTrangTongHopMucKe.DefaultView[k]["DoiTuongSuDung"] + "'");
                                         // Lines print by page and then by map sheet.
                                         bangTongHopMucKe.DefaultView.Sort = "TrangSo,ToBanDo";
                                         //Truong hop them trang tong hop (>33 dong)
                                         if (!bangTongHopMucKe.DefaultView[0].Row.IsNull("TachTrang"))
                                         {
                                             // The first line's TachTrang decides for the whole
                                             // summary page whether its totals row is labelled as
                                             // a page subtotal or as the final total (see the
                                             // label cases below). The existing note describes the
                                             // case of more than 33 lines.
                                             flagTachTrang = Convert.ToInt32(bangTongHopMucKe.DefaultView[0]["TachTrang"]); //Kiem tra trang tong hop tach
                                         }else
                                         {
                                             flagTachTrang = 0;
                                         }

                                         // SoTrang is the number of data lines on this summary
                                         // page. It decides how many blank lines follow.
                                         SoTrang = bangTongHopMucKe.So_dong;
                                         for (int k2 = 0; k2 <= bangTongHopMucKe.So_dong - 1; k2++)
                                         {
                                             t = Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c1"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c2"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c3"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c4"]) + Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c5"])))));
                                             t = t + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c6"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c7"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c8"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c9"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c10"]) + Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c11"]))))));
                                             t = t + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c12"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c13"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c14"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c15"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c16"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c17"]) + Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c18"])))))));
                                             t = t + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c19"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c20"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c21"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c22"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c23"]) + Convert.ToDouble(Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c24"]) + Convert.ToDouble(bangTongHopMucKe.DefaultView[k2]["c25"])))))));
                                             sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                             // Page and map-sheet numbers are written as Number
                                             // cells, so they must be numeric in the data.
                                             sw.WriteLine("    <Cell ss:StyleID='s58'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["TrangSo"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s58'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["ToBanDo"] + "</Data></Cell>");
                                             // t is written with double.ToString, which on .NET
                                             // Framework rounds to 15 significant digits. For
                                             // example, 0.1 + 0.2 prints as 0.3 rather than
                                             // showing binary rounding error.
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + t + "</Data></Cell>");
                                             // The area columns print the stored values as they
                                             // are. Only the total in column 3 is computed here.
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c1"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c2"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c3"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c4"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c5"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c6"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c7"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c8"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c9"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c10"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c11"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c12"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c13"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c14"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c15"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c16"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c17"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c18"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c19"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c20"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c21"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c22"] + "</Data></Cell>");
                                             // c23 to c25 land in columns 26 to 28, which carry no
                                             // cell style, so they get neither the borders nor the
                                             // one-decimal format of the other areas.
                                             sw.WriteLine("    <Cell><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c23"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c24"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell><Data ss:Type='Number'>" + bangTongHopMucKe.DefaultView[k2]["c25"] + "</Data></Cell>");

                                             sw.WriteLine("   </Row>");

                                         }
                                         // The summary body is padded to 32 lines, one fewer than
                                         // the 33 of a parcel page. Ten data lines get 22 blank
                                         // lines. With 32 or more lines, no padding is added.
                                         if (SoTrang > 0 && SoTrang < 32)

                                         {
                                             // Each blank line has 28 cells, matching the data
                                             // lines, so the column borders run unbroken down the
                                             // page.
                                             for (int k3 = SoTrang + 1; k3 <= 32; k3++)
                                             {
                                                 sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s58'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s58'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 sw.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                 // These three plain cells match the unstyled columns
                                                 // 26 to 28 of the data lines.
                                                 sw.WriteLine("    <Cell/>");
                                                 sw.WriteLine("    <Cell/>");
                                                 sw.WriteLine("    <Cell/>");
                                                 sw.WriteLine("   </Row>");

                                             }

                                         }
                                         // The closing line draws the weight-1 bottom border under
                                         // columns 1 to 13. Columns 14 to 25 use s62 and take
                                         // their lower edge from the totals row.
                                         sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                         // The cell count is 2 s60 cells, 11 s61 cells for columns
                                         // 3 to 13, 12 s62 cells for columns 14 to 25 and 3 plain
                                         // cells: 28 in all.
                                         sw.WriteLine("    <Cell ss:StyleID='s60'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s60'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s61'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s61'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s61'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s61'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s61'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s61'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s61'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s61'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s61'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s61'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s61'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s62'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s62'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s62'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s62'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s62'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s62'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s62'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s62'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s62'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s62'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s62'/>");
                                         sw.WriteLine("    <Cell ss:StyleID='s62'/>");
                                         sw.WriteLine("    <Cell/>");
                                         sw.WriteLine("    <Cell/>");
                                         sw.WriteLine("    <Cell/>");
                                         sw.WriteLine("   </Row>");

                                         // Page totals t1 to t25 come from the first row of this
                                         // query, filtered the same way as the data lines.
                                         bangQueryDienTichTrangTongHopMucKe.Loc_du_lieu("QuyenSo = " + i + " And TrangTongHop = " + bangQueryTrangTongHopMucKe.DefaultView[k]["TrangTongHop"] + " And DoiTuongSuDung = '" + bangQueryTrangTongHopMucKe.DefaultView[k]["DoiTuongSuDung"] + "'");
                                         // dt1 adds t1 to t25 in three nested sums: t1 to t9, t10
                                         // to t17 and t18 to t25. Row 0 is read without a count
                                         // check, so the totals query must return a row for every
                                         // summary page, and every t must be non-null.
                                         dt1 = Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t1"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t2"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t3"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t4"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t5"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t6"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t7"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t8"]) + Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t9"])))))))));
                                         dt1 = dt1 + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t10"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t11"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t12"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t13"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t14"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t15"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t16"]) + Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t17"]))))))));
                                         dt1 = dt1 + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t18"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t19"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t20"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t21"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t22"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t23"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t24"]) + Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t25"]))))))));
                                         // This query checks whether the second totals view has an
                                         // entry whose TrangCuoi equals this summary page.
                                         // Doubling single quotes keeps a land-user code
                                         // containing an apostrophe inside the SQL string literal.
                                         Strtemp = "Select TrangCuoi ";
                                         Strtemp = Strtemp + " from QueryDienTichTrangTongHopMucKe2 ";
                                         Strtemp = Strtemp + " Where (QuyenSo =" + i + " And TrangCuoi =" + bangQueryTrangTongHopMucKe.DefaultView[k]["TrangTongHop"] + " And DoiTuongSuDung = '" + bangQueryTrangTongHopMucKe.DefaultView[k]["DoiTuongSuDung"].ToString().Replace("'", "''") + "')";
                                         // The shared handler is disposed and replaced, as with
                                         // the page lookup.
                                         if (BangThuaDatBieu123 != null)
                                         {
                                             BangThuaDatBieu123.Dispose();
                                         }
                                         // The only thing read from the new handler is So_dong,
                                         // that is, whether any TrangCuoi row matched.
                                         BangThuaDatBieu123 = new clXu_ly_bang("QueryDienTichTrangTongHopMucKe2", Strtemp);
                                         // This totals row uses the same 28-column layout: label
                                         // in columns 1 and 2, dt1 in column 3, t1 to t25 after
                                         // it.
                                         sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625' ss:StyleID='s63'>");
                                         // The label depends on the TrangCuoi match and
                                         // flagTachTrang. No match, or a match with flag 1, gets
                                         // one text. A match with flag 0 uses the text that the
                                         // second totals row below also uses.
                                         if (BangThuaDatBieu123.So_dong == 0)
                                         {
                                             // Example: if page 4 is not recorded as TrangCuoi,
                                             // there is no match and the first label is used. If
                                             // it is recorded and flagTachTrang is 0, the second
                                             // label appears here and a blank ruled row follows.
                                             // If it is recorded and the flag is 1, the first
                                             // label appears here and, when the filtered second
                                             // view also matches, a second totals row follows.
                                             sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m90067908'><Data ss:Type='String'>Céng trang</Data></Cell>");
                                         }
                                         else if (BangThuaDatBieu123.So_dong > 0 && flagTachTrang == 0)
                                         {
                                             sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m90067908'><Data ss:Type='String'>Tæng céng</Data></Cell>");
                                         }
                                         else if (BangThuaDatBieu123.So_dong > 0 && flagTachTrang == 1)
                                         {
                                             sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m90067908'><Data ss:Type='String'>Céng trang</Data></Cell>");
                                         }
                                         // Totals print bold with one decimal place. Zero totals
                                         // show blank because DoNotDisplayZeros is set.
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + dt1 + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t1"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t2"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t3"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t4"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t5"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t6"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t7"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t8"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t9"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t10"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t11"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t12"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t13"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t14"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t15"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t16"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t17"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t18"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t19"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t20"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t21"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t22"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t23"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t24"] + "</Data></Cell>");
                                         sw.WriteLine("    <Cell><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe.DefaultView[0]["t25"] + "</Data></Cell>");
                                         sw.WriteLine("   </Row>");

                                         // The second totals query is filtered by TrangCuoi rather
                                         // than TrangTongHop. It yields a row only for the summary
                                         // page recorded as TrangCuoi for that user type.
                                         bangQueryDienTichTrangTongHopMucKe2.Loc_du_lieu("QuyenSo = " + i + " And TrangCuoi = " + bangQueryTrangTongHopMucKe.DefaultView[k]["TrangTongHop"] + " And DoiTuongSuDung = '" + bangQueryTrangTongHopMucKe.DefaultView[k]["DoiTuongSuDung"] + "'");
                                         // A second totals row is written only when that query
                                         // matches and flagTachTrang is 1. In every other case, a
                                         // blank ruled row takes its place, so each summary page
                                         // ends with the same number of rows.
                                         if (bangQueryDienTichTrangTongHopMucKe2.So_dong > 0 && flagTachTrang == 1)
                                         {
                                             // dt2 is summed like dt1, from the second query's t1
                                             // to t25.
                                             dt2 = Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t1"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t2"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t3"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t4"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t5"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t6"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t7"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t8"]) + Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t9"])))))))));
                                             dt2 = dt2 + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t10"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t11"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t12"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t13"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t14"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t15"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t16"]) + Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t17"]))))))));
                                             dt2 = dt2 + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t18"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t19"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t20"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t21"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t22"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t23"]) + Convert.ToDouble(Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t24"]) + Convert.ToDouble(bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t25"]))))))));
                                             sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625' ss:StyleID='s63'>");
                                             // This label is the same text the first totals row
                                             // uses for a TrangCuoi match with flag 0, set here in
                                             // the m90067918 box.
                                             sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m90067918'><Data ss:Type='String'>Tæng céng</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + dt2 + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t1"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t2"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t3"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t4"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t5"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t6"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t7"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t8"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t9"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t10"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t11"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t12"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t13"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t14"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t15"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t16"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t17"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t18"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t19"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t20"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t21"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t22"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t23"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t24"] + "</Data></Cell>");
                                             sw.WriteLine("    <Cell><Data ss:Type='Number'>" + bangQueryDienTichTrangTongHopMucKe2.DefaultView[0]["t25"] + "</Data></Cell>");
                                             sw.WriteLine("   </Row>");
                                         }
                                         else
                                         {
                                             // The blank row has a top rule only. It closes the
                                             // table under the totals with the same 28 cells: two
                                             // merged, 23 styled, and three plain.
                                             sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625' ss:StyleID='s63'>");
                                             sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s89'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell ss:StyleID='s97'/>");
                                             sw.WriteLine("    <Cell/>");
                                             sw.WriteLine("    <Cell/>");
                                             sw.WriteLine("    <Cell/>");
                                             sw.WriteLine("   </Row>");

                                         }

                                         // An empty row separates one summary page from the next
                                         // on the sheet.
                                         sw.WriteLine("   <Row ss:AutoFitHeight='0'/>");
                                         // The bar moves once per summary page and wraps at 100,
                                         // as on the parcel pages.
                                         if (prbar.Value < 100)
                                         {
                                             prbar.Value = prbar.Value + 1;
                                         }
                                         else
                                         {
                                             prbar.Value = 0;
                                         }
                                     }
                                 }
                                 // Fixed page setup for the summary sheet. It uses narrower side
                                 // margins than the parcel sheets, 0.5 inch instead of 1, to fit
                                 // 28 columns across A3 landscape.
                                 sw.WriteLine("  </Table>");
                                 sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                                 sw.WriteLine("   <PageSetup>");
                                 sw.WriteLine("    <Layout x:Orientation='Landscape' x:CenterHorizontal='1'/>");
                                 sw.WriteLine("    <PageMargins x:Bottom='0.8' x:Left='0.5' x:Right='0.5' x:Top='0.8'/>");
                                 sw.WriteLine("   </PageSetup>");
                                 sw.WriteLine("   <Unsynced/>");
                                 sw.WriteLine("   <Print>");
                                 sw.WriteLine("    <ValidPrinterInfo/>");
                                 sw.WriteLine("    <PaperSizeIndex>8</PaperSizeIndex>");
                                 sw.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
                                 sw.WriteLine("    <VerticalResolution>600</VerticalResolution>");
                                 sw.WriteLine("   </Print>");
                                 sw.WriteLine("   <DoNotDisplayZeros/>");
                                 // The opening scroll position and cursor are fixed values, not
                                 // derived from the rows written.
                                 sw.WriteLine("   <TopRowVisible>72</TopRowVisible>");
                                 sw.WriteLine("   <Panes>");
                                 sw.WriteLine("    <Pane>");
                                 sw.WriteLine("     <Number>3</Number>");
                                 sw.WriteLine("     <ActiveRow>136</ActiveRow>");
                                 sw.WriteLine("     <ActiveCol>4</ActiveCol>");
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
                         }
                     }
                     // The workbook element closes only after every volume's sheets are written.
                     // It is also written when no sheet was produced.
                     sw.WriteLine("</Workbook>");
                     // Close flushes the buffered text to disk. Until then the file on disk can be
                     // incomplete.
                     sw.Close();
                 }
             }
             catch (Exception ex) { MessageBox.Show(ex.Message); }
         }
    }
}
