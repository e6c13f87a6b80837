/*
 * Builds one SpreadsheetML workbook for the land register of the current commune and streams it to
 * disk line by line. ExportWorkbook switches the thread to the invariant culture and creates the
 * table helpers. It then writes the fixed style block and, for each volume, a register sheet of
 * pages padded to 33 rows. When summary pages exist, a summary sheet of pages padded to 32 detail
 * rows, with total rows, follows it. The helpers are class members whose Loc_du_lieu filters and
 * DefaultView sorts are set just before each read, so the order of those calls decides what every
 * row shows. Failures end in a message box, and the caller's culture is put back in every case.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LIS.ExcelComponents;
using System.IO;
namespace Data
{
    partial class LandSummaryExporter
    {

        /// <summary>
        /// This method writes the whole land register of the current commune as one SpreadsheetML
        /// workbook. For each volume number from 1 to the highest one found, it writes a register
        /// sheet named SoMuckeQuyen plus the volume number. When summary pages exist for that
        /// volume, a summary sheet named TongHopQuyen plus the volume number follows. The flags
        /// each shape one part of the output: showOwnerCode appends MSCSDSH to the holder type, and
        /// showAllNames with ignoreCertificateFlag decides which holders are named. titleWithColon
        /// puts a colon after the name prefix, italicOwnerCells switches the font of three cell
        /// styles, and provinceCode "83" blanks the note cells of parcel rows. progressBar steps
        /// once per parcel row and once per summary page.
        /// </summary>
        public  void ExportWorkbook(ProgressBar progressBar, bool showOwnerCode, bool showAllNames, bool ignoreCertificateFlag, string provinceCode,bool italicOwnerCells, bool titleWithColon)
        {
            // SW is assigned only inside the branch that finds page rows, and every write and the
            // Close call happen inside that same branch, so no path uses it unassigned.
            System.IO.StreamWriter SW;
            // u is declared for the whole method, but only the page loop sets and reads it. It is
            // reset to 0 at the start of each page and set to the parcel count before the rows are
            // written, so no value carries from one page into the padding decision of the next.
            int u;
            // The caller's culture is captured before anything can throw. The finally block can
            // then put it back after a normal run, after the no-data case, and after an exception
            // that the catch below turns into a message box.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Every step, from building the tables to closing the file, sits inside this try. A
            // failed query, a conversion of a null column or a file error jumps to the catch,
            // skips the remaining sheets and the closing Workbook tag, and still reaches the
            // finally that restores the culture.
            try
            {
                // Number cells in SpreadsheetML need a point as the decimal separator.
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                // Each call builds new table objects. The loops below narrow them with Loc_du_lieu
                // and read So_dong and DefaultView as the current filtered view.
                IndexPageTable = new CLSXuLyBangTrangSoMucKe();
                // ParcelSplitTable supplies the parcel rows of a register page. It is filtered per
                // page by volume and TrangMucKe, sorted by Ma_Thua, TachThua and MDSuDung
                // descending, and its filter is cleared once a volume's pages are done.
                ParcelSplitTable = new clXu_ly_bangDSThuaDaTach();
                // IndexChangesTable holds the change notes. Each lookup filters it by volume,
                // page, map sheet, note column and row position, and reads at most its first row.
                // On parcel rows the filter is reset to empty afterwards.
                IndexChangesTable = new LIS.ExcelComponents.CLSXuLyBangQueryMucKeNoiDungThayDoi();
                // IndexSummaryPageTable lists the summary pages. Filtered by QuyenSo and sorted by
                // TrangTongHop, each of its rows produces one block on the volume's summary sheet,
                // keyed by TrangTongHop and DoiTuongSuDung.
                IndexSummaryPageTable = new LIS.ExcelComponents.CLSXuLyBangQueryTrangTongHopMucKe();
                // IndexSummaryHeaderTable supplies the use headings m1 to m25. It is filtered by
                // volume, and only its first row is read, for every summary page of that volume.
                IndexSummaryHeaderTable = new LIS.ExcelComponents.CLSXuLyBangTieuDeTongHopMucKe();
                // IndexSummaryTable supplies the detail rows of a summary page: TrangSo, ToBanDo,
                // TachTrang and the per-use areas c1 to c25, which are summed into each row's
                // total.
                IndexSummaryTable = new LIS.ExcelComponents.CLSXuLyBangTongHopMucKe();
                // IndexSummaryAreaTable supplies the page totals t1 to t25. It is filtered by the
                // same volume, TrangTongHop and DoiTuongSuDung key as the detail rows.
                IndexSummaryAreaTable = new LIS.ExcelComponents.CLSXuLyBangQueryDienTichTrangTongHopMucKe();
                // IndexSummaryAreaSecondTable is filtered by TrangCuoi instead of TrangTongHop. It
                // supplies the t1 to t25 totals of the separate grand-total row that closes a page
                // whose tachtrang is 1.
                IndexSummaryAreaSecondTable = new LIS.ExcelComponents.CLSXuLyBangQueryDienTichTrangTongHopMucKe2();
                // With no page rows no file is opened, and any earlier SoMucKeA3.xls is left as it
                // was.
                if (IndexPageTable.So_dong > 0)
                {
                    // The workbook always goes to SoMucKeA3.xls, in a folder named by the commune
                    // code strMaXa under the application's startup folder. StreamWriter does not
                    // create that folder, so it must already exist, and an existing file of that
                    // name is overwritten. The writer's default encoding is UTF-8, which matches
                    // the XML declaration having no encoding attribute.
                    SW = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa + @"\SoMucKeA3.xls");
                    // Bắt đầu khởi tạo trang sổ mục kê
                    SW.WriteLine("<?xml version='1.0'?>");
                    // This processing instruction tells Office to open the XML content as an Excel
                    // workbook.
                    SW.WriteLine(" <?mso-application progid='Excel.Sheet'?>");
                    // The default namespace and the ss prefix are both the spreadsheet namespace.
                    // Elements therefore need no prefix, while their attributes use ss:. The o, x
                    // and html prefixes serve DocumentProperties, the x: attributes, and the
                    // rich-text heading cell on the summary sheet.
                    SW.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
                    SW.WriteLine("  xmlns:o='urn:schemas-microsoft-com:office:office'");
                    SW.WriteLine("  xmlns:x='urn:schemas-microsoft-com:office:excel'");
                    SW.WriteLine("  xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
                    SW.WriteLine("  xmlns:html='http://www.w3.org/TR/REC-html40'>");
                    // This is fixed metadata, and nothing in it depends on the data.
                    SW.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
                    SW.WriteLine(" <Author>Tran Binh</Author>");
                    SW.WriteLine(" <LastAuthor>Tran Binh</LastAuthor>");
                    SW.WriteLine(" <LastPrinted>2010-12-21T09:07:39Z</LastPrinted>");
                    SW.WriteLine(" <Created>2012-05-07T03:45:21Z</Created>");
                    SW.WriteLine(" <LastSaved>2012-05-21T09:10:06Z</LastSaved>");
                    SW.WriteLine(" <Company>Example Survey Office</Company>");
                    SW.WriteLine(" <Version>11.6360</Version>");
                    SW.WriteLine(" </DocumentProperties>");
                    // This sets the initial window only; structure and window protection are
                    // switched off.
                    SW.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
                    SW.WriteLine(" <WindowHeight>8850</WindowHeight>");
                    SW.WriteLine(" <WindowWidth>11355</WindowWidth>");
                    SW.WriteLine(" <WindowTopX>120</WindowTopX>");
                    SW.WriteLine(" <WindowTopY>60</WindowTopY>");
                    SW.WriteLine(" <ProtectStructure>False</ProtectStructure>");
                    SW.WriteLine(" <ProtectWindows>False</ProtectWindows>");
                    SW.WriteLine(" </ExcelWorkbook>");
                    // Every StyleID used later by a Column, Row or Cell must be declared in this
                    // block, so renaming an ID here means renaming each use. All cells use the
                    // .VnTime font face, at size 12 unless a style leaves the size out.
                    SW.WriteLine(" <Styles>");
                    // Default is the base style the others build on. It sets only bottom vertical
                    // alignment; the empty Borders, Font, Interior, NumberFormat and Protection
                    // elements leave those properties at Excel's own defaults.
                    SW.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
                    SW.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders/>");
                    SW.WriteLine(" <Font/>");
                    SW.WriteLine(" <Interior/>");
                    SW.WriteLine(" <NumberFormat/>");
                    SW.WriteLine(" <Protection/>");
                    SW.WriteLine(" </Style>");
                    // The m-prefixed styles are the merged heading cells: centred, bordered on all
                    // four sides and bold. m90052292 to m90052372 serve the register headings, and
                    // m90067786, m90067908 and m90067918 serve the summary sheet.
                    SW.WriteLine(" <Style ss:ID='m90059060'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90059070'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90059080'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90059090'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90059100'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90059110'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90059120'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90059130'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90059140'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052444'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052454'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052464'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052474'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052484'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052494'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052504'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052514'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052524'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052292'>");
                    // m90052292 styles the use-group heading on both page headers. It is merged
                    // over four columns on parcel pages and six on empty pages, so a change to it
                    // affects both headers at once.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052302'>");
                    // m90052302 styles the notes-group heading, merged over columns 9 to 12 on
                    // both page headers.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    // m90052312 has only left and right borders, unlike its neighbours. The
                    // register heading cells use it so they join the open cells above and below
                    // them.
                    SW.WriteLine(" <Style ss:ID='m90052312'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052322'>");
                    // m90052322 to m90052352 style the four headings of columns 5 to 8. Each is
                    // merged down over the middle and bottom heading rows, which is why the bottom
                    // row writes no cells in those columns.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052332'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052342'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052352'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052362'>");
                    // m90052362 and m90052372 style the note-text headings of columns 10 and 12,
                    // which are merged down the same way as the use headings.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90052372'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063496'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063506'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063516'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063526'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063536'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063546'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063556'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063566'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063576'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063344'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063354'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063364'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063374'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063384'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063394'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063404'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063414'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063424'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063192'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063202'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063212'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063222'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063232'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063242'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063252'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063262'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90063272'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90075756'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90075766'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90075634'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90068070'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90068080'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90067908'>");
                    // m90067908 styles the label of a summary page's total row, merged over
                    // columns 1 and 2. m90067918 below styles the label of the separate
                    // grand-total row in the same position.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90067918'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90067786'>");
                    // m90067786 styles the summary sheet's use heading, which every summary page
                    // merges over columns 4 to 25 and two rows.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    // m90072316 and m90072326 leave the size out, so they fall back to the default
                    // font size.
                    SW.WriteLine(" <Style ss:ID='m90072316'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90072326'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='m90072366'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");

                    // s21 to s28 carry no side borders. s21 is the register sheet's default, and
                    // s22 and s23 are its centred and right-aligned column styles. s24 to s28
                    // style the bold title row, with s28 adding a bottom border under the page
                    // number.
                    SW.WriteLine(" <Style ss:ID='s21'>");

                    // s21 sets only the font, so cells that use it keep the Default style's bottom
                    // alignment and have no borders. It is the table default of each register
                    // sheet and the column style of columns 2 and 3.
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s22'>");
                    // s22 centres horizontally. It is the column style of column 1 and of columns
                    // 5 to 12 on the register sheet.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");

                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s23'>");
                    // s23 right-aligns column 4 of the register sheet, the area column.
                    SW.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");

                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s24'>");
                    // s24 is bold and centred with no borders. The title row uses it for its seven
                    // empty cells between the map-sheet label and the page number.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");

                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s25'>");

                    // s25 is the row style of the title row, bold with no alignment of its own;
                    // each cell in that row also names its own style.
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s26'>");
                    // s26 is bold and right-aligned, and the title row places it, empty, in column
                    // 4.
                    SW.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");

                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s27'>");
                    // s27 left-aligns the bold map-sheet label in column 1. The title row writes
                    // no cells for columns 2 and 3, so a label wider than column 1 runs on across
                    // them.
                    SW.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");

                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s28'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    // s29 to s34 build the three-row headings. s29 and s32 are open at the bottom,
                    // s31 is open at top and bottom, and s33 and s34 are closed at the bottom.
                    // Three stacked cells therefore print as one heading box.
                    SW.WriteLine(" <Style ss:ID='s29'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s30'>");
                    // s30 is bold, centred and bordered on all four sides. On the summary sheet it
                    // styles the use headings m12 to m22.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s31'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s32'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s33'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s34'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s35'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s36'>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s37'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    SW.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s38'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s39'>");
                    // s39 is bordered on all four sides, like the other data-row styles s99, s40,
                    // s41 and s42. In all of them the side borders have weight 1, while the top
                    // and bottom borders have no Weight attribute.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                    SW.WriteLine(" </Style>");
                    // s99, s40 and s41 are the only styles whose font follows italicOwnerCells.
                    // s99 serves the parcel number, the detail column and the note numbers, s40
                    // the names and note text, and s41 the area. The holder-type and use columns
                    // use s39 and stay upright.
                    SW.WriteLine(" <Style ss:ID='s99'>");
                    // s99 centres its content at the bottom, so parcel numbers, detail uses and
                    // note numbers sit in the middle of their columns.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" </Borders>");
                    // The font line is chosen while the styles are written, so the flag covers the
                    // whole workbook and cannot differ between volumes.
                    if (italicOwnerCells)
                    {
                        SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'  ss:Italic='1'/>");
                    }
                    else
                    {
                        SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' />");
                    }
                    SW.WriteLine(" </Style>");
                    // s40 sets no alignment, so names and note text sit at the left and bottom of
                    // the cell.
                    SW.WriteLine(" <Style ss:ID='s40'>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" </Borders>");
                    if (italicOwnerCells)
                    {
                        SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    }
                    else
                    {
                        SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' />");
                    }
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s41'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" </Borders>");
                    if (italicOwnerCells)
                    {
                        SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    }
                    else
                    {
                        SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' />");
                    }
                    // The '0.0' format shows one decimal but keeps the stored value: 12.34
                    // displays as 12.3.
                    SW.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s42'>");
                    // s42 is the upright, left-aligned note-text style of padding rows and blank
                    // rows. A note printed on a padding row therefore stays upright, while a note
                    // on a parcel row uses s40 and follows italicOwnerCells.
                    SW.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                    SW.WriteLine(" </Style>");
                    // s43 to s46 form the closing row under each register page, with a weight-1
                    // bottom border.
                    SW.WriteLine(" <Style ss:ID='s43'>");
                    // s43 is the centred closing cell. The closing row uses it for every column
                    // except 2, 4, 10 and 12.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s44'>");
                    // s44 sits under the name column in the closing row and is italic whatever
                    // italicOwnerCells holds.
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s45'>");
                    // s45 sits under the area column in the closing row. It is right-aligned and
                    // italic, with the same one-decimal format as s41.
                    SW.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    SW.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s46'>");
                    // s46 left-aligns the closing cells under the two note-text columns, 10 and
                    // 12.
                    SW.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                    SW.WriteLine(" </Style>");
                    // s47 to s49 are the summary sheet's defaults, in .VnTime with no size given.
                    SW.WriteLine(" <Style ss:ID='s47'>");
                    
                    // s47 is also the table default of each summary sheet and the column style of
                    // columns 1 to 7 and 13 to 25 there.
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s48'>");
                    // s48 left-aligns column 8 of the summary sheet.
                    SW.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                    
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s49'>");
                    // s49 centres columns 9 to 12 of the summary sheet.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss'/>");
                    SW.WriteLine(" </Style>");
                    // s50 is centred and bold with no border. It is the row style of the register
                    // column-number row and styles the holder-type title row on the summary sheet.
                    SW.WriteLine(" <Style ss:ID='s50'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    
                    SW.WriteLine(" <Style ss:ID='s52'>");
                    // s52 has side borders only. It styles the middle cell of column 2's heading
                    // on the summary sheet, between an s29 cell above and an s33 cell below, so
                    // the three print as one box.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s53'>");
                    // s53 is bold, centred, bordered on all four sides and text-formatted. Besides
                    // the register column numbers, it styles the summary use headings m1 to m11.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" <NumberFormat ss:Format='@'/>");
                    SW.WriteLine(" </Style>");
                    // s54 and s55 are the summary sheet's column-number cells, in text format like
                    // s53; s55 has no top border.
                    SW.WriteLine(" <Style ss:ID='s54'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss'/>");
                    SW.WriteLine(" <NumberFormat ss:Format='@'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s55'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss'/>");
                    SW.WriteLine(" <NumberFormat ss:Format='@'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s56'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s57'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Dot' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss'/>");
                    SW.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                    SW.WriteLine(" </Style>");
                    // s58 to s62 are the summary detail and closing cells, and the right-aligned
                    // ones show one decimal.
                    SW.WriteLine(" <Style ss:ID='s58'>");
                    // s58 centres the page and map-sheet numbers in columns 1 and 2 of summary
                    // detail rows and their padding rows.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s59'>");
                    // s59 right-aligns the area cells of summary detail and padding rows in
                    // columns 3 to 25 and shows them with one decimal, so 15.26 displays as 15.3.
                    SW.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss'/>");
                    SW.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s60'>");
                    // s60 is centred and s61, below, is right-aligned with one decimal. Together
                    // they close the bottom of a summary page under columns 1 to 13.
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s61'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss'/>");
                    SW.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s62'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss'/>");
                    SW.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                    SW.WriteLine(" </Style>");
                    // s63 is the row style of the total rows, and s64 styles their bold, fully
                    // bordered value cells with one decimal.
                    SW.WriteLine(" <Style ss:ID='s63'>");
                    SW.WriteLine(" <Alignment ss:Vertical='Center'/>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s64'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Bold='1'/>");
                    SW.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s65'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Bold='1'/>");
                    SW.WriteLine(" <NumberFormat ss:Format='@'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s66'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    // s85 uses the .VnTimeH face for the summary title.
                    SW.WriteLine(" <Style ss:ID='s85'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Font ss:FontName='.VnTimeH' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s87'>");
                    // s87 is bold and right-aligned with a bottom border, so the page-number title
                    // row ends at the right of its merged range with a line under it.
                    SW.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s89'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    SW.WriteLine(" </Style>");
                    SW.WriteLine(" <Style ss:ID='s96'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                    SW.WriteLine(" <Borders/>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                    SW.WriteLine(" </Style>");
                    // s89 and s97 carry only a top border, for the filler row written when no
                    // grand-total row follows.
                    SW.WriteLine(" <Style ss:ID='s97'>");
                    SW.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                    SW.WriteLine(" <Borders>");
                    SW.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    SW.WriteLine(" </Borders>");
                    SW.WriteLine(" <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Bold='1'/>");
                    SW.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                    SW.WriteLine(" </Style>");
                    // Styles closes here, before the first Worksheet, because the worksheets
                    // follow as siblings of Styles inside Workbook and every StyleID they use is
                    // declared above.
                    SW.WriteLine(" </Styles>");
                    //Kết thúc khởi tạo trang sổ mục kê
                    //Bắt đầu khởi tạo các trang sổ mục kê
                    int tongquyen = 0;
                    // Sorting by QuyenSoMucKe puts the highest volume in the last row. DataView
                    // sorts DBNull before every value, so the last row is null only when every row
                    // is null. In that case tongquyen stays 0 and the workbook is closed with only
                    // its styles and no worksheet.
                    IndexPageTable.DefaultView.Sort = "QuyenSoMucKe";
                    // So_dong - 1 is the index of the last row, and So_dong is at least 1 here
                    // because the enclosing test required page rows.
                    if (!IndexPageTable.DefaultView[IndexPageTable.So_dong - 1].Row.IsNull("QuyenSoMucKe"))
                    {
                        tongquyen = System.Convert.ToInt32(IndexPageTable.DefaultView[IndexPageTable.So_dong - 1]["QuyenSoMucKe"]);
                    }
                    // A highest volume of 0 or below is handled like a null one: no worksheet is
                    // written, and the file still receives its closing Workbook tag.
                    if (tongquyen > 0)
                    {
                        // j, k, sql and tobando are declared once for every volume and page. Each
                        // is assigned at the start of the page or summary block that reads it, so
                        // nothing carries over between pages.
                        int j, k;
                        string sql;
                        int tobando;
                        // This is the same value as tongquyen, read again from the same row.
                        int soquyen = System.Convert.ToInt32(IndexPageTable.DefaultView[IndexPageTable.So_dong - 1]["QuyenSoMucKe"]);
                        // Volumes are visited from 1 up to the highest QuyenSoMucKe. A q with no
                        // page rows is skipped, because the page range below is taken from them.
                        for (int q = 1; q <= soquyen; q++)
                        {
                            IndexPageTable.Loc_du_lieu("QuyenSoMucKe = " + q);
                            // After the filter above, So_dong and DefaultView describe volume q
                            // only. A volume number between 1 and the highest one may have no page
                            // rows at all, for example volume 2 when only volumes 1 and 3 exist.
                            if (IndexPageTable.So_dong == 0)
                            {
                                // Skipping here also skips the summary sheet of volume q, because
                                // that code sits later in the same loop body.
                                continue;
                            }
                            // Sheet names stay unique because each one carries the volume number.
                            SW.WriteLine(" <Worksheet ss:Name='SoMuckeQuyen" + q + "'>");
                            // ExpandedColumnCount matches the twelve cells per row. Rows are
                            // streamed, so their number is unknown when this line is written.
                            // ExpandedRowCount is therefore a fixed 1,000,000, which must stay at
                            // or above the rows actually written and within Excel's 1,048,576-row
                            // limit.
                            SW.WriteLine("  <Table ss:ExpandedColumnCount='12' ss:ExpandedRowCount='1000000' x:FullColumns='1'");
                            // Every row sets AutoFitHeight to 0, so they keep this default height
                            // in points.
                            SW.WriteLine("   x:FullRows='1' ss:StyleID='s21' ss:DefaultRowHeight='18.9375'>");
                            // Column 1, the parcel number, is centred by s22. Widths are in
                            // points, and AutoFitWidth 0 keeps each width fixed when the sheet is
                            // opened.
                            SW.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='51'/>");
                            // Column 2 holds the holder name and is the widest data column, at
                            // 161.25 points.
                            SW.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='161.25'/>");
                            // Column 3 holds the holder type. Its column style s21 is overridden
                            // in every data and padding cell by s39, which centres the text.
                            SW.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='51'/>");
                            // Column 4 holds the area, right-aligned by s23 and shown with one
                            // decimal by the cell style s41.
                            SW.WriteLine("   <Column ss:StyleID='s23' ss:AutoFitWidth='0' ss:Width='72'/>");
                            // Span 2 adds two more columns, so this declaration covers columns 5
                            // to 7, and the next one has to say Index 8. Columns 8 to 12 follow
                            // one per line, twelve columns in all.
                            SW.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='61.5' ss:Span='2'/>");
                            // Column 8 holds the detail use at 56.25 points, a little narrower
                            // than the three use columns before it.
                            SW.WriteLine("   <Column ss:Index='8' ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='56.25'/>");
                            // Columns 9 and 11, at 48.75 points, hold the parcel number of a note.
                            // Columns 10 and 12, at 156 points, hold the note text.
                            SW.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='48.75'/>");
                            SW.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='156'/>");
                            SW.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='48.75'/>");
                            SW.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='156'/>");

                            // soquyen was read before this sort replaced the volume sort, so
                            // resorting here does not move the loop bound. From here on,
                            // DefaultView[0] and the last row are the lowest and the highest page
                            // of the filtered volume.
                            IndexPageTable.DefaultView.Sort = "Trang";
                            // This expects at least one page row for volume q, since the page
                            // range is read from the filtered view.
                            int sotrang = System.Convert.ToInt32(IndexPageTable.DefaultView[IndexPageTable.So_dong - 1]["Trang"]);
                            // Pages run from the lowest to the highest Trang in this volume, with
                            // every number in between included. A page number that has no parcels
                            // still produces a page, printed blank. If TrangSoMucKe also has no
                            // row for it, its map sheet shows as 0. The lowest page is read by
                            // int.Parse of its text, the highest by Convert.ToInt32.
                            for (int trang = int.Parse(IndexPageTable.DefaultView[0]["Trang"].ToString()); trang <= sotrang; trang++)
                            {
                                // This filters the parcels for this volume and page. A page number
                                // with no parcels leaves the view empty and leads to the
                                // empty-page branch.
                                ParcelSplitTable.Loc_du_lieu("QuyenSoMucKe= " + q + " And TrangMucKe  = " + trang);
                                // j is the 1-based row position on the current page. It triggers
                                // the header only when it is 1, and it serves as ViTriDong when
                                // notes are looked up, so it must rise by exactly one for every
                                // row written.
                                j = 1;
                                // u ends as the number of parcel rows on this page, or 0 for an
                                // empty page. It drives the padding up to 33 rows.
                                u = 0;
                                //lấy dữ liệu tờ bản đồ trong trang sổ mục kê
                                sql = "Select ToBanDo ";
                                // sql is reassigned by the line above on every page, so these
                                // appends never carry text over from the previous page or from a
                                // summary query.
                                sql += " from TrangSoMucKe ";
                                // q and trang are int loop values, so they enter the WHERE clause
                                // as plain digits with no quoting.
                                sql += " Where (QuyenSoMucKe =" + q + " And Trang =" + trang + " )";
                                // The previous page's table is disposed before a new one replaces
                                // it, so only one such table is alive at a time.
                                if (GenericTable != null)
                                {
                                    // Dispose releases the previous page's table before the
                                    // reference is replaced. The summary sheet reuses the same
                                    // GenericTable member for its TrangCuoi query.
                                    GenericTable.Dispose();
                                }
                                // The helper is built from a table name and this query. Only its
                                // So_dong and the first row's ToBanDo are read.
                                GenericTable = new clXu_ly_bang("TrangSoMucKe", sql);
                                // If several TrangSoMucKe rows match this volume and page, only
                                // the first in DefaultView order supplies the map sheet.
                                if (GenericTable.So_dong > 0)
                                {
                                    // Convert.ToInt32 throws on a DBNull value, so a TrangSoMucKe
                                    // row with a null ToBanDo ends the export through the catch
                                    // block.
                                    tobando = System.Convert.ToInt32(GenericTable.DefaultView[0]["ToBanDo"]);
                                }
                                else
                                {
                                    // With no TrangSoMucKe row, the map sheet is taken as 0. It
                                    // then shows in the empty-page title and keys the padding-row
                                    // note lookup.
                                    tobando = 0;
                                }
                                //kết thúc lấy tờ bản đồ
                                ParcelSplitTable.DefaultView.Sort = "Ma_Thua, TachThua, MDSuDung DESC ";
                                // So_dong counts the rows left by the volume-and-page filter; 0
                                // sends the page to the empty-page branch.
                                if (ParcelSplitTable.So_dong > 0)
                                {
                                    u = ParcelSplitTable.So_dong;

                                    // Each pass writes exactly one twelve-cell data row, preceded
                                    // on the first pass by five header rows, and raises j and the
                                    // progress bar once.
                                    for (k = 0; k <= ParcelSplitTable.So_dong - 1; k++)
                                    {
                                        // The header is written once per page, before its first
                                        // row, since j restarts at 1 on every page.
                                        if (j == 1)
                                        {
                                            // The header is five rows in this order: the title,
                                            // three heading rows and the column-number row.
                                            SW.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s25'>");
                                            // The map sheet in the title comes from the first
                                            // parcel row of the page, because k is 0 whenever j is
                                            // 1.
                                            SW.WriteLine("    <Cell ss:StyleID='s27'><Data ss:Type='String'>Sè thø tù tê b¶n ®å: " + ParcelSplitTable.DefaultView[k]["SH_BD"] + "</Data></Cell>");
                                            // Index 4 skips columns 2 and 3. Seven s24 cells then
                                            // fill columns 5 to 11, so the page number lands in
                                            // column 12.
                                            SW.WriteLine("    <Cell ss:Index='4' ss:StyleID='s26'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s24'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s24'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s24'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s24'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s24'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s24'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s24'/>");
                                            // The page number is the loop value trang, so pages
                                            // between the lowest and highest Trang get consecutive
                                            // numbers whether or not they have parcels.
                                            SW.WriteLine("    <Cell ss:StyleID='s28'><Data ss:Type='String'>                               Trang sè:    " + trang + "</Data></Cell>");
                                            SW.WriteLine("   </Row>");
                                            // The first heading row writes text for columns 1 and
                                            // 3, an empty top cell for columns 2 and 4, and the
                                            // two merged group headings.
                                            SW.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                            // Column 1's heading text is split over the three
                                            // heading rows, one part per row, in stacked cells
                                            // that print as one box.
                                            SW.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='String'>Sè</Data></Cell>");
                                            // This empty cell opens the box of column 2, whose
                                            // text comes in the middle row.
                                            SW.WriteLine("    <Cell ss:StyleID='s29'/>");
                                            // Column 3's heading starts here and continues in the
                                            // two rows below, and column 4 opens empty beside it.
                                            SW.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='String'>Lo¹i</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s29'/>");
                                            // MergeAcross 3 joins four columns. After four single
                                            // cells, this heading covers columns 5 to 8 and the
                                            // next one covers 9 to 12, twelve columns in all.
                                            SW.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='m90052292'><Data ss:Type='String'>Môc ®Ých sö dông</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='m90052302'><Data ss:Type='String'>Ghi chó</Data></Cell>");
                                            SW.WriteLine("   </Row>");
                                            // The middle heading row writes one cell for each of
                                            // the twelve columns in order: columns 1 to 4, the
                                            // merged-down headings of columns 5 to 8, then columns
                                            // 9 to 12.
                                            SW.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                            SW.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>thø tù</Data></Cell>");
                                            // m90052312 has only side borders, so this cell reads
                                            // as one heading together with the open cells above
                                            // and below it.
                                            SW.WriteLine("    <Cell ss:StyleID='m90052312'><Data ss:Type='String'>Tªn ng\u00ADêi sö dông, qu¶n lý</Data></Cell>");
                                            // Column 3 continues its heading here, under the part
                                            // written in the row above.
                                            SW.WriteLine("    <Cell ss:StyleID='m90052312'><Data ss:Type='String'>®èi</Data></Cell>");
                                            // Column 4's heading text sits in this middle row,
                                            // with its unit in the row below.
                                            SW.WriteLine("    <Cell ss:StyleID='m90052312'><Data ss:Type='String'>DiÖn tÝch</Data></Cell>");
                                            // MergeDown 1 spans this row and the next. The merged
                                            // columns 5 to 8, 10 and 12 must not receive cells in
                                            // the next row, which is why that row places its cells
                                            // with Index 3, 9 and 11.
                                            SW.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052322'><Data ss:Type='String'>CÊp GCN</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052332'><Data ss:Type='String'>Quy ho¹ch</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052342'><Data ss:Type='String'>KiÓm kª</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052352'><Data ss:Type='String'>Chi tiÕt</Data></Cell>");
                                            // Column 9's heading is not merged. This s32 cell,
                                            // open at the bottom, and the s33 cell below, open at
                                            // the top, print as one box beside the merged-down
                                            // column 10.
                                            SW.WriteLine("    <Cell ss:StyleID='s32'><Data ss:Type='String'>Sè thø tù</Data></Cell>");

                                            SW.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052362'><Data ss:Type='String'>Néi dung thay ®æi</Data></Cell>");
                                            // Column 11 repeats the column-9 pattern for the
                                            // second note pair.
                                            SW.WriteLine("    <Cell ss:StyleID='s32'><Data ss:Type='String'>Sè thø tù</Data></Cell>");

                                            SW.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052372'><Data ss:Type='String'>Néi dung thay ®æi</Data></Cell>");
                                            SW.WriteLine("   </Row>");
                                            SW.WriteLine("   <Row ss:AutoFitHeight='0'>");

                                            // Only columns 1, 3, 4, 9 and 11 get cells in this
                                            // row; the rest are covered by the merges above or
                                            // left empty.
                                            SW.WriteLine("    <Cell ss:StyleID='s34'><Data ss:Type='String'>thöa ®Êt</Data></Cell>");
                                            // Index 3 leaves column 2 without a cell in this row
                                            // on parcel pages. The top border of the column-number
                                            // row below still draws the line under that column.
                                            SW.WriteLine("    <Cell ss:Index='3' ss:StyleID='s34'><Data ss:Type='String'>t\u00ADîng</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s34'><Data ss:Type='String'>(m2)</Data></Cell>");

                                            SW.WriteLine("    <Cell ss:Index='9' ss:StyleID='s33'><Data ss:Type='String'>thöa</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:Index='11' ss:StyleID='s33'><Data ss:Type='String'>thöa</Data></Cell>");
                                            SW.WriteLine("   </Row>");


                                            // This is the column-number row. s53 sets the text
                                            // format '@', so the bracketed numbers stay text even
                                            // if a cell is retyped later; Excel reads "(1)" typed
                                            // as a number as -1.
                                            SW.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s50'>");
                                            // The twelve numbers match the twelve data columns one
                                            // to one, so a column added to the data rows needs a
                                            // number here and in the empty-page header.
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(1)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(2)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(3)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(4)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(5)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(6)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(7)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(8)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(9)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(10)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(11)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(12)</Data></Cell>");
                                            SW.WriteLine("   </Row>");
                                        }

                                        // The twelve cells of a data row are written in column
                                        // order with no Index, so every branch below must emit
                                        // exactly one cell per column.
                                        SW.WriteLine("   <Row ss:AutoFitHeight='0'>");

                                        // For the parcel number, ThuaSo wins when present,
                                        // otherwise Ma_thua is used when it is above 0. Either way
                                        // only the main row, TachThua 0, shows it. Split rows get
                                        // an empty cell, so the number prints once per parcel.
                                        if (ParcelSplitTable.DefaultView[k].Row.IsNull("ThuaSo"))
                                        {
                                            // A Ma_thua of 0 or less prints nothing.
                                            if (System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["Ma_thua"]) > 0)
                                            {
                                                // TachThua is converted on every parcel row, here or
                                                // in the columns that follow, so it has to hold a
                                                // number. A DBNull value throws and ends the export
                                                // through the catch block.
                                                if (System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["TachThua"]) == 0)
                                                {
                                                    // The parcel number is written as a String cell, so
                                                    // it is kept as text in the sheet.
                                                    SW.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='String'>" + ParcelSplitTable.DefaultView[k]["Ma_thua"] + "</Data></Cell>");
                                                }
                                                else
                                                {
                                                    // A split row of a parcel numbered by Ma_thua still
                                                    // writes an s99 cell, left empty, so the row keeps
                                                    // its twelve cells in column order.
                                                    SW.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='String'></Data></Cell>");
                                                }
                                            }
                                            else
                                            {
                                                SW.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='String'></Data></Cell>");                                                 
                                            }
                                        }
                                        else
                                        {
                                            // With ThuaSo present, Ma_thua is not read at all, so
                                            // even a Ma_thua of 0 or below does not blank a main
                                            // row's number.
                                            if (System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["TachThua"]) == 0)
                                            {
                                                SW.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='String'>" + ParcelSplitTable.DefaultView[k]["ThuaSo"] + "</Data></Cell>");
                                            }
                                            else
                                            {
                                                SW.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='String'></Data></Cell>");
                                            }
                                        }

                                        //hiển thị tên chủ sử dụng (có loại đối tượng hoặc ko tùy theo cấu hình)
                                        //Họ tên
                                        if (ParcelSplitTable.DefaultView[k].Row.IsNull("HO_CSD"))
                                        {
                                            // A null HO_CSD blanks the name on main and split rows
                                            // alike, and no flag or other holder column is read
                                            // for that row.
                                            SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                        }
                                        else if (!ParcelSplitTable.DefaultView[k].Row.IsNull("HO_CSD") && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["TachThua"]) == 0)
                                        {
                                            // An empty HO_CSD also blanks the cell, before any of
                                            // the flags is looked at.
                                            if ((string)ParcelSplitTable.DefaultView[k]["HO_CSD"] == "")
                                            {
                                                SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                            }
                                            else if (!ParcelSplitTable.DefaultView[k].Row.IsNull("HO_CSD") && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["TachThua"]) == 0)
                                            {
                                                // Whether a main row gets a name depends on
                                                // showAllNames, ignoreCertificateFlag and DN. With
                                                // showAllNames and ignoreCertificateFlag, every
                                                // holder is named and DN is never read. With
                                                // showAllNames only, a nonzero DN gives the prefixed
                                                // or TENTC form, and a zero DN gives plain HO_CSD
                                                // and TEN_CSD with no prefix. Without showAllNames,
                                                // a nonzero DN behaves as before, a zero DN leaves
                                                // the cell blank, and ignoreCertificateFlag has no
                                                // effect.
                                                if (showAllNames)
                                                {
                                                    // With this flag set DN is not consulted at all.
                                                    // Rows whose DN is zero still get the full prefixed
                                                    // name.
                                                    if (ignoreCertificateFlag)
                                                    {
                                                        // The cast expects LoaiDoiTuong to hold a string on
                                                        // every main row that reaches this point. Only the
                                                        // value "GDC" gets a prefix; every other holder type
                                                        // goes to the TENTC branch.
                                                        if ((string)ParcelSplitTable.DefaultView[k]["LoaiDoiTuong"] == "GDC")
                                                        {
                                                            // titleWithColon changes only the punctuation. The
                                                            // two ladders under it are the same except that here
                                                            // each prefix is followed by a colon, and in the
                                                            // other branch by nothing. Both put one space
                                                            // between HO_CSD and TEN_CSD.
                                                            if (titleWithColon)
                                                            {
                                                                // Four prefixes for GDC holders are chosen from
                                                                // CHUHO and GIOI_TINH. CHUHO false with GIOI_TINH 0
                                                                // takes the first. CHUHO false with GIOI_TINH -1
                                                                // takes the second. CHUHO true with GIOI_TINH 0
                                                                // takes the third. Everything else takes the last
                                                                // prefix: CHUHO true with GIOI_TINH -1, any
                                                                // GIOI_TINH value other than 0 or -1, and any holder
                                                                // whose HO_CSD is exactly ".", whatever CHUHO and
                                                                // GIOI_TINH hold. For example, CHUHO false with
                                                                // GIOI_TINH 1 gets the last prefix. This ladder is
                                                                // repeated five more times below, and all six copies
                                                                // have to stay in step.
                                                                if (!System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == 0 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                {
                                                                    // Worked case: titleWithColon is set, CHUHO is
                                                                    // false, GIOI_TINH is 0 and HO_CSD is not '.'. The
                                                                    // cell text is then a space, the first prefix and
                                                                    // its colon, a space, HO_CSD, a space and TEN_CSD. A
                                                                    // null TEN_CSD concatenates as an empty string and
                                                                    // leaves a trailing space.
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Bµ: " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                                else if (!System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == -1 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                {
                                                                    // GIOI_TINH -1 is the only value that reaches this
                                                                    // second prefix. GIOI_TINH 1 fails the test and
                                                                    // falls through to the last branch.
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> ¤ng: " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                                else if (System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == 0 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                {
                                                                    // CHUHO is read with Convert.ToBoolean, so any
                                                                    // nonzero number counts as true and reaches this
                                                                    // third prefix when GIOI_TINH is 0.
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé bµ: " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                                else
                                                                {
                                                                    // A holder whose HO_CSD is '.' lands here, so the
                                                                    // cell prints the last prefix, then '.', a space and
                                                                    // TEN_CSD.
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé «ng: " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // This ladder runs the same four tests in the same
                                                                // order as the colon ladder, so a given holder gets
                                                                // the same prefix whichever punctuation is chosen.
                                                                if (!System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == 0 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                {
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Bµ " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                                else if (!System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == -1 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                {
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> ¤ng " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                                else if (System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == 0 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                {
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé bµ " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                                else
                                                                {
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé «ng " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Holders other than GDC are named by TENTC alone
                                                            // when that column is not null. Only when TENTC is
                                                            // null do HO_CSD and TEN_CSD stand in, joined by a
                                                            // space and without a prefix.
                                                            if (!ParcelSplitTable.DefaultView[k].Row.IsNull("TENTC"))
                                                            {
                                                                // Any LoaiDoiTuong other than GDC leads here,
                                                                // including an empty string.
                                                                SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + ParcelSplitTable.DefaultView[k]["TENTC"] + "</Data></Cell>");
                                                            }
                                                            else
                                                            {
                                                                SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // DN is compared as an integer, so any nonzero value
                                                        // counts as set, whether stored as -1, 1 or true.
                                                        if (System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["DN"]) != 0)
                                                        {
                                                            // Only rows with a nonzero DN reach this GDC test.
                                                            // From here on the logic is a copy of the
                                                            // ignoreCertificateFlag branch.
                                                            if ((string)ParcelSplitTable.DefaultView[k]["LoaiDoiTuong"] == "GDC")
                                                            {
                                                                if (titleWithColon)
                                                                {
                                                                    if (!System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == 0 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                    {
                                                                        SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Bµ: " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                    }
                                                                    else if (!System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == -1 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                    {
                                                                        SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> ¤ng: " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                    }
                                                                    else if (System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == 0 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                    {
                                                                        SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé bµ: " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                    }
                                                                    else
                                                                    {
                                                                        SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé «ng: " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (!System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == 0 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                    {
                                                                        SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Bµ " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                    }
                                                                    else if (!System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == -1 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                    {
                                                                        SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> ¤ng " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                    }
                                                                    else if (System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == 0 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                    {
                                                                        SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé bµ " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                    }
                                                                    else
                                                                    {
                                                                        SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé «ng " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (!ParcelSplitTable.DefaultView[k].Row.IsNull("TENTC"))
                                                                {
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + ParcelSplitTable.DefaultView[k]["TENTC"] + "</Data></Cell>");
                                                                }
                                                                else
                                                                {
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A zero DN with showAllNames but without
                                                            // ignoreCertificateFlag still lists the holder, but
                                                            // only as bare HO_CSD and TEN_CSD, with no prefix
                                                            // and no TENTC.
                                                            SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // With showAllNames off, only holders with a nonzero
                                                    // DN are named. The ladder inside matches the one
                                                    // under ignoreCertificateFlag exactly.
                                                    if (System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["DN"]) != 0)
                                                    {
                                                        // This copy of the GDC ladder is reached only when
                                                        // showAllNames is off and DN is nonzero.
                                                        if ((string)ParcelSplitTable.DefaultView[k]["LoaiDoiTuong"] == "GDC")
                                                        {
                                                            if (titleWithColon)
                                                            {
                                                                if (!System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == 0 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                {
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Bµ: " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                                else if (!System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == -1 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                {
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> ¤ng: " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                                else if (System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == 0 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                {
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé bµ: " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                                else
                                                                {
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé «ng: " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (!System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == 0 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                {
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Bµ " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                                else if (!System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == -1 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                {
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> ¤ng " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                                else if (System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["CHUHO"]) && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["GIOI_TINH"]) == 0 && (string)ParcelSplitTable.DefaultView[k]["HO_CSD"] != ".")
                                                                {
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé bµ " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                                else
                                                                {
                                                                    SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> Hé «ng " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (!ParcelSplitTable.DefaultView[k].Row.IsNull("TENTC"))
                                                            {
                                                                SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + ParcelSplitTable.DefaultView[k]["TENTC"] + "</Data></Cell>");
                                                            }
                                                            else
                                                            {
                                                                SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + ParcelSplitTable.DefaultView[k]["HO_CSD"] + " " + ParcelSplitTable.DefaultView[k]["TEN_CSD"] + "</Data></Cell>");
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // With showAllNames off and a zero DN the name cell
                                                        // is blank, while the row still shows its area, uses
                                                        // and notes.
                                                        SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                                    }
                                                }
                                            }
                                        }
                                        else if (!ParcelSplitTable.DefaultView[k].Row.IsNull("HO_CSD") && System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["TachThua"]) != 0)
                                        {
                                            // Split rows with a non-null HO_CSD get an empty name
                                            // cell, so the holder is named once per parcel, on its
                                            // main row. Together with the branches above, this
                                            // means every row writes exactly one name cell.
                                            SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                        }
                                        //Kết thúc khởi tạo họ tên
                                        if (System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["TachThua"]) == 0)
                                        {
                                            // Only showOwnerCode matters for this column.
                                            // showAllNames and ignoreCertificateFlag do not reach
                                            // it, so the holder type prints on every main row even
                                            // when the name cell was left blank.
                                            if (!showOwnerCode)
                                            {
                                                SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + ParcelSplitTable.DefaultView[k]["LoaiDoiTuong"] + "</Data></Cell>");
                                            }
                                            else
                                            {
                                                // For LoaiDoiTuong GDC and MSCSDSH 12 the cell reads
                                                // GDC-12. A null MSCSDSH concatenates as an empty
                                                // string, leaving GDC-.
                                                SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + ParcelSplitTable.DefaultView[k]["LoaiDoiTuong"] + "-" + ParcelSplitTable.DefaultView[k]["MSCSDSH"] + "</Data></Cell>");
                                            }
                                        }
                                        else
                                        {
                                            // Split rows leave the holder type empty, in line with
                                            // the blank parcel number and name on those rows.
                                            SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                        }

                                        // The area is written on every row, split rows included,
                                        // so each split row shows its own area. s41 displays one
                                        // decimal: 123.456 shows as 123.5 while the cell keeps the
                                        // full value.
                                        SW.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='Number'>" + ParcelSplitTable.DefaultView[k]["DienTich"] + "</Data></Cell>");
                                        // Each half of this test reduces to "nonzero".
                                        // Convert.ToBoolean is true for any nonzero number, so -1
                                        // and every other nonzero value behave alike. The
                                        // certificate-use column is filled only when DN and
                                        // DuDieuKienCapGiay are both nonzero. Otherwise an empty
                                        // cell is written so the row keeps its twelve cells.
                                        if ((System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["DN"]) == -1 || System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["DN"])) && (System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["DuDieuKienCapGiay"]) == -1 || System.Convert.ToBoolean(ParcelSplitTable.DefaultView[k]["DuDieuKienCapGiay"])))
                                        {
                                            // Only a TachThua of exactly 1 gets the asterisk in
                                            // this column. Any other nonzero value prints the use
                                            // without it.
                                            if (System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["TachThua"]) == 1)
                                            {
                                                // The asterisk is appended to the stored text, so a
                                                // use code X on a TachThua 1 row prints as X*.
                                                SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + ParcelSplitTable.DefaultView[k]["MucDichSuDungGCN"] + "*</Data></Cell>");
                                            }
                                            else
                                            {
                                                // TachThua 0 prints the use plainly, and so does any
                                                // TachThua other than 0 or 1, such as 2.
                                                SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + ParcelSplitTable.DefaultView[k]["MucDichSuDungGCN"] + "</Data></Cell>");
                                            }
                                        }
                                        else
                                        {
                                            // The certificate-use cell is blank when DN or
                                            // DuDieuKienCapGiay is zero, on main and split rows
                                            // alike. Both columns are converted on every parcel
                                            // row, so neither may be null.
                                            SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                        }
                                        // This column stars every row whose TachThua is not 0,
                                        // while the columns on either side star only TachThua 1.
                                        // For TachThua 0 or 1 the two rules give the same result;
                                        // they differ only for other values, such as 2. A null
                                        // value writes an empty cell.
                                        if (!ParcelSplitTable.DefaultView[k].Row.IsNull("MucDichSuDungQuyHoach"))
                                        {
                                            if (System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["TachThua"]) == 0)
                                            {
                                                // Main rows print the planning use without a mark.
                                                SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + ParcelSplitTable.DefaultView[k]["MucDichSuDungQuyHoach"] + "</Data></Cell>");
                                            }
                                            else
                                            {
                                                SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + ParcelSplitTable.DefaultView[k]["MucDichSuDungQuyHoach"] + "*</Data></Cell>");
                                            }
                                        }
                                        else
                                        {
                                            SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                        }

                                        // MDSuDung is also the last sort key, descending, so among
                                        // rows of one parcel with the same TachThua the larger
                                        // MDSuDung comes first.
                                        if (!ParcelSplitTable.DefaultView[k].Row.IsNull("MDSuDung"))
                                        {
                                            if (System.Convert.ToInt32(ParcelSplitTable.DefaultView[k]["TachThua"]) == 1)
                                            {
                                                // A TachThua 1 row prints MDSuDung X as X*, while
                                                // TachThua 0 and TachThua 2 both print X.
                                                SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + ParcelSplitTable.DefaultView[k]["MDSuDung"] + "*</Data></Cell>");
                                            }
                                            else
                                            {
                                                SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'>" + ParcelSplitTable.DefaultView[k]["MDSuDung"] + "</Data></Cell>");
                                            }
                                        }
                                        else
                                        {
                                            SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                        }
                                        // The detail column is written on main and split rows
                                        // alike, with no asterisk. A null value concatenates as an
                                        // empty string, giving an empty cell.
                                        SW.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='String'>" + ParcelSplitTable.DefaultView[k]["MucDichSuDungChiTiet"] + "</Data></Cell>");
                                        // Change notes are matched to a position on the page, not
                                        // to the parcel itself. ViTriDong must equal j, the
                                        // 1-based row number of this line, and SH_BD must equal
                                        // this parcel's map sheet. Changing the sort above
                                        // therefore moves notes next to different parcels. Only
                                        // the first matching row is printed, and any further note
                                        // with the same key is not shown. This first note pair
                                        // fills sheet columns 9 and 10.
                                        IndexChangesTable.Loc_du_lieu("QuyenSoMucKe= " + q + " And TrangMucKe  = " + trang + " And SH_BD = " + ParcelSplitTable.DefaultView[k]["SH_BD"] + " And CotGhiChuMucKe = 1 And ViTriDong = " + j);
                                        // When several notes share this key, DefaultView[0] takes
                                        // the first in the view's current order; this method sets
                                        // no sort on IndexChangesTable.
                                        if (IndexChangesTable.So_dong > 0)
                                        {
                                            // When provinceCode is "83", both note cells of a
                                            // parcel row are written empty even if a note exists.
                                            // Any other code, null included, prints the note.
                                            if (provinceCode != "83")
                                            {
                                                // A nonzero Tach hides the note's parcel number but
                                                // still prints the note text.
                                                if (System.Convert.ToInt32(IndexChangesTable.DefaultView[0]["Tach"]) == 0)
                                                {
                                                    // The parcel number is written as a Number cell, so
                                                    // Ma_thua must render as plain digits. When no
                                                    // number is shown, the cell is still written as an
                                                    // empty Number cell.
                                                    SW.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='Number'>" + IndexChangesTable.DefaultView[0]["Ma_thua"] + "</Data></Cell>");
                                                }
                                                else
                                                {
                                                    // Even when Tach hides the number, the empty Number
                                                    // cell is still written so the note text stays in
                                                    // column 10.
                                                    SW.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='Number'></Data></Cell>");
                                                }
                                                // GhiChu is trimmed and then given one leading
                                                // space, the same leading space the name cells
                                                // carry.
                                                SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + System.Security.SecurityElement.Escape(IndexChangesTable.DefaultView[0]["GhiChu"].ToString().Trim()) + "</Data></Cell>");
                                            }
                                            else
                                            {
                                                // With provinceCode 83 the pair is written as an
                                                // empty Number cell and an empty String cell,
                                                // exactly as when no note matches.
                                                SW.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='Number'></Data></Cell>");
                                                SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                            }
                                        }
                                        else
                                        {
                                            // With no matching note, both cells are still written
                                            // empty. This keeps columns 9 and 10 filled so the
                                            // second pair lands in 11 and 12.
                                            SW.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='Number'></Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                        }

                                        // This is the second note pair, looked up the same way
                                        // with CotGhiChuMucKe 2. It fills sheet columns 11 and 12,
                                        // the last two of the row.
                                        IndexChangesTable.Loc_du_lieu("QuyenSoMucKe= " + q + " And TrangMucKe  = " + trang + " And SH_BD = " + ParcelSplitTable.DefaultView[k]["SH_BD"] + " And CotGhiChuMucKe = 2 And ViTriDong = " + j);
                                        // The second lookup uses the same j, so one row can show a
                                        // note in each pair.
                                        if (IndexChangesTable.So_dong > 0)
                                        {
                                            if (provinceCode != "83")
                                            {
                                                if (System.Convert.ToInt32(IndexChangesTable.DefaultView[0]["Tach"]) == 0)
                                                {
                                                    SW.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='Number'>" + IndexChangesTable.DefaultView[0]["Ma_thua"] + "</Data></Cell>");
                                                }
                                                else
                                                {
                                                    SW.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='Number'></Data></Cell>");
                                                }

                                                // SecurityElement.Escape replaces <, >, &, the
                                                // double quote and the apostrophe with XML entities
                                                // after the trim, so note text containing them keeps
                                                // the Data element well-formed.
                                                SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'> " + System.Security.SecurityElement.Escape(IndexChangesTable.DefaultView[0]["GhiChu"].ToString().Trim()) + "</Data></Cell>");
                                            }
                                            else
                                            {
                                                SW.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='Number'></Data></Cell>");
                                                SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                            }
                                        }
                                        else
                                        {
                                            SW.WriteLine("    <Cell ss:StyleID='s99'><Data ss:Type='Number'></Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                        }

                                        // The row closes after exactly twelve cells: parcel
                                        // number, name, holder type, area, three use cells, the
                                        // detail use and two note pairs.
                                        SW.WriteLine("   </Row>");
                                        // j rises only after both note lookups, so both of them
                                        // used this row's position.
                                        j = j + 1;
                                        // The notes filter is cleared after every parcel row, so
                                        // it never carries the previous row's key forward.
                                        IndexChangesTable.Loc_du_lieu("");
                                        // The bar steps by one per parcel row and drops back to 0
                                        // after reaching 100, so it cycles rather than showing the
                                        // real fraction done. Starting from 0, 100 rows take it to
                                        // 100, the 101st row to 0, and after 250 rows it reads 48.
                                        // Setting Value outside Minimum and Maximum throws, so the
                                        // bar needs Minimum 0 and Maximum of at least 100.
                                        if (progressBar.Value < 100)
                                        {
                                            progressBar.Value = progressBar.Value + 1;
                                        }
                                        else
                                        {
                                            progressBar.Value = 0;
                                        }
                                    }
                                    // Every page is filled out to 33 rows. With 20 parcel rows,
                                    // rows 21 to 33 are added, 13 in all. A page with 33 or more
                                    // rows gets no padding and is not split: its header appears
                                    // once and the rows simply continue.
                                    if (u > 0 && u < 33)
                                    {
                                        // j already equals u + 1 here, one past the last parcel
                                        // row. The padding rows go on counting from it, so their
                                        // note lookups use the next positions on the page.
                                        j = u + 1;
                                        // rr only counts the padding rows. j, not rr, keys the
                                        // note lookups, and the two step together.
                                        for (int rr = u + 1; rr <= 33; rr++)
                                        {

                                            SW.WriteLine("   <Row ss:AutoFitHeight='0'>");

                                            // Eight blank cells stand in for columns 1 to 8. The
                                            // two note pairs that follow bring the row to twelve
                                            // cells, matching the parcel rows.
                                            SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                            // The placeholders reuse the parcel-row styles s40 and
                                            // s41 in columns 2 and 4, and s39 elsewhere. Column 1
                                            // takes s39 instead of s99, which draws the same
                                            // borders.
                                            SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='Number'></Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");

                                            // Padding rows have no parcel, so notes are looked up
                                            // by the page's own map sheet from TrangSoMucKe rather
                                            // than by a parcel's SH_BD. A note stored at a row
                                            // position past the last parcel therefore still prints
                                            // here. These cells use s39 and s42, which
                                            // italicOwnerCells does not change.
                                            IndexChangesTable.Loc_du_lieu("QuyenSoMucKe= " + q + " And TrangMucKe  = " + trang + " And SH_BD = " + tobando + " And CotGhiChuMucKe = 1 And ViTriDong = " + j);
                                            // The provinceCode test is not applied here. With code
                                            // 83, a note on a padding row still prints, while
                                            // notes on parcel rows are blanked.
                                            if (IndexChangesTable.So_dong > 0)
                                            {
                                                if (System.Convert.ToInt32(IndexChangesTable.DefaultView[0]["Tach"]) == 0)
                                                {
                                                    SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='Number'>" + IndexChangesTable.DefaultView[0]["Ma_thua"] + "</Data></Cell>");
                                                }
                                                else
                                                {
                                                    SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='Number'></Data></Cell>");
                                                }
                                                SW.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'> " + System.Security.SecurityElement.Escape(IndexChangesTable.DefaultView[0]["GhiChu"].ToString().Trim()) + "</Data></Cell>");
                                            }
                                            else
                                            {
                                                SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='Number'></Data></Cell>");
                                                SW.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");
                                            }

                                            IndexChangesTable.Loc_du_lieu("QuyenSoMucKe= " + q + " And TrangMucKe  = " + trang + " And SH_BD = " + tobando + " And CotGhiChuMucKe = 2 And ViTriDong = " + j);
                                            if (IndexChangesTable.So_dong > 0)
                                            {
                                                if (System.Convert.ToInt32(IndexChangesTable.DefaultView[0]["Tach"]) == 0)
                                                {
                                                    SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='Number'>" + IndexChangesTable.DefaultView[0]["Ma_thua"] + "</Data></Cell>");
                                                }
                                                else
                                                {
                                                    SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='Number'></Data></Cell>");
                                                }
                                                SW.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'> " + System.Security.SecurityElement.Escape(IndexChangesTable.DefaultView[0]["GhiChu"].ToString().Trim()) + "</Data></Cell>");
                                            }
                                            else
                                            {
                                                SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='Number'></Data></Cell>");
                                                SW.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");
                                            }
                                            SW.WriteLine("   </Row>");
                                            // j keeps rising through the padding. With 20 parcel
                                            // rows it runs from 21 to 33 in the lookups and ends
                                            // at 34.
                                            j = j + 1;
                                        }
                                    }
                                    // This closing row ends the page. Its cells carry a weight-1
                                    // bottom border that closes the grid under the last row. It
                                    // has twelve cells laid out like a data row, with s44 under
                                    // the name column and s45 under the area column.
                                    SW.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                    SW.WriteLine("    <Cell ss:StyleID='s43'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s43'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s43'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s43'><Data ss:Type='String'></Data></Cell>");
                                    SW.WriteLine("    <Cell ss:StyleID='s43'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s43'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s43'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s46'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s43'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s46'/>");
                                    SW.WriteLine("   </Row>");
                                    j = 0;
                                }
                                else
                                {
                                    // A page with no parcels always arrives here with j equal to
                                    // 1, so its header is always written.
                                    if (j == 1)
                                    {
                                        SW.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s25'>");
                                        // The empty-page title uses tobando from TrangSoMucKe,
                                        // which is 0 when that table has no row for this page. The
                                        // parcel branch takes the map sheet from the first
                                        // parcel's SH_BD instead.
                                        SW.WriteLine("    <Cell ss:StyleID='s27'><Data ss:Type='String'>Sè thø tù tê b¶n ®å: " + tobando + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:Index='4' ss:StyleID='s26'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s24'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s24'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s24'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s24'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s24'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s24'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s24'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s28'><Data ss:Type='String'>                               Trang sè:    " + trang + "</Data></Cell>");
                                        SW.WriteLine("   </Row>");
                                        // This header differs from the one on parcel pages. Its
                                        // first group heading spans columns 3 to 8 instead of 5 to
                                        // 8, and the holder-type heading sits in a single cell. A
                                        // change to either header has to be checked against the
                                        // other.
                                        SW.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                        SW.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='String'>Sè</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s29'/>");
                                        SW.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='m90052292'><Data ss:Type='String'>Môc ®Ých sö dông</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='m90052302'><Data ss:Type='String'>Ghi chó</Data></Cell>");
                                        SW.WriteLine("   </Row>");
                                        // This middle row also writes one cell per column. Here,
                                        // though, column 2's heading is merged down, and columns 3
                                        // and 4 open their boxes with s29 one row lower than on
                                        // parcel pages.
                                        SW.WriteLine("   <Row ss:AutoFitHeight='0'>");

                                        SW.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>thø tù</Data></Cell>");
                                        // MergeDown covers column 2 of the next row, which is why
                                        // that row jumps straight to Index 3.
                                        SW.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052312'><Data ss:Type='String'>Tªn ng\u00ADêi sö dông, qu¶n lý</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='String'>Lo¹i ®èi</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='String'>DiÖn tÝch</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052322'><Data ss:Type='String'>CÊp GCN</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052332'><Data ss:Type='String'>Quy ho¹ch</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052342'><Data ss:Type='String'>KiÓm kª</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052352'><Data ss:Type='String'>Chi tiÕt</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s32'><Data ss:Type='String'>Sè thø tù</Data></Cell>");

                                        SW.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052362'><Data ss:Type='String'>Néi dung thay ®æi</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s32'><Data ss:Type='String'>Sè thø tù</Data></Cell>");

                                        SW.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m90052372'><Data ss:Type='String'>Néi dung thay ®æi</Data></Cell>");
                                        SW.WriteLine("   </Row>");
                                        SW.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                        SW.WriteLine("    <Cell ss:StyleID='s34'><Data ss:Type='String'>thöa ®Êt</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:Index='3' ss:StyleID='s34'><Data ss:Type='String'>t\u00ADîng</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s34'><Data ss:Type='String'>(m2)</Data></Cell>");

                                        SW.WriteLine("    <Cell ss:Index='9' ss:StyleID='s33'><Data ss:Type='String'>thöa</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:Index='11' ss:StyleID='s33'><Data ss:Type='String'>thöa</Data></Cell>");
                                        SW.WriteLine("   </Row>");


                                        SW.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s50'>");
                                        SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(1)</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(2)</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(3)</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(4)</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(5)</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(6)</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(7)</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(8)</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(9)</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(10)</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(11)</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>(12)</Data></Cell>");
                                        SW.WriteLine("   </Row>");
                                    }
                                    // An empty page is a full block of 33 blank rows with no note
                                    // lookup, so notes recorded for a page without parcels never
                                    // print.
                                    for (int b = 1; b <= 33; b++)
                                    {
                                        // Each blank row writes twelve cells with the same styles
                                        // and data types as a padding row, so the grid of an empty
                                        // page matches a page with parcels.
                                        SW.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                        SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='Number'></Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='String'></Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='Number'></Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s39'><Data ss:Type='Number'></Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");
                                        SW.WriteLine("   </Row>");
                                        j = j + 1;
                                    }
                                    // The closing row of an empty page is identical to the one
                                    // written after a page with parcels.
                                    SW.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                    SW.WriteLine("    <Cell ss:StyleID='s43'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s43'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s43'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s43'><Data ss:Type='String'></Data></Cell>");
                                    SW.WriteLine("    <Cell ss:StyleID='s43'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s43'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s43'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s46'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s43'/>");
                                    SW.WriteLine("    <Cell ss:StyleID='s46'/>");
                                    SW.WriteLine("   </Row>");


                                    j = 0;
                                }
                            }
                            // đóng bảng sổ mục kê

                            // update lại dữ liệu đã load của sổ mục kê trước đó
                            ParcelSplitTable.Loc_du_lieu("");

                            // Closing the Table and writing WorksheetOptions ends this volume's
                            // register sheet. This must happen before the summary sheet opens,
                            // because worksheets cannot nest.
                            SW.WriteLine("  </Table>");//đóng bảng
                            // WorksheetOptions lies in the Excel namespace, so it declares that
                            // namespace as its default and its children carry no prefix.
                            SW.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                            SW.WriteLine("   <PageSetup>");
                            // The page is landscape and centred horizontally, with margins given
                            // in inches.
                            SW.WriteLine("    <Layout x:Orientation='Landscape' x:CenterHorizontal='1'/>");
                            SW.WriteLine("    <PageMargins x:Bottom='0.8' x:Left='1' x:Right='1' x:Top='0.8'/>");
                            SW.WriteLine("   </PageSetup>");
                            SW.WriteLine("   <Unsynced/>");
                            SW.WriteLine("   <Print>");
                            SW.WriteLine("    <ValidPrinterInfo/>");
                            // This is an Excel paper-size code, and the summary sheet uses the
                            // same one.
                            SW.WriteLine("    <PaperSizeIndex>8</PaperSizeIndex>");
                            SW.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
                            SW.WriteLine("    <VerticalResolution>600</VerticalResolution>");
                            SW.WriteLine("   </Print>");
                            // Selected marks this sheet as selected when the workbook is opened.
                            // Each register sheet writes it, while the summary sheet's options
                            // leave it out.
                            SW.WriteLine("   <Selected/>");
                            // DoNotDisplayZeros shows zero values as blank cells on this sheet.
                            SW.WriteLine("   <DoNotDisplayZeros/>");
                            SW.WriteLine("   <Panes>");
                            SW.WriteLine("    <Pane>");
                            // The pane entries set only where the cursor starts when the sheet is
                            // opened; no data depends on them.
                            SW.WriteLine("     <Number>3</Number>");
                            SW.WriteLine("     <ActiveRow>85</ActiveRow>");
                            SW.WriteLine("     <ActiveCol>4</ActiveCol>");
                            SW.WriteLine("    </Pane>");
                            SW.WriteLine("   </Panes>");
                            // Object and scenario protection are off, and the Allow elements leave
                            // formatting, resizing and sorting enabled.
                            SW.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                            SW.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                            SW.WriteLine("   <AllowFormatCells/>");
                            SW.WriteLine("   <AllowSizeCols/>");
                            SW.WriteLine("   <AllowSizeRows/>");
                            SW.WriteLine("   <AllowSort/>");
                            SW.WriteLine("  </WorksheetOptions>");
                            // The register sheet of volume q ends here, with exactly one Table and
                            // one WorksheetOptions block.
                            SW.WriteLine(" </Worksheet>");
                            //Kết thúc khởi tạo trang sổ mục kê
                                double dientich = 0;
                                // dientich, ncot, dientichtong, dientichphanloai and tachtrang are
                                // each set for the current summary row or page before they are
                                // read, so these starting zeros never reach the sheet.
                                int ncot = 0;
                                double dientichtong = 0;
                                double dientichphanloai = 0;
                                int tachtrang = 0;
                                //Bắt đầu khởi tạo các trang tổng hợp sơ mục kê
                                IndexSummaryPageTable.Loc_du_lieu("QuyenSo = " + q);
                                // A volume without summary pages gets no summary sheet, so only
                                // its register sheet appears in the workbook.
                                if (IndexSummaryPageTable.So_dong > 0)
                                {
                                    //Tạo kiểu sheet
                                    SW.WriteLine(" <Worksheet ss:Name='TongHopQuyen" + q + "'>");
                                    // The summary sheet has twenty-eight columns: page, map sheet
                                    // and total area, then one column for each of the 25 uses c1
                                    // to c25. Every row on this sheet writes 28 cells, and the
                                    // last three have no style.
                                    SW.WriteLine("  <Table ss:ExpandedColumnCount='28' ss:ExpandedRowCount='1000000' x:FullColumns='1'");
                                    // Summary rows default to 17.0625 points, lower than the
                                    // register sheet's 18.9375. The title and total rows set
                                    // 20.0625 explicitly.
                                    SW.WriteLine("   x:FullRows='1' ss:StyleID='s47' ss:DefaultRowHeight='17.0625'>");
                                    // Column 1 holds the register page number, column 2 the map
                                    // sheet, and column 3, at 58.5 points, the total area of the
                                    // row.
                                    SW.WriteLine("   <Column ss:StyleID='s47' ss:AutoFitWidth='0' ss:Width='38.75'/>");
                                    SW.WriteLine("   <Column ss:StyleID='s47' ss:AutoFitWidth='0' ss:Width='38.5'/>");
                                    SW.WriteLine("   <Column ss:StyleID='s47' ss:AutoFitWidth='0' ss:Width='58.5'/>");
                                    // Span 3 covers columns 4 to 7, so Index 8 comes next.
                                    // Likewise columns 9 to 12 come before Index 13, 13 to 23
                                    // before Index 24, and the last span covers 24 and 25. Columns
                                    // 26 to 28 take the table default.
                                    SW.WriteLine("   <Column ss:StyleID='s47' ss:AutoFitWidth='0' ss:Width='41.75' ss:Span='3'/>");
                                    // Column 8 is left-aligned by s48 and columns 9 to 12 are
                                    // centred by s49. These column styles apply only where a cell
                                    // names no style of its own.
                                    SW.WriteLine("   <Column ss:Index='8' ss:StyleID='s48' ss:AutoFitWidth='0' ss:Width='41.55'/>");
                                    SW.WriteLine("   <Column ss:StyleID='s49' ss:AutoFitWidth='0' ss:Width='45.75' ss:Span='3'/>");
                                    SW.WriteLine("   <Column ss:Index='13' ss:StyleID='s47' ss:AutoFitWidth='0' ss:Width='41.55'");
                                    SW.WriteLine("    ss:Span='10'/>");
                                    SW.WriteLine("   <Column ss:Index='24' ss:StyleID='s47' ss:AutoFitWidth='0' ss:Width='40.5'");
                                    SW.WriteLine("    ss:Span='1'/>");

                                    //Bắt đầu vòng For 
                                    IndexSummaryPageTable.DefaultView.Sort = "TrangTongHop";
                                    // Each kk is one summary page, one TrangTongHop and
                                    // DoiTuongSuDung pair. It writes a full block: three title
                                    // rows, the heading rows, detail and padding rows, a closing
                                    // row, the page total row, a grand-total or filler row and a
                                    // blank separator row.
                                    for (int kk = 0; kk <= IndexSummaryPageTable.So_dong - 1; kk++)
                                    {

                                        // The three title rows are 20.0625 points high, and each
                                        // merges columns 1 to 25.
                                        SW.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                                        // MergeAcross 24 spans columns 1 to 25.
                                        SW.WriteLine("    <Cell ss:MergeAcross='24' ss:StyleID='s85'><Data ss:Type='String'>Tæng hîp c¸c trang sæ môc kª ®Êt quyÓn sè "+q+"</Data></Cell>");

                                        SW.WriteLine("   </Row>");
                                        SW.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                                        // This row shows the holder-type name of this summary
                                        // page, from Ten_DTSD.
                                        SW.WriteLine("    <Cell ss:MergeAcross='24' ss:StyleID='s50'><Data ss:Type='String'>Lo¹i ®èi t\u00ADîng sö dông dÊt: " + IndexSummaryPageTable.DefaultView[kk]["Ten_DTSD"] + "</Data></Cell>");
                                        SW.WriteLine("   </Row>");
                                        SW.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625'>");
                                        // s87 right-aligns this merged row, so the page number
                                        // ends at the right edge of column 25.
                                        SW.WriteLine("    <Cell ss:MergeAcross='24' ss:StyleID='s87'><Data ss:Type='String'>Trang tæng hîp sè:     "+ IndexSummaryPageTable.DefaultView[kk]["TrangTongHop"]+"</Data></Cell>");
                                        SW.WriteLine("   </Row>");
                                        // The heading block starts here. Columns 1 to 3 stack
                                        // their text over up to three rows, while the use heading
                                        // covers columns 4 to 25 in the first two.
                                        SW.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                        SW.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='String'>Trang</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='String'>Tê </Data></Cell>");
                                        // Column 3's heading opens with s32, open at the bottom,
                                        // and continues in an s31 cell below.
                                        SW.WriteLine("    <Cell ss:StyleID='s32'><Data ss:Type='String'>Tæng</Data></Cell>");
                                        // This heading spans columns 4 to 25 across two rows, so
                                        // the next row writes only its first three cells.
                                        SW.WriteLine("    <Cell ss:MergeAcross='21' ss:MergeDown='1' ss:StyleID='m90067786'><Data");
                                        // The Data element's attributes continue on this line; the
                                        // line break inside the tag is plain XML whitespace.
                                        SW.WriteLine("      ss:Type='String'>Môc ®Ých sö dông ®Êt</Data></Cell>");
                                        SW.WriteLine("   </Row>");
                                        // The second heading row writes only columns 1 to 3,
                                        // because the merge above also covers columns 4 to 25 of
                                        // this row.
                                        SW.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                        SW.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>sè</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s52'><Data ss:Type='String'>b¶n </Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>diÖn tÝch</Data></Cell>");
                                        SW.WriteLine("   </Row>");

                                        // Headings are filtered by volume only, so every summary
                                        // page of a volume shows the same 25 use headings, taken
                                        // from the first header row. With no header row, both the
                                        // heading row and the column-number row are left out. The
                                        // detail rows then follow the two partial heading rows
                                        // directly.
                                        IndexSummaryHeaderTable.Loc_du_lieu("QuyenSoMucKe= " + q);
                                        if (IndexSummaryHeaderTable.So_dong > 0)
                                        {
                                            // This third heading row closes columns 1 to 3 and
                                            // places the 25 use headings after them, 28 cells in
                                            // all.
                                            SW.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                            // Column 1 closes with an empty s34 cell, since its
                                            // text was written in the two rows above.
                                            SW.WriteLine("    <Cell ss:StyleID='s34'/>");
                                            // Column 2's heading ends here, below the s52 middle
                                            // cell, with a bottom border that closes its box.
                                            SW.WriteLine("    <Cell ss:StyleID='s33'><Data ss:Type='String'>®å</Data></Cell>");
                                            // This is a rich-text cell. The html namespace
                                            // declared on the Workbook element lets this ss:Data
                                            // hold bold text with a superscript 2, so that
                                            // declaration must stay while this cell is kept.
                                            SW.WriteLine("    <Cell ss:StyleID='s34'><ss:Data ss:Type='String'");
                                            SW.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                                            // m1 to m11 use s53 (bold, text format), m12 to m22
                                            // use s30, and m23 to m25 have no style. m1 sits in
                                            // sheet column 4, so m25 ends in column 28.
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m1"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m2"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m3"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m4"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m5"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m6"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m7"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m8"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m9"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m10"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s53'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m11"] + "</Data></Cell>");
                                            // From m12 on, the headings use s30, which has the
                                            // same borders and font as s53 but no text format.
                                            SW.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m12"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m13"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m14"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m15"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m16"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m17"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m18"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m19"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m20"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m21"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m22"] + "</Data></Cell>");
                                            // These three headings land in columns 26 to 28, which
                                            // carry no borders and lie outside the grid that ends
                                            // at column 25.
                                            SW.WriteLine("    <Cell><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m23"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m24"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell><Data ss:Type='String'>" + IndexSummaryHeaderTable.DefaultView[0]["m25"] + "</Data></Cell>");
                                            SW.WriteLine("   </Row>");
                                            // The column-number row writes 25 cells, numbering
                                            // columns 1 to 25, and writes none for columns 26 to
                                            // 28.
                                            SW.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                            
                                            // Numbers (1) to (3) and (14) to (25) use s54, which
                                            // has a top border, while (4) to (13) use s55, which
                                            // has none.
                                            SW.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(1)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(2)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(3)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(4)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(5)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(6)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(7)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(8)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(9)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(10)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(11)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(12)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s55'><Data ss:Type='String'>(13)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(14)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(15)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(16)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(17)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(18)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(19)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(20)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(21)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(22)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(23)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(24)</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s54'><Data ss:Type='String'>(25)</Data></Cell>");
                                            SW.WriteLine("   </Row>");
                                        }

                                        // These are the detail rows of one summary page: same
                                        // volume, same TrangTongHop and same DoiTuongSuDung, with
                                        // the last one quoted as a string literal.
                                        IndexSummaryTable.Loc_du_lieu("QuyenSo = " + q + " And TrangTongHop = " + IndexSummaryPageTable.DefaultView[kk]["TrangTongHop"] + " And DoiTuongSuDung = '" + IndexSummaryPageTable.DefaultView[kk]["DoiTuongSuDung"] + "'");
                                        // The rows come out by page, then by map sheet.
                                        IndexSummaryTable.DefaultView.Sort = "TrangSo,ToBanDo";
                                        // ncot is the number of detail rows and sets the padding
                                        // below.
                                        ncot = IndexSummaryTable.So_dong;
                                        // This reads the first detail row, so every summary page
                                        // is expected to have at least one detail row. tachtrang
                                        // comes from that row, with null read as 0, and it decides
                                        // which total rows close the page.
                                        if (!IndexSummaryTable.DefaultView[0].Row.IsNull("TachTrang"))
                                        {
                                            // tachtrang is taken from the first detail row only,
                                            // so the TachTrang values of later rows on the same
                                            // page change nothing.
                                            tachtrang = System.Convert.ToInt32(IndexSummaryTable.DefaultView[0]["TachTrang"]);
                                        }
                                        else
                                        {
                                            tachtrang = 0;
                                        }
                                        // Each ll writes one detail row, ordered by TrangSo and
                                        // then ToBanDo, and dientich is recomputed from nothing
                                        // for each row.
                                        for (int ll = 0; ll <= IndexSummaryTable.So_dong - 1; ll++)
                                        {
                                            dientich = System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c1"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c2"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c3"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c4"])
                                                + System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c5"])))));
                                            // c6 to c11 are added to the running dientich.
                                            dientich = dientich + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c6"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c7"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c8"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c9"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c10"])
                                                + System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c11"]))))));
                                            // c12 to c18 follow in the same nested form.
                                            dientich = dientich + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c12"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c13"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c14"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c15"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c16"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c17"])
                                                + System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c18"])))))));
                                            // c19 to c25 complete the sum, so dientich totals all
                                            // 25 use areas of the row, including c23 to c25,
                                            // although they print outside the bordered grid.
                                            dientich = dientich + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c19"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c20"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c21"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c22"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c23"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c24"])
                                                + System.Convert.ToDouble(IndexSummaryTable.DefaultView[ll]["c25"])))))));
                                            //hiển thị ở trong bảng tổng hợp
                                            SW.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                            // Page and map sheet are written as Number cells here,
                                            // whereas the register sheet writes parcel numbers as
                                            // text.
                                            SW.WriteLine("    <Cell ss:StyleID='s58'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["TrangSo"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s58'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["ToBanDo"] + "</Data></Cell>");
                                            // dientich is turned into text under the invariant
                                            // culture set at the top, so 15.5 is written with a
                                            // point that the Number cell can read.
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + dientich + "</Data></Cell>");
                                            // c1 to c22 fill columns 4 to 25 in order.
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c1"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c2"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c3"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c4"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c5"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c6"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c7"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c8"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c9"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c10"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c11"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c12"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c13"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c14"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c15"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c16"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c17"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c18"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c19"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c20"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c21"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s59'><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c22"] + "</Data></Cell>");
                                            // c23 to c25 go into the unstyled columns 26 to 28,
                                            // where their headings also sit.
                                            SW.WriteLine("    <Cell><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c23"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c24"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell><Data ss:Type='Number'>" + IndexSummaryTable.DefaultView[ll]["c25"] + "</Data></Cell>");
                                            SW.WriteLine("   </Row>");
                                        }
                                        // Detail rows are padded to 32 per summary page, one fewer
                                        // than the 33 on register pages. With 10 detail rows, rows
                                        // 11 to 32 are added, 22 in all. A page with 32 or more
                                        // detail rows gets no padding.
                                        if (ncot > 0 && ncot < 32)
                                        {
                                            // bb only counts the padding rows, and none of them
                                            // reads data.
                                            for (int bb = ncot + 1; bb <= 32; bb++)
                                            {
                                                // Each padding row writes 28 cells, two s58,
                                                // twenty-three s59 and three unstyled, matching a
                                                // detail row cell for cell.
                                                SW.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                                SW.WriteLine("    <Cell ss:StyleID='s58'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s58'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell ss:StyleID='s59'/>");
                                                SW.WriteLine("    <Cell/>");
                                                SW.WriteLine("    <Cell/>");
                                                SW.WriteLine("    <Cell/>");
                                                SW.WriteLine("   </Row>");
                                            }
                                        }
                                        // This closing row sits under the detail rows. s60 and s61
                                        // carry a weight-1 bottom border, and s62, used for
                                        // columns 14 to 25, has side and top borders only. 2 + 11
                                        // + 12 + 3 gives the 28 cells.
                                        SW.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                        SW.WriteLine("    <Cell ss:StyleID='s60'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s60'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s61'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s61'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s61'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s61'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s61'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s61'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s61'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s61'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s61'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s61'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s61'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s62'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s62'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s62'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s62'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s62'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s62'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s62'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s62'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s62'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s62'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s62'/>");
                                        SW.WriteLine("    <Cell ss:StyleID='s62'/>");
                                        SW.WriteLine("    <Cell/>");
                                        SW.WriteLine("    <Cell/>");
                                        SW.WriteLine("    <Cell/>");
                                        SW.WriteLine("   </Row>");

                                        // These are the page totals t1 to t25 for the same key as
                                        // the detail rows. Only the first row is read, so exactly
                                        // one is expected.
                                        IndexSummaryAreaTable.Loc_du_lieu("QuyenSo = " + q + " And TrangTongHop = " + IndexSummaryPageTable.DefaultView[kk]["TrangTongHop"] + " And DoiTuongSuDung = '" + IndexSummaryPageTable.DefaultView[kk]["DoiTuongSuDung"] + "'");
                                        // The page total is the sum of t1 to t25, added in three
                                        // groups: 1–9, 10–17 and 18–25. As with the c columns,
                                        // every t column must hold a number.
                                        dientichtong = System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t1"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t2"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t3"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t4"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t5"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t6"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t7"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t8"])
                                                + System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t9"])))))))));
                                        // t10 to t17 are added to the running page total.
                                        dientichtong = dientichtong + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t10"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t11"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t12"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t13"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t14"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t15"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t16"])
                                                + System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t17"]))))))));
                                        // t18 to t25 complete dientichtong, which then covers all
                                        // 25 use totals. With t1 100, t2 20.5 and the rest zero,
                                        // it is 120.5.
                                        dientichtong = dientichtong + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t18"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t19"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t20"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t21"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t22"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t23"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t24"])
                                                + System.Convert.ToDouble(IndexSummaryAreaTable.DefaultView[0]["t25"]))))))));
                                        //kiểm tra trang sổ mục kê có bị tách hay không
                                        sql = "Select TrangCuoi ";
                                        // The query matches rows whose TrangCuoi equals this
                                        // summary page's number, for the same volume and holder
                                        // type. Only whether any such row exists is used.
                                        sql += " from QueryDienTichTrangTongHopMucKe2 ";
                                        // Replace doubles every single quote, so a quote inside
                                        // DoiTuongSuDung cannot end the SQL string literal early.
                                        sql += " Where (QuyenSo =" + q + " And TrangCuoi =" + IndexSummaryPageTable.DefaultView[kk]["TrangTongHop"] + " And DoiTuongSuDung = '" + IndexSummaryPageTable.DefaultView[kk]["DoiTuongSuDung"].ToString().Replace("'", "''") + "')";
                                        // The table is disposed and replaced as on the register
                                        // sheet, and only the new table's row count is used.
                                        if (GenericTable!=null )
                                        {
                                            GenericTable.Dispose();
                                        }
                                        // The new table's So_dong, together with tachtrang,
                                        // chooses the label of the page total row below.
                                        GenericTable = new LIS.ExcelComponents.clXu_ly_bang("QueryDienTichTrangTongHopMucKe2", sql);
                                        //hiển thị trang tổng hợp theo từng trang sổ mục kê
                                        SW.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625' ss:StyleID='s63'>");
                                        // The total row gets the first label when no matching
                                        // TrangCuoi row exists, and always when tachtrang is 1.
                                        // When tachtrang is 0, the second label is written only
                                        // when such a row exists, and that label is the same text
                                        // the separate grand-total row uses. Both labels are
                                        // merged over columns 1 and 2.
                                        if (GenericTable.So_dong == 0)
                                        {
                                            SW.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m90067908'><Data ss:Type='String'>Céng trang</Data></Cell>");
                                        }
                                        else if (GenericTable.So_dong > 0 && tachtrang == 0)
                                        {
                                            SW.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m90067908'><Data ss:Type='String'>Tæng céng</Data></Cell>");
                                        }
                                        else if (GenericTable.So_dong > 0 && tachtrang == 1)
                                        {
                                            SW.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m90067908'><Data ss:Type='String'>Céng trang</Data></Cell>");
                                        }

                                        // The page total goes in column 3, then t1 to t25 in
                                        // columns 4 to 28, all bold with one decimal.
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + dientichtong + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t1"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t2"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t3"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t4"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t5"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t6"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t7"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t8"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t9"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t10"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t11"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t12"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t13"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t14"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t15"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t16"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t17"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t18"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t19"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t20"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t21"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t22"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t23"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t24"] + "</Data></Cell>");
                                        SW.WriteLine("    <Cell><Data ss:Type='Number'>" + IndexSummaryAreaTable.DefaultView[0]["t25"] + "</Data></Cell>");
                                        SW.WriteLine("   </Row>");
                                        // Đóng khối trang tổng hợp
                                        IndexSummaryAreaSecondTable.Loc_du_lieu("QuyenSo = " + q + " And TrangCuoi = " + IndexSummaryPageTable.DefaultView[kk]["TrangTongHop"] + " And DoiTuongSuDung = '" + IndexSummaryPageTable.DefaultView[kk]["DoiTuongSuDung"] + "'");
                                        // A separate grand-total row is written only for a page
                                        // with tachtrang 1 that has a TrangCuoi row. When
                                        // tachtrang is 0, the page total row above already carries
                                        // the grand-total label, and a filler row is written here
                                        // instead.
                                        if (IndexSummaryAreaSecondTable.So_dong > 0 && tachtrang == 1)
                                        {
                                            // The grand total is summed the same way over t1 to
                                            // t25 of the second area table, in the same three
                                            // groups.
                                            dientichphanloai = System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t1"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t2"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t3"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t4"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t5"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t6"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t7"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t8"])
                                                + System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t9"])))))))));
                                            // t10 to t17 of the second area table are added to the
                                            // grand total.
                                            dientichphanloai = dientichphanloai + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t10"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t11"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t12"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t13"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t14"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t15"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t16"])
                                                + System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t17"]))))))));
                                            // t18 to t25 complete dientichphanloai over all 25
                                            // totals of that table.
                                            dientichphanloai = dientichphanloai + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t18"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t19"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t20"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t21"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t22"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t23"])
                                                + System.Convert.ToDouble(System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t24"])
                                                + System.Convert.ToDouble(IndexSummaryAreaSecondTable.DefaultView[0]["t25"]))))))));

                                            // The grand-total row has the page total row's layout:
                                            // a label merged over columns 1 and 2, the sum in
                                            // column 3 and the 25 totals after it.
                                            SW.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625' ss:StyleID='s63'>");
                                            SW.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='m90067918'><Data ss:Type='String'>Tæng céng</Data></Cell>");
                                            // dientichphanloai is written under the invariant
                                            // culture, like the other computed sums.
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + dientichphanloai + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t1"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t2"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t3"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t4"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t5"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t6"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t7"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t8"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t9"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t10"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t11"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t12"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t13"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t14"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t15"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t16"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t17"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t18"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t19"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t20"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t21"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t22"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t23"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t24"] + "</Data></Cell>");
                                            SW.WriteLine("    <Cell><Data ss:Type='Number'>" + IndexSummaryAreaSecondTable.DefaultView[0]["t25"] + "</Data></Cell>");
                                            SW.WriteLine("   </Row>");
                                        }
                                        else
                                        {
                                            // The filler row has only a top border, closing the
                                            // grid under the total row. It is one merged cell over
                                            // columns 1 and 2, 23 cells for columns 3 to 25 and
                                            // three unstyled cells, 28 in all.
                                            SW.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625' ss:StyleID='s63'>");
                                            SW.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s89'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell ss:StyleID='s97'/>");
                                            SW.WriteLine("    <Cell/>");
                                            SW.WriteLine("    <Cell/>");
                                            SW.WriteLine("    <Cell/>");
                                            SW.WriteLine("   </Row>");
                                        }

                                        //Kết thúc khởi tạo trang tổng hợp
                                        SW.WriteLine("   <Row ss:AutoFitHeight='0'/>");
                                        // The bar steps once per summary page and drops back to 0
                                        // after 100, the same way as for register rows.
                                        if (progressBar.Value < 100)
                                        {
                                            progressBar.Value = progressBar.Value + 1;
                                        }
                                        else
                                        {
                                            progressBar.Value = 0;
                                        }
                                    }
                                    // The summary sheet closes after all its pages, inside the
                                    // volume loop, so sheets alternate between register and
                                    // summary volume by volume.
                                    SW.WriteLine("  </Table>");
                                    SW.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                                    SW.WriteLine("   <PageSetup>");
                                    SW.WriteLine("    <Layout x:Orientation='Landscape' x:CenterHorizontal='1'/>");
                                    // The 28-column summary sheet uses half-inch side margins,
                                    // against one inch on the register sheet.
                                    SW.WriteLine("    <PageMargins x:Bottom='0.8' x:Left='0.5' x:Right='0.5' x:Top='0.8'/>");
                                    SW.WriteLine("   </PageSetup>");
                                    SW.WriteLine("   <Unsynced/>");
                                    SW.WriteLine("   <Print>");
                                    SW.WriteLine("    <ValidPrinterInfo/>");
                                    SW.WriteLine("    <PaperSizeIndex>8</PaperSizeIndex>");
                                    SW.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
                                    SW.WriteLine("    <VerticalResolution>600</VerticalResolution>");
                                    SW.WriteLine("   </Print>");
                                    SW.WriteLine("   <DoNotDisplayZeros/>");
                                    // TopRowVisible and the pane entries set only the initial
                                    // scroll and cursor position.
                                    SW.WriteLine("   <TopRowVisible>72</TopRowVisible>");
                                    SW.WriteLine("   <Panes>");
                                    SW.WriteLine("    <Pane>");
                                    SW.WriteLine("     <Number>3</Number>");
                                    SW.WriteLine("     <ActiveRow>136</ActiveRow>");
                                    SW.WriteLine("     <ActiveCol>4</ActiveCol>");
                                    SW.WriteLine("    </Pane>");
                                    SW.WriteLine("   </Panes>");
                                    SW.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                                    SW.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                                    SW.WriteLine("   <AllowFormatCells/>");
                                    SW.WriteLine("   <AllowSizeCols/>");
                                    SW.WriteLine("   <AllowSizeRows/>");
                                    SW.WriteLine("   <AllowSort/>");
                                    SW.WriteLine("  </WorksheetOptions>");
                                    // The summary sheet closes here, before the next volume's
                                    // register sheet opens.
                                    SW.WriteLine(" </Worksheet>");
                                }
                            }
                        //Kết thúc khởi tạo các trang tổng hợp sơ mục kê
                    }
                    // The workbook element closes after every volume has been written. SW.Close
                    // flushes the buffer and releases the file, so the file on disk is incomplete
                    // until this point.
                    SW.WriteLine("</Workbook>");
                    SW.Close();
                }
                               
            }
            catch (Exception ex)
            {
                // The exception's message is shown, and the method then returns without
                // rethrowing, so the caller sees a normal return.
                MessageBox.Show(ex.Message);
            }           
            finally
            {
                // Restoring the culture here covers normal completion, the case with no page rows
                // and the exception path.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

    }
}
