/*
 * Builds an electronic land register for the current commune. For each owner–parcel row it stores
 * a SoDiaChinh database row, fills a Word template and saves it as .doc and .pdf, and appends a
 * 40-row parcel block to one SpreadsheetML workbook. ExportLandRegisterToExcel first writes the
 * fixed header and style XML. It then queries ChuSD joined with ThuaDat and loops over the rows in
 * map-sheet and parcel order. In each row it derives display strings from the owner, co-owner,
 * area, source and certificate columns, with the province code and form check boxes choosing the
 * wording, stores them, and then reshapes some of them for Word and Excel. Helper methods on the
 * same partial form class supply owner, area, source and land-use text, keyed by owner code or by
 * map sheet and parcel. The workbook writer stays open for the whole loop, so the footer XML
 * written after the loop must close whichever worksheet is still open.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Diagnostics;
using System.Data;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

using LIS.Components;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace LIS
{
    public partial class frmSoDiaChinhDienTu : Form
    {
        /// <summary>
        /// Runs on the calling thread and reads its inputs from form controls and from
        /// GlobalDefining.strMaXa and strMaTinh. The controls are txtSoHoSo, rdoDaNhan,
        /// rdoBaoMatNgayGCN, chkMau1, chkVoChongChung21, chkTieuNgang and commaDecimalCheck. It
        /// shares the form fields sqlQuery, ownerTable, oWord, oDoc, oMissing and progressBar with
        /// the rest of the form and returns nothing. Exceptions from the query, the type
        /// conversions or the Word calls, other than the two wrapped saves, propagate to the
        /// caller.
        /// </summary>
        private void ExportLandRegisterToExcel()
        {
            // These locals live for the whole method and are reused by every row of the loop. The
            // block at the start of the loop resets most of the per-person strings. Any value that
            // a row neither resets nor reassigns carries over from the previous parcel.
            string HoVaTen = "";
            string OngBa = "";
            string OngBa2 = "  ";
            string NamSinh = "";
            string NamMat = "";
            string SoCMND = "";
            string DiaChi = "";
            string NguoiThuNhat = "";
            string NamSinh2 = " ";
            string NamMat2 = " ";
            string SoCMND2 = " ";
            string DiaChi2 = " ";
            string HoVaTen2 = "";
            string NguoiThuHai = "";
            string TieuDe = "  ";
            string TieuDeVoChong = " ";
            string TenNguoiTiepTheo = "  ";
            string strNguoiTiepTheo = "  ";

            // Flags read from each row. GioiTinh and GioiTinhVC choose titles and ChuHo chooses
            // household wording. VoChong comes from the DongChuSuDung column and TenVC from the
            // VoChong column. dudieukiencapgiay and bgiaykhac (from DN) replace or blank the
            // certificate text. bDatSuDung is false for land types 10, 11 and 12.
            bool GioiTinh = true, ChuHo = true, TenVC = false;
            bool GioiTinhVC = true, VoChong = true, dudieukiencapgiay = true;
            bool bDatSuDung = true, bgiaykhac = true;
            // Areas parsed for each row. Double.TryParse leaves 0 when a column is empty or is not
            // a number, so a missing value prints as 0 instead of failing. DienTichVuon and
            // DienTichDCDC come from SumAreasBySharing, not from the row.
            Double DienTich = 0, DienTichTho = 0, DienTichChuaCapGiay = 0, DienTichVuon = 0, DienTichPhapLy = 0, DienTichDCDC = 0; ;
            string sBanCu = "";
            string HinhThucSuDung = "";
            string LoaiDat = "";

            string ThoiHanSuDung = "";
            string strNguon = "";
            // Holds the template path passed to Documents.Add by ref, which is why it is typed
            // object rather than string.
            object printer;

            string SoPhatHanhGCN = "";
            string SoVaoSoGCN = "";

            string QuaTrinhThayDoi = "";
            string sDiaDanh = "";
            string sHanChe = "";
            string sSoBaoMat = "";

            // Holds Ma_DTSD for the current row. The value "1" selects person wording (birth year,
            // identity card). Any other value selects organisation wording (business licence or
            // founding decision).
            string TenLoaiDat = "1";
            string strTaiLieuDoDac = "";
            string strNgayDangKy = "";
            string strNDTLNN = "";
            string strNguonLS = "";
            string strNguonLS2 = "";
            string NguonGocSuDung = "";
            // Labels for parts II and III. Every row reassigns them from the land type and the
            // province code, so these initial values only act as defaults.
            string strNguoisudungquanly = "Người sử dụng đất";
            string strQuyensudungquanly = "Quyền sử dụng đất";
            string strLoaiDon = "1";
            string strNghiaVu = "";
            string strHanCheLK = "";
            string strToDate = "";
            // strCoan feeds the tt merge field. It is assigned only when VoChong is true, so a row
            // without that flag reuses the previous row's value, and the first such row gets this
            // initial text.
            string strCoan = "2.2";
            // nHangLap counts the parcels written to the current worksheet and nFile numbers the
            // worksheets Q1, Q2 and so on. Together they split the workbook at 200 parcels per
            // sheet.
            int nHangLap = 0;
            int nFile = 1;
            int nLoaiDon = 0;
            // strNgayCap keeps only the year part of NgayCapCu and nres its integer value. Both
            // are used only to choose the template in province 68.
            string strNgayCap = "";
            int nres = 0;

            // Read once from the text box and passed through ConvertToUnicode. The same text is
            // used for every parcel as the measurement document (section 1.5 in Excel and the
            // TaiLieuDoDac merge field). The database insert reads txtSoHoSo again and converts it
            // separately.
            strTaiLieuDoDac = noteFormatter.ConvertToUnicode(txtSoHoSo.Text.Trim());

            // The output root is <startup>\<MaXa>\<MaXa>SDC. CreateDirectory also creates a
            // missing <MaXa> parent. The per-map-sheet folders for the Word output are created
            // beneath this root inside the loop.
            string path = Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + "SDC";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            // One workbook per commune; for example, MaXa 12345 gives 12345-SoDiaChinhDienTu.xls
            // in the root. The .xls file holds SpreadsheetML text, not a binary workbook.
            path = path + "\\" + LIS.Components.GlobalDefining.strMaXa + "-" + "SoDiaChinhDienTu.xls";
            // StreamWriter(path) replaces any existing file and writes UTF-8 by default. This
            // matches the XML declaration below, which names no encoding and so implies UTF-8. The
            // writer is closed only after the Workbook element is closed at the end of the method.
            StreamWriter sw = new StreamWriter(path);
            #region  So Dia Chinh Dien Tu

            // The mso-application processing instruction makes Excel open the file as a
            // spreadsheet. The namespaces declared on Workbook define the ss, o, x and html
            // prefixes used by every element written later, including the rich text in the cells.
            sw.WriteLine("<?xml version='1.0'?>");
            sw.WriteLine(" <?mso-application progid='Excel.Sheet'?>");
            sw.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
            sw.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office'");
            sw.WriteLine("  xmlns:x='urn:schemas-microsoft-com:office:excel'");
            sw.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
            sw.WriteLine("  xmlns:html='http://www.w3.org/TR/REC-html40'>");
            // Fixed document metadata repeated in every export; none of these values depends on
            // the data.
            sw.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
            sw.WriteLine("  <Author>Example Author</Author>");
            sw.WriteLine("  <LastAuthor>Example Editor</LastAuthor>");
            sw.WriteLine("  <LastPrinted>2015-09-30T07:51:22Z</LastPrinted>");
            sw.WriteLine("  <Created>2015-03-29T02:50:02Z</Created>");
            sw.WriteLine("  <LastSaved>2015-09-30T07:51:24Z</LastSaved>");
            sw.WriteLine("  <Company>Example Agency</Company>");
            sw.WriteLine("  <Version>15.00</Version>");
            sw.WriteLine(" </DocumentProperties>");
            sw.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'>");
            sw.WriteLine("  <AllowPNG/>");
            sw.WriteLine(" </OfficeDocumentSettings>");
            // Window geometry and structure protection that Excel applies when it opens the
            // workbook; also fixed.
            sw.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
            sw.WriteLine("  <WindowHeight>8850</WindowHeight>");
            sw.WriteLine(" <WindowWidth>11355</WindowWidth>");
            sw.WriteLine("  <WindowTopX>480</WindowTopX>");
            sw.WriteLine(" <WindowTopY>90</WindowTopY>");
            sw.WriteLine("    <ProtectStructure>False</ProtectStructure>");
            sw.WriteLine("    <ProtectWindows>False</ProtectWindows>");
            sw.WriteLine("   </ExcelWorkbook>");
            // Named styles that the columns and cells below reference through ss:StyleID. Cells
            // name these IDs as literal text, so renaming or removing a style means changing every
            // cell that uses it. Most section styles pair double left and right borders with thin
            // top and bottom borders, in 12 or 14 point Times New Roman, some with wrapping.
            sw.WriteLine(" <Styles> ");
            sw.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'> ");
            sw.WriteLine(" <Alignment ss:Vertical='Bottom'/> ");
            sw.WriteLine(" <Borders/> ");
            sw.WriteLine(" <Font ss:FontName='Arial'/> ");
            sw.WriteLine(" <Interior/> ");
            sw.WriteLine(" <NumberFormat/> ");
            sw.WriteLine(" <Protection/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m308660368'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m308660388'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m308660408'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m308660428'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m308660448'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m308660468'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m308659744'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m308659764'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m308659784'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m308659804'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m308659824'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m308659844'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m239579656'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m239579676'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m239579696'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m239579716'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m239579736'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m239576804'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m239576824'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m239576844'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m239576864'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m239576884'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m239576904'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='m239576924'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
            sw.WriteLine(" </Style> ");
            // s64 and s65 are the table and column defaults. s66 to s74 draw the empty change grid
            // of section VI: double borders on its outer left, right and bottom edges, thin
            // borders inside.
            sw.WriteLine(" <Style ss:ID='s64'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='s65'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='s66'> ");
            sw.WriteLine(" <Alignment ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='s67'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='s68'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='s69'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='s70'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='s71'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='s72'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='s73'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" <Style ss:ID='s74'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            sw.WriteLine(" <Borders> ");
            sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            sw.WriteLine(" </Borders> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            sw.WriteLine(" </Style> ");
            // Large bold centred wrapping style, used for the register heading at the top of each
            // parcel block.
            sw.WriteLine(" <Style ss:ID='s103'> ");
            sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Top' ss:WrapText='1'/> ");
            sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='18' ss:Bold='1'/> ");
            sw.WriteLine(" </Style> ");
            sw.WriteLine(" </Styles> ");
            // The first worksheet is named Q1. The rollover code inside the loop opens Q2, Q3 and
            // so on.
            sw.WriteLine("    <Worksheet ss:Name='Q1'> ");
            // ExpandedColumnCount 12 covers eleven content columns plus a narrow twelfth.
            // ExpandedRowCount 9999 is an upper bound that Excel checks against the rows present.
            // Each sheet holds at most 200 parcels of 40 rows, so at most 8000 rows.
            sw.WriteLine("  <Table ss:ExpandedColumnCount='12' ss:ExpandedRowCount='9999' x:FullColumns='1' ");
            sw.WriteLine("   x:FullRows='1' ss:StyleID='s64' ss:DefaultColumnWidth='40.5' ");
            sw.WriteLine("   ss:DefaultRowHeight='20.0625'> ");
            // Span='10' repeats this column definition for 10 more columns, so columns 1 to 11 use
            // s65. Column 12 is indexed explicitly and kept 5.25 wide. Every MergeAcross='10' cell
            // below therefore covers exactly columns 1 to 11.
            sw.WriteLine("   <Column ss:StyleID='s65' ss:AutoFitWidth='0' ss:Span='10'/> ");
            sw.WriteLine("   <Column ss:Index='12' ss:StyleID='s64' ss:AutoFitWidth='0' ss:Width='5.25'/> ");

            #region Doc du lieu tu co so du lieu ra CSDchinh

            // Joins owners (ChuSD a) with their parcels (ThuaDat b) on commune and owner code,
            // limited to the current commune. b.* brings in every parcel column, so columns read
            // later, such as LoaiDon, NgayCapCu, DienTichTho, MaVach or QuaTrinhThayDoi, must
            // exist in ThuaDat.
            sqlQuery = "SELECT Ho_CSD, Ten_CSD, Ma_DTSD, Nam_Sinh, NamMat, So_CMND,NGAY_CAP, CAP_TAI, NgayCapVC, CapTaiVC,  Gioi_Tinh, Dia_DanhO, Dia_Chi, [HO_TEN(V/C)], NamSinhVC, NamMatVC, CMNDVC, DiaChiVC, ";
            sqlQuery += " ChuHo, DongChuSuDung,GioiTinhDongSuDung,VoChong, SoNha,GiayPhepDKKD, So_QDTL,  CoQuanQDTL, DN, NGAY_QD, NgayCapDKKD, b.*  ";
            sqlQuery += " from ChuSD a, ThuaDat b Where a.Ma_Xa = b.Ma_Xa and a.Ma_CSD = b.Ma_CSD and b.Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            // With rdoDaNhan checked, only flagged rows are exported. Province 56 tests DaDangKy
            // and every other province tests DN. abs() makes a true value stored as either -1 or 1
            // match the same way.
            if (rdoDaNhan.Checked == true)
            {
                if (GlobalDefining.strMaTinh != "56")
                {
                    sqlQuery += " and abs(DN) = 1 ";
                }
                else
                {
                    sqlQuery += " and abs(DaDangKy) = 1 ";
                }

            }
            // Ordering by map sheet and then parcel fixes the order of the blocks in the workbook
            // and of the database inserts, so the parcels of one sheet arrive together.
            sqlQuery += " order by SH_BD, Ma_Thua ";

            // ConnectDB runs the query and leaves the result in dataProcessor.oDataSet. With no
            // table, the loop is skipped and the footer below still closes an empty Q1 sheet.
            dataProcessor.ConnectDB(sqlQuery);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                int j = 0, k;
                string HangHoa1;
                // ownerTable is a form field, so after this method it still refers to the exported
                // rows.
                ownerTable = dataProcessor.oDataSet.Tables[0];

                foreach (DataRow rowOfTable in ownerTable.Rows)
                {
                    // Counted before the rollover check, so the 201st parcel of a sheet opens a
                    // new worksheet and restarts the count at 1.
                    nHangLap++;
                    // Surname and given name are joined with one space before conversion. HoVaTen
                    // is upper-cased for display except in province 91, but the database stores it
                    // as converted.
                    HoVaTen = noteFormatter.ConvertToUnicode(rowOfTable["Ho_CSD"].ToString() + " " + rowOfTable["Ten_CSD"].ToString());
                    TenLoaiDat = rowOfTable["Ma_DTSD"].ToString().Trim();
                    // Convert.ToBoolean(string) accepts only "True" or "False" text (ignoring case
                    // and surrounding spaces), so these columns must come back as boolean values.
                    // A DBNull gives "" and throws FormatException, which ends the export.
                    GioiTinh = System.Convert.ToBoolean(rowOfTable["Gioi_Tinh"].ToString());
                    ChuHo = System.Convert.ToBoolean(rowOfTable["ChuHo"].ToString());
                    VoChong = System.Convert.ToBoolean(rowOfTable["DongChuSuDung"].ToString());
                    GioiTinhVC = System.Convert.ToBoolean(rowOfTable["GioiTinhDongSuDung"].ToString());
                    TenVC = System.Convert.ToBoolean(rowOfTable["VoChong"].ToString());

                    dudieukiencapgiay = System.Convert.ToBoolean(rowOfTable["dudieukiencapgiay"].ToString());
                    bgiaykhac = System.Convert.ToBoolean(rowOfTable["DN"].ToString());
                    // LoaiDon must be integer text here; an empty value throws. The same column is
                    // read again as text into strLoaiDon, which the ineligible-certificate branch
                    // compares with "0".
                    nLoaiDon = System.Convert.ToInt32(rowOfTable["LoaiDon"].ToString().Trim());
                    // Keeps only the text after the last slash, so a d/m/yyyy value becomes yyyy.
                    // With no slash (m is -1), or a slash as the first character (m is 0), the
                    // whole trimmed value is kept, and it later fails to parse as a year.
                    if (rowOfTable["NgayCapCu"].ToString().Trim() == "") strNgayCap = "";
                    else
                    {
                        strNgayCap = rowOfTable["NgayCapCu"].ToString().Trim();
                        int m = strNgayCap.LastIndexOf("/");
                        if (m > 0)
                        {
                            strNgayCap = strNgayCap.Substring(m + 1);
                        }
                    }

                    // Reset for each row because these locals outlive the iteration; otherwise a
                    // parcel with no co-owner would inherit the previous parcel's co-owner name,
                    // identity text and title. Spaces rather than empty strings give the Word
                    // fields something to type. Because DiaChi2 starts as " ", the later Trim()
                    // test is what detects a missing co-owner address.
                    TieuDe = " ";
                    OngBa2 = " ";
                    OngBa = " ";
                    HoVaTen2 = " ";
                    DiaChi2 = " ";
                    SoCMND = " ";
                    SoCMND2 = " ";
                    NamSinh = " ";
                    NamSinh2 = " ";
                    NamMat2 = "  ";
                    TieuDeVoChong = " ";
                    NguoiThuNhat = "";
                    NguoiThuHai = "";
                    strNguoiTiepTheo = "  ";
                    TenNguoiTiepTheo = "";

                    // Land types 10, 11 and 12 set bDatSuDung false, and the next block switches
                    // parts II and III to the management wording for the same types.
                    if (TenLoaiDat == "10" || TenLoaiDat == "11" || TenLoaiDat == "12")
                    {
                        bDatSuDung = false;
                    }
                    else
                    {
                        bDatSuDung = true;
                    }
                    // Nguoi su dung dat
                    if (TenLoaiDat == "10" || TenLoaiDat == "11" || TenLoaiDat == "12")
                    {
                        strNguoisudungquanly = "Người được Nhà nước giao quản lý đất";
                        strQuyensudungquanly = "Quyền quản lý đất";
                    }
                    else
                    {
                        strNguoisudungquanly = "Người sử dụng đất";
                        strQuyensudungquanly = "Quyền sử dụng đất";
                    }
                    // Province 91 overrides both labels with the combined use and management
                    // wording, whatever the land type.
                    if (GlobalDefining.strMaTinh == "91")
                    {
                        strNguoisudungquanly = "Người sử dụng đất/Người được Nhà nước giao quản lý đất";
                        strQuyensudungquanly = "Quyền sử dụng đất/Quyền quản lý đất";
                    }
                    // Title for the first person. A household head gets household wording, except
                    // in province 68, where only a LoaiDon other than 0 does. Everyone else gets a
                    // plain title. OngBa2 is the lower-case form used later inside the shared-use
                    // sentence.
                    if (ChuHo)
                    {
                        if (GlobalDefining.strMaTinh == "68")
                        {
                            if (nLoaiDon == 0)
                            {
                                if (GioiTinh)
                                {
                                    OngBa = "Ông";
                                    OngBa2 = "ông";
                                }
                                else
                                {
                                    OngBa = "Bà";
                                    OngBa2 = "bà";
                                }
                            }
                            else
                            {
                                if (GioiTinh)
                                {
                                    OngBa = "Hộ ông";
                                    OngBa2 = "hộ ông";
                                }
                                else
                                {
                                    OngBa = "Hộ bà";
                                    OngBa2 = "hộ bà";
                                }
                            }
                        }
                        else
                        {
                            if (GioiTinh)
                            {
                                OngBa = "Hộ ông";
                                OngBa2 = "hộ ông";
                            }
                            else
                            {
                                OngBa = "Hộ bà";
                                OngBa2 = "hộ bà";
                            }
                        }

                    }
                    else
                    {
                        if (GioiTinh)
                        {
                            OngBa = "Ông";
                            OngBa2 = "ông";
                        }
                        else
                        {
                            OngBa = "Bà";
                            OngBa2 = "bà";
                        }
                    }
                    // When Dia_DanhO matches any of three spellings of one legacy-encoded value,
                    // the address comes from Dia_Chi alone. Otherwise it is built from the house
                    // number, Dia_DanhO and the commune suffix.
                    string dd;
                    dd = rowOfTable["Dia_DanhO"].ToString().Trim();
                    if (dd == "X©m canh" || dd == "X©m Canh" || dd == "x©m canh")
                    {
                        DiaChi = noteFormatter.ConvertToUnicode(rowOfTable["Dia_Chi"].ToString().Trim()).Replace(" ái", " Ái") + " ";
                    }
                    else
                    {
                        DiaChi = dd;

                        // The house number is added in front before conversion; for example, SoNha
                        // "12" and place "X" give "12 X". Then ", " and the converted
                        // addressSuffix are appended. With no place text the address is the suffix
                        // alone. The Replace capitalises " ái" to " Ái" after a space.
                        dd = rowOfTable["SoNha"].ToString().Trim();
                        if (dd != "")
                        {
                            DiaChi = dd + " " + DiaChi;
                        }
                        DiaChi = noteFormatter.ConvertToUnicode(DiaChi);
                        if (DiaChi != "")
                        {
                            DiaChi = DiaChi + ", " + noteFormatter.ConvertToUnicode(addressSuffix.Trim()).Replace(" ái", " Ái");
                        }
                        else
                        {
                            DiaChi = noteFormatter.ConvertToUnicode(addressSuffix.Trim()).Replace(" ái", " Ái");
                        }
                    }


                    // The co-owner block runs only when HO_TEN(V/C) is non-blank. The co-owner's
                    // address comes from DiaChiVC when that column has text.
                    HoVaTen2 = noteFormatter.ConvertToUnicode(rowOfTable["HO_TEN(V/C)"].ToString().Trim());
                    if (HoVaTen2.Trim() != "")
                    {

                        if (rowOfTable["DiaChiVC"].ToString().Trim() != "")
                        {
                            DiaChi2 = noteFormatter.ConvertToUnicode(rowOfTable["DiaChiVC"].ToString().Trim()).Replace(" ái", " Ái");
                        }
                        // When DongChuSuDung (held in VoChong) is set, the co-owner's own gender
                        // chooses the title. Otherwise the co-owner is treated as the owner's
                        // spouse: the title is the opposite of the owner's gender, and
                        // TieuDeVoChong takes BuildSpousePhrase text for the shared-layout cell.
                        if (VoChong)
                        {
                            if (GioiTinhVC)
                            {
                                TieuDe = "Ông ";

                            }
                            else
                            {
                                TieuDe = "Bà ";
                            }
                        }
                        else
                        {
                            if (DiaChi2 == "" & TenVC) DiaChi2 = DiaChi;
                            if (GioiTinh)
                            {
                                TieuDe = "Bà ";
                            }
                            else
                            {
                                TieuDe = "Ông ";
                            }
                            TieuDeVoChong = BuildSpousePhrase(GioiTinh) + " ";
                        }
                    }
                    // A co-owner without an address falls back to the owner's address. With no
                    // co-owner, HoVaTen2 becomes two spaces, so later tests on it use Trim().
                    if (HoVaTen2.Trim() != "")
                    {
                        if (DiaChi2.Trim() == "") DiaChi2 = DiaChi;
                    }
                    else
                    {
                        HoVaTen2 = "  ";
                    }
                    // NguoiThuNhat collects the whole Excel text for person 2.1: title, name, then
                    // the birth year or, when there is none, the death year, then the identity
                    // text. Province 91 keeps the name's original case.
                    NguoiThuNhat = OngBa + HoVaTen.ToUpper();
                    if (GlobalDefining.strMaTinh == "91")
                    {
                        NguoiThuNhat = OngBa + HoVaTen;
                    }

                    if (rowOfTable["NAM_SINH"].ToString().Trim() != "")
                    {
                        NamSinh = ", năm sinh " + rowOfTable["NAM_SINH"].ToString().Trim();
                        NguoiThuNhat += NamSinh;
                    }
                    else
                    {
                        if (rowOfTable["NamMat"].ToString().Trim() != "")
                        {
                            NamSinh = ", năm chết " + rowOfTable["NamMat"].ToString().Trim();
                            NguoiThuNhat += NamSinh;
                        }
                    }
                    //Lay ten nguoi ke tiep
                    if (VoChong)
                    {
                        // LoadOwnerInfo is keyed by owner code. Index 0 feeds the NguoiTiepTheo
                        // merge field, index 1 the tt merge field and index 3 the 2.2 name written
                        // to Excel. Index 2 is read later for the shared-use sentence. These
                        // values change only when VoChong is true.
                        strNguoiTiepTheo = LoadOwnerInfo(rowOfTable["Ma_CSD"].ToString().Trim())[0];
                        strCoan = LoadOwnerInfo(rowOfTable["Ma_CSD"].ToString().Trim())[1];
                        TenNguoiTiepTheo = LoadOwnerInfo(rowOfTable["Ma_CSD"].ToString().Trim())[3];
                    }

                    // For land type 1 the identity card goes on a new line of NguoiThuNhat;
                    // &#13;&#10; is an escaped CR LF inside the XML cell text. With chkMau1
                    // checked, only the number is shown under a label. Otherwise the issue date
                    // and the issuing authority follow the number.
                    if (TenLoaiDat == "1")
                    {
                        if (rowOfTable["So_CMND"].ToString().Trim() != "")
                        {
                            if (chkMau1.Checked == true)
                            {
                                SoCMND = " CMND số: " + rowOfTable["So_CMND"].ToString().Trim();
                                NguoiThuNhat = NguoiThuNhat + "&#13;&#10;            Giấy tờ pháp nhân hoặc nhân thân:" + SoCMND;
                            }
                            else
                            {
                                SoCMND = "CMND số: " + rowOfTable["So_CMND"].ToString().Trim();
                                if (rowOfTable["Ngay_Cap"].ToString().Trim() != "")
                                {
                                    SoCMND = SoCMND + ", cấp ngày " + rowOfTable["Ngay_Cap"].ToString().Trim();
                                }
                                // Wording of the issuing authority. A place that is not one of the
                                // six listed city names gets the province form, four of the cities
                                // get the city form, and the two spellings of the first city get
                                // no qualifier. The comparison uses the upper-cased converted
                                // text, so differences in case still match.
                                if (rowOfTable["Cap_Tai"].ToString().Trim() != "")
                                {
                                    string s = noteFormatter.ConvertToUnicode(rowOfTable["Cap_Tai"].ToString().Trim());
                                    if (s.ToUpper() != "TP.HỒ CHÍ MINH" && s.ToUpper() != "TP. HỒ CHÍ MINH" && s.ToUpper() != "HÀ NỘI" && s.ToUpper() != "HẢI PHÒNG" && s.ToUpper() != "ĐÀ NẴNG" && s.ToUpper() != "CẦN THƠ")
                                    {
                                        s = ", tại Công an tỉnh " + s;
                                    }
                                    else
                                    {
                                        if (s.ToUpper() != "TP.HỒ CHÍ MINH" && s.ToUpper() != "TP. HỒ CHÍ MINH")
                                        {
                                            s = ", tại Công an thành phố " + s;
                                        }
                                        else
                                        {
                                            s = ", tại Công an " + s;
                                        }
                                    }
                                    SoCMND += s;
                                }
                                NguoiThuNhat = NguoiThuNhat + "&#13;&#10;" + SoCMND;
                            }
                        }
                    }
                    else
                    {
                        // Organisations: the title and year text are blanked. The identity line
                        // becomes the business licence with its date; failing that, the founding
                        // decision with its date and issuing body; failing both, spaces.
                        // NguoiThuNhat is rebuilt here, which drops the year appended above.
                        OngBa = " ";
                        NguoiThuNhat = HoVaTen;
                        if (rowOfTable["GiayPhepDKKD"].ToString().Trim() != "")
                        {
                            SoCMND = " Giấy phép đăng ký kinh doanh số: " + noteFormatter.ConvertToUnicode(rowOfTable["GiayPhepDKKD"].ToString().Trim());
                            if (rowOfTable["NgayCapDKKD"].ToString().Trim() != "")
                            {
                                SoCMND = SoCMND + " cấp ngày: " + noteFormatter.ConvertToUnicode(rowOfTable["NgayCapDKKD"].ToString().Trim());
                            }
                            NguoiThuNhat = HoVaTen.ToUpper() + ", " + SoCMND;
                        }
                        else
                        {
                            if (rowOfTable["So_QDTL"].ToString().Trim() != "")
                            {
                                SoCMND = " Quyết định thành lập số: " + noteFormatter.ConvertToUnicode(rowOfTable["So_QDTL"].ToString().Trim());
                                if (rowOfTable["NGAY_QD"].ToString().Trim() != "")
                                {
                                    SoCMND = SoCMND + " ngày: " + noteFormatter.ConvertToUnicode(rowOfTable["NGAY_QD"].ToString().Trim());
                                }
                                if (rowOfTable["CoQuanQDTL"].ToString().Trim() != "")
                                {
                                    SoCMND = SoCMND + ", cơ quan quyết định thành lập: " + noteFormatter.ConvertToUnicode(rowOfTable["CoQuanQDTL"].ToString().Trim());
                                }
                                NguoiThuNhat = HoVaTen.ToUpper() + ", " + SoCMND;
                            }
                            else
                            {
                                SoCMND = "   ";
                            }
                        }

                        OngBa = " ";
                        TieuDe = " ";
                        NamSinh = "  ";
                    }

                    // Text for person 2.2. For land type 1 it is the upper-cased name, prefixed
                    // with TieuDe unless the shared layout (chkVoChongChung21) is on, then the
                    // birth and death years when present. Other land types use the name as
                    // converted.
                    if (HoVaTen2.Trim() != "")
                    {
                        if (TenLoaiDat == "1")
                        {
                            NguoiThuHai = HoVaTen2.ToUpper();
                            if (!chkVoChongChung21.Checked) NguoiThuHai = TieuDe + HoVaTen2.ToUpper();

                            if (rowOfTable["NamSinhVC"].ToString().Trim() != "")
                            {
                                NamSinh2 = ", năm sinh " + rowOfTable["NamSinhVC"].ToString().Trim();
                                NguoiThuHai += NamSinh2;
                            }

                            if (rowOfTable["NamMatVC"].ToString().Trim() != "")
                            {
                                NamMat2 = ", năm chết " + rowOfTable["NamMatVC"].ToString().Trim();
                                NguoiThuHai += NamMat2;
                            }
                        }
                        else
                        {
                            NguoiThuHai = HoVaTen2;
                        }
                        // SoCMND2 feeds the GiayToNhanThan2 merge field. Only the spouse case with
                        // the shared layout builds labelled text (the chkMau1 label, or the number
                        // with issue date and authority), and only when NamMatVC is empty; a
                        // recorded death year gives a blank. Every other case uses the bare
                        // number. NguoiThuHai then gets the chkMau1 label form or SoCMND2.
                        if (rowOfTable["CMNDVC"].ToString().Trim() != "")
                        {
                            if (!VoChong)
                            {
                                if (chkVoChongChung21.Checked == true)
                                {
                                    if (rowOfTable["NamMatVC"].ToString().Trim() == "")
                                    {
                                        if (chkMau1.Checked == true)
                                        {
                                            SoCMND2 = "Giấy tờ pháp nhân hoặc nhân thân: CMND số: " + rowOfTable["CMNDVC"].ToString().Trim();
                                        }
                                        else
                                        {
                                            SoCMND2 = "CMND số: " + rowOfTable["CMNDVC"].ToString().Trim();
                                            if (rowOfTable["NgayCapVC"].ToString().Trim() != "")
                                            {
                                                SoCMND2 = SoCMND2 + ", cấp ngày " + rowOfTable["NgayCapVC"].ToString().Trim();
                                            }
                                            if (rowOfTable["CapTaiVC"].ToString().Trim() != "")
                                            {
                                                string s = noteFormatter.ConvertToUnicode(rowOfTable["CapTaiVC"].ToString().Trim());
                                                if (s.ToUpper() != "TP.HỒ CHÍ MINH" && s.ToUpper() != "TP. HỒ CHÍ MINH" && s.ToUpper() != "HÀ NỘI" && s.ToUpper() != "HẢI PHÒNG" && s.ToUpper() != "ĐÀ NẴNG" && s.ToUpper() != "CẦN THƠ")
                                                {
                                                    s = ", tại Công an tỉnh " + s;
                                                }
                                                else
                                                {
                                                    if (s.ToUpper() != "TP.HỒ CHÍ MINH" && s.ToUpper() != "TP. HỒ CHÍ MINH")
                                                    {
                                                        s = ", tại Công an thành phố " + s;
                                                    }
                                                    else
                                                    {
                                                        s = ", tại Công an " + s;
                                                    }
                                                }
                                                SoCMND2 += s;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        SoCMND2 = " ";
                                    }
                                }
                                else
                                {
                                    SoCMND2 = " CMND số: " + rowOfTable["CMNDVC"].ToString().Trim();
                                }

                            }
                            else
                            {
                                SoCMND2 = " CMND số: " + rowOfTable["CMNDVC"].ToString().Trim();
                            }
                            if (chkMau1.Checked == true)
                            {
                                NguoiThuHai = NguoiThuHai + "&#13;&#10;            Giấy tờ pháp nhân hoặc nhân thân: CMND số: " + rowOfTable["CMNDVC"].ToString().Trim();
                            }
                            else
                            {
                                NguoiThuHai = NguoiThuHai + "&#13;&#10;" + SoCMND2;
                            }
                        }
                        else
                        {
                            // Without a co-owner card number, the shared layout still prints an
                            // empty label for a living co-owner and a blank for one with a death
                            // year. Without the shared layout, SoCMND2 keeps its single-space
                            // reset value.
                            if (chkVoChongChung21.Checked == true)
                            {
                                if (rowOfTable["NamMatVC"].ToString().Trim() == "")
                                {
                                    if (chkMau1.Checked == true)
                                    {
                                        SoCMND2 = "Giấy tờ pháp nhân hoặc nhân thân: ";
                                    }
                                    else
                                    {
                                        SoCMND2 = "CMND số: ";
                                    }
                                }
                                else
                                {
                                    SoCMND2 = " ";
                                }
                            }
                        }
                    }

                    // Raw area columns; a failed parse leaves 0. DienTichPhapLy is not rounded.
                    // When it is non-zero it replaces DienTich for Word and Excel, but only after
                    // the database insert, which copies the Dien_Tich column directly.
                    Double.TryParse(rowOfTable["Dien_Tich"].ToString(), out DienTich);
                    Double.TryParse(rowOfTable["DienTichTho"].ToString(), out DienTichTho);
                    Double.TryParse(rowOfTable["DienTichChuaCapGiay"].ToString(), out DienTichChuaCapGiay);
                    Double.TryParse(rowOfTable["DienTichPhapLy"].ToString(), out DienTichPhapLy);
                    // Index 0 is used below as the shared area and index 1 as the separate area of
                    // the usage sentence. The helper is called once for each index with the same
                    // map sheet and parcel.
                    DienTichVuon = SumAreasBySharing(rowOfTable["SH_BD"].ToString(), rowOfTable["Ma_Thua"].ToString())[0];
                    DienTichDCDC = SumAreasBySharing(rowOfTable["SH_BD"].ToString(), rowOfTable["Ma_Thua"].ToString())[1];
                    // Rounded to one decimal; for example, 123.46 becomes 123.5. Math.Round rounds
                    // exact midpoints to the even digit.
                    DienTich = System.Math.Round(DienTich, 1);
                    DienTichTho = System.Math.Round(DienTichTho, 1);
                    DienTichChuaCapGiay = System.Math.Round(DienTichChuaCapGiay, 1);

                    // Certificate serial and register number. A stored "0" means none and is
                    // blanked two steps below, so a zero is neither stored nor printed.
                    SoPhatHanhGCN = noteFormatter.ConvertToUnicode(rowOfTable["SoPhatHanhGCN"].ToString().Trim());
                    SoVaoSoGCN = noteFormatter.ConvertToUnicode(rowOfTable["SoGCN"].ToString().Trim());
                    strLoaiDon = rowOfTable["LoaiDon"].ToString().Trim();
                    strToDate = rowOfTable["NgayVaoSoDiaChinh"].ToString().Trim();
                    // The register-entry date is NgayVaoSoDiaChinh, or NgayCapGCN when
                    // rdoBaoMatNgayGCN is checked. An empty result prints as "-/- ".
                    if (rdoBaoMatNgayGCN.Checked)
                    {
                        strToDate = rowOfTable["NgayCapGCN"].ToString().Trim();
                    }
                    strNguonLS = rowOfTable["NguonGocDatO"].ToString().Trim();
                    strNguonLS2 = rowOfTable["NguonGocTat2"].ToString().Trim();

                    if (strToDate == "") strToDate = "-/- ";
                    // The first-registration date comes from NgayCapCu in province 89 and from
                    // NgayDangKyLanDau elsewhere. An empty value becomes "-/-".
                    if (GlobalDefining.strMaTinh == "89")
                    {
                        strNgayDangKy = rowOfTable["NgayCapCu"].ToString().Trim();
                    }
                    else
                    {
                        strNgayDangKy = rowOfTable["NgayDangKyLanDau"].ToString().Trim();
                    }
                    if (strNgayDangKy == "") strNgayDangKy = "-/-";
                    if (SoPhatHanhGCN == "0") SoPhatHanhGCN = "";
                    if (SoVaoSoGCN == "0") SoVaoSoGCN = "";

                    // Usage-form sentence. With a shared area above 0, for example 50 shared and
                    // 100 separate, it reads "50<unit> sử dụng chung, 100<unit> sử dụng riêng.".
                    // With commaDecimalCheck the decimal point becomes a comma, which assumes
                    // ToString produced a dot. A shared area of 0 or less gives the separate-use
                    // sentence.
                    if (DienTichVuon > 0)
                    {
                        if (!commaDecimalCheck.Checked)
                        {
                            HinhThucSuDung = DienTichVuon.ToString() + areaUnit + " sử dụng chung, " + DienTichDCDC.ToString() + areaUnit + " sử dụng riêng.";
                        }
                        else
                        {
                            HinhThucSuDung = DienTichVuon.ToString().Replace(".", ",") + areaUnit + " sử dụng chung, " + DienTichDCDC.ToString().Replace(".", ",") + areaUnit + " sử dụng riêng.";
                        }

                        // No separate area means the parcel is wholly shared. When VoChong is set
                        // and LoadOwnerInfo index 2 has text, the sentence instead names the
                        // shared area, the owner's lower-case title and upper-cased name, then
                        // that text, and ends with a period.
                        if (DienTichDCDC == 0)
                        {
                            HinhThucSuDung = "Sử dụng chung.";
                            if (VoChong)
                            {
                                HangHoa1 = LoadOwnerInfo(rowOfTable["Ma_CSD"].ToString().Trim())[2];
                                if (HangHoa1 != "")
                                {
                                    if (!commaDecimalCheck.Checked)
                                    {
                                        HinhThucSuDung = DienTichVuon.ToString() ;
                                    }
                                    else
                                    {
                                        HinhThucSuDung = DienTichVuon.ToString().Replace(".", ",");
                                    }
                                    HinhThucSuDung = HinhThucSuDung + areaUnit + " sử dụng chung của ";
                                    HinhThucSuDung = HinhThucSuDung + OngBa2 + HoVaTen.ToUpper();
                                    HinhThucSuDung = HinhThucSuDung + ", " + HangHoa1+".";
                                }
                            }
                        }
                    }
                    else
                    {
                        HinhThucSuDung = "Sử dụng riêng.";
                    }
                    // Thoi han su dung
                    ThoiHanSuDung = BuildLandUseDescription(rowOfTable["SH_BD"].ToString().Trim(), rowOfTable["Ma_Thua"].ToString().Trim());
                    // LoadSourceLabels index 0 is the source text stored in the database and typed
                    // into the NguonGoc merge field. Index 1 is the wording shown under 3.4 in
                    // Excel.
                    strNguon = LoadSourceLabels(rowOfTable["SH_BD"].ToString().Trim(), rowOfTable["Ma_Thua"].ToString().Trim())[0];
                    NguonGocSuDung = LoadSourceLabels(rowOfTable["SH_BD"].ToString().Trim(), rowOfTable["Ma_Thua"].ToString().Trim())[1];
                    // Parcels not eligible for a certificate. For used land (not types 10 to 12)
                    // with LoaiDon "0", the term and register number get fixed texts, and the
                    // source is rebuilt from NguonGoc plus LoadSourceCodes, with comma decimals
                    // when checked. Ineligible managed land gets blanks. Ineligible used land with
                    // another LoaiDon keeps the values computed above.
                    if (!dudieukiencapgiay)
                    {
                        if (bDatSuDung)
                        {
                            if (strLoaiDon == "0")
                            {
                                ThoiHanSuDung = "Tạm sử dụng";
                                SoVaoSoGCN = "Không đủ điều kiện cấp GCN";
                                if (!commaDecimalCheck.Checked)
                                {
                                    strNguon = noteFormatter.ConvertToUnicode(rowOfTable["NguonGoc"].ToString().Trim()) + LoadSourceCodes(rowOfTable["SH_BD"].ToString().Trim(), rowOfTable["Ma_Thua"].ToString().Trim())[0];
                                    NguonGocSuDung = noteFormatter.ConvertToUnicode(rowOfTable["NguonGoc"].ToString().Trim()) + LoadSourceCodes(rowOfTable["SH_BD"].ToString().Trim(), rowOfTable["Ma_Thua"].ToString().Trim())[1];
                                }
                                else
                                {
                                    strNguon = ToCommaDecimals(noteFormatter.ConvertToUnicode(rowOfTable["NguonGoc"].ToString().Trim())) + LoadSourceCodes(rowOfTable["SH_BD"].ToString().Trim(), rowOfTable["Ma_Thua"].ToString().Trim())[0];
                                    NguonGocSuDung = ToCommaDecimals(noteFormatter.ConvertToUnicode(rowOfTable["NguonGoc"].ToString().Trim())) + LoadSourceCodes(rowOfTable["SH_BD"].ToString().Trim(), rowOfTable["Ma_Thua"].ToString().Trim())[1];

                                }
                            }
                        }
                        else
                        {
                            ThoiHanSuDung = " ";
                            SoVaoSoGCN = " ";

                        }

                    }
                    // When the DN flag is false, source, term and register number are blanked.
                    // This runs after the eligibility block, so it overrides what that block set.
                    if (!bgiaykhac)
                    {
                        strNguon = "   "; NguonGocSuDung = "";
                        ThoiHanSuDung = "  "; SoVaoSoGCN = "  ";

                    }
                    // Land-use summary for 3.2 and the MDSuDung field. Only the database copy has
                    // areaUnit rewritten to " m2".
                    LoaiDat = LoadLandUseSummary(rowOfTable["SH_BD"].ToString().Trim(), rowOfTable["Ma_Thua"].ToString().Trim());
                    
                    QuaTrinhThayDoi = noteFormatter.ConvertToUnicode(rowOfTable["QuaTrinhThayDoi"].ToString());
                    // The parcel address is Dia_Danh plus the commune suffix, except in province
                    // 92, which uses Dia_Danh alone.
                    if (GlobalDefining.strMaTinh != "92")
                    {
                        sDiaDanh = noteFormatter.ConvertToUnicode(rowOfTable["Dia_Danh"].ToString().Trim() + ", " + addressSuffix.Trim()).Replace(" ái", " Ái");
                    }
                    else
                    {
                        sDiaDanh = noteFormatter.ConvertToUnicode(rowOfTable["Dia_Danh"].ToString().Trim());
                    }
                    // Use-restriction text, with comma decimals when checked. With chkTieuNgang, a
                    // non-empty value gets areaUnit appended. The database stores the raw
                    // HanCheQSDD column instead.
                    sHanChe = noteFormatter.ConvertToUnicode(rowOfTable["HanCheQSDD"].ToString().Trim());
                    if (commaDecimalCheck.Checked == true)
                    {
                        sHanChe = ToCommaDecimals(sHanChe);
                    }
                    if (chkTieuNgang.Checked == true)
                    {
                        if (sHanChe != "")
                        {
                            sHanChe = sHanChe + areaUnit;
                        }
                    }

                    // Dossier number for 5.5 and the SoHoSo field: SoHoSoGoc if present, else the
                    // trailing number that ExtractTrailingNumber takes from MaVach, else a space.
                    if (rowOfTable["SoHoSoGoc"].ToString().Trim() != "")
                    {
                        sSoBaoMat = rowOfTable["SoHoSoGoc"].ToString().Trim();
                    }
                    else
                    {
                        if (rowOfTable["MaVach"].ToString().Trim() != "")
                        {
                            sSoBaoMat = ExtractTrailingNumber(rowOfTable["MaVach"].ToString().Trim());
                        }
                        else
                        {
                            sSoBaoMat = " ";
                        }
                    }

                    // Cleared for every row because they are assigned only when their columns have
                    // text. Empty values print as "-/-" later.
                    strNghiaVu = "";
                    strHanCheLK = "";
                    if (rowOfTable["NghiaVuTaiChinh"].ToString().Trim() != "")
                    {
                        strNghiaVu = noteFormatter.ConvertToUnicode(rowOfTable["NghiaVuTaiChinh"].ToString().Trim());
                    }
                    if (rowOfTable["HanCheQSDThuaLienKe"].ToString().Trim() != "")
                    {
                        strHanCheLK = noteFormatter.ConvertToUnicode(rowOfTable["HanCheQSDThuaLienKe"].ToString().Trim());
                    }
                    // Source-document text comes from GiayToVeNguonGoc. Province 72 uses
                    // SoPhatHanhCu instead when there is no certificate serial, and province 95
                    // always uses it.
                    strNDTLNN = noteFormatter.ConvertToUnicode(rowOfTable["GiayToVeNguonGoc"].ToString().Trim());
                    if (GlobalDefining.strMaTinh == "72")
                    {
                        if (SoPhatHanhGCN == "") strNDTLNN = noteFormatter.ConvertToUnicode(rowOfTable["SoPhatHanhCu"].ToString().Trim());
                    }
                    if (GlobalDefining.strMaTinh == "95")
                    {
                        strNDTLNN = noteFormatter.ConvertToUnicode(rowOfTable["SoPhatHanhCu"].ToString().Trim());
                    }
                    DateTime dt = DateTime.Now;
                    string msDate = dt.Year + "-" + dt.Month + "-" + dt.Day;
                    // Base name for the per-parcel files, <MaXa>-<SH_BD>-<Ma_Thua>, for example
                    // 12345-3-57. The .doc and the .pdf take this name inside a folder per map
                    // sheet, <root>\<MaXa>-<SH_BD>.
                    sBanCu = LIS.Components.GlobalDefining.strMaXa + "-" + rowOfTable["SH_BD"].ToString() + "-" + rowOfTable["Ma_Thua"].ToString();
                    
                    string tPath = Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + "SDC\\" + LIS.Components.GlobalDefining.strMaXa + "-" + rowOfTable["SH_BD"].ToString().Trim();
                    string strTrich, strDuongdan;
                    // strTrich and the relative strDuongdan go into the fileName and filePath
                    // columns of the register row. They are computed before the PDF exists, so the
                    // row names the file even if the export below fails.
                    strTrich = sBanCu + ".pdf";
                    strDuongdan = LIS.Components.GlobalDefining.strMaXa + "SDC\\" + LIS.Components.GlobalDefining.strMaXa + "-" + rowOfTable["SH_BD"].ToString().Trim() + "\\" + strTrich;

                    if (!Directory.Exists(tPath))
                    {
                        Directory.CreateDirectory(tPath);
                    }
                    #region save vao database sodiachinhdientu

                    // The value list is positional: 34 columns, each matched by one appended value
                    // in the same order, so adding or moving a column means editing both lists.
                    // Text values have their single quotes doubled, and empty ones become null.
                    sqlQuery = "Insert into SoDiaChinh(MSXa, MSChuSD, SoToBanDo, SoThua, diaChiThuaDat, dienTich, dienTichDatO, dienTich2, hinhThucSuDung, loaiDat";
                    sqlQuery += ", thoiHanSuDung,  nguonGocSuDung, maNguonGocSuDung, hanCheSuDung , MDSuDung, DuDieuKienCapGiay  ";
                    sqlQuery += ", OngBa, HoTen, NamSinh,  SoCMND, DiaChi, OngBa2, HoTen2, NamSinh2,  SoCMND2,  DiaChi2, SoPhatHanhGCN, SoVaoSoGCN ";
                    sqlQuery += ", QuaTrinhThayDoi, GiayToVeNguonGoc, NghiaVuTaiChinh, taiLieuDoDacSuDung, fileName,  filePath)  ";
                    sqlQuery += "Values('" + LIS.Components.GlobalDefining.strMaXa + "', '" + rowOfTable["Ma_CSD"].ToString().Replace("'", "''") + "'";
                    // Map sheet and parcel are appended without quotes or a null case, so both
                    // must be non-empty numeric text.
                    sqlQuery = sqlQuery + ", " + rowOfTable["SH_BD"].ToString();
                    sqlQuery = sqlQuery + ", " + rowOfTable["Ma_Thua"].ToString();
                    if (rowOfTable["Dia_Danh"].ToString() != "")
                    {
                        sqlQuery = sqlQuery + ", '" + noteFormatter.ConvertToUnicode(rowOfTable["Dia_Danh"].ToString()).Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";

                    // The area columns are copied from the row text, not from the parsed doubles,
                    // so the database keeps unrounded values. Empty text becomes null.
                    if (rowOfTable["Dien_Tich"].ToString() != "")
                    {
                        sqlQuery = sqlQuery + ", " + rowOfTable["Dien_Tich"].ToString() ;
                    }
                    else sqlQuery += ", null ";
                    if (rowOfTable["DienTichTho"].ToString() != "")
                    {
                        sqlQuery = sqlQuery + ", " + rowOfTable["DienTichTho"].ToString() ;
                    }
                    else sqlQuery += ", null ";
                    if (rowOfTable["DienTich2"].ToString() != "")
                    {
                        sqlQuery = sqlQuery + ", " + rowOfTable["DienTich2"].ToString();
                    }
                    else sqlQuery += ", null ";
                    if (HinhThucSuDung != "")
                    {
                        sqlQuery = sqlQuery + ", '" + HinhThucSuDung.Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    // The database copy of the land-use summary has areaUnit replaced by " m2".
                    // The Word and Excel copies keep areaUnit.
                    if (LoaiDat != "")
                    {
                        sqlQuery = sqlQuery + ", '" + LoaiDat.Replace(areaUnit, " m2").Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (ThoiHanSuDung.Trim() != "")
                    {
                        sqlQuery = sqlQuery + ", '" + ThoiHanSuDung.Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (strNguon.Trim() != "")
                    {
                        sqlQuery = sqlQuery + ", '" + strNguon.Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (rowOfTable["NguonGocTat"].ToString() != "")
                    {
                        sqlQuery = sqlQuery + ", '" + rowOfTable["NguonGocTat"].ToString().Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (rowOfTable["HanCheQSDD"].ToString() != "")
                    {
                        sqlQuery = sqlQuery + ", '" + noteFormatter.ConvertToUnicode(rowOfTable["HanCheQSDD"].ToString()).Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (rowOfTable["Ma_MDSD"].ToString() != "")
                    {
                        sqlQuery = sqlQuery + ", '" + rowOfTable["Ma_MDSD"].ToString().Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    // The eligibility flag is written as a bare True or False literal.
                    if (dudieukiencapgiay)
                    {
                        sqlQuery += ", True";
                    }
                    else sqlQuery += ", False ";
                    if (OngBa != "")
                    {
                        sqlQuery = sqlQuery + ", '" + OngBa + "'";
                    }
                    else sqlQuery += ", null ";
                    if (HoVaTen != "")
                    {
                        sqlQuery = sqlQuery + ", '" + HoVaTen.Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (NamSinh != "")
                    {
                        sqlQuery = sqlQuery + ", '" + NamSinh.Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (rowOfTable["So_CMND"].ToString() != "")
                    {
                        sqlQuery = sqlQuery + ", '" + rowOfTable["So_CMND"].ToString().Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (DiaChi != "")
                    {
                        sqlQuery = sqlQuery + ", '" + DiaChi.Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    // The OngBa2 column receives TieuDe, the co-owner's title. OngBa and TieuDe
                    // are not quote-escaped; they only ever hold fixed titles or spaces.
                    if (TieuDe != "")
                    {
                        sqlQuery = sqlQuery + ", '" + TieuDe + "'";
                    }
                    else sqlQuery += ", null ";
                    if (HoVaTen2 != "")
                    {
                        sqlQuery = sqlQuery + ", '" + HoVaTen2.Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (NamSinh2 != "")
                    {
                        sqlQuery = sqlQuery + ", '" + NamSinh2.Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (rowOfTable["CMNDVC"].ToString() != "")
                    {
                        sqlQuery = sqlQuery + ", '" + rowOfTable["CMNDVC"].ToString().Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (DiaChi2 != "")
                    {
                        sqlQuery = sqlQuery + ", '" + DiaChi2.Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (SoPhatHanhGCN != "")
                    {
                        sqlQuery = sqlQuery + ", '" + SoPhatHanhGCN.Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (SoVaoSoGCN != "")
                    {
                        sqlQuery = sqlQuery + ", '" + SoVaoSoGCN.Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (QuaTrinhThayDoi != "")
                    {
                        sqlQuery = sqlQuery + ", '" + QuaTrinhThayDoi.Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (strNDTLNN != "")
                    {
                        sqlQuery = sqlQuery + ", '" + strNDTLNN.Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (strNghiaVu != "")
                    {
                        sqlQuery = sqlQuery + ", '" + strNghiaVu.Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    if (txtSoHoSo.Text.Trim() != "")
                    {
                        sqlQuery = sqlQuery + ", '" + noteFormatter.ConvertToUnicode(txtSoHoSo.Text.Trim()).Replace("'", "''") + "'";
                    }
                    else sqlQuery += ", null ";
                    // Ends with the file name and relative path. Neither is quote-escaped, so
                    // MaXa, SH_BD and Ma_Thua must contain no apostrophe.
                    sqlQuery = sqlQuery + ", '" + strTrich + "','" + strDuongdan + "')";
                    // DoSQL's result is kept in b but not checked, so the Word and Excel output
                    // for this parcel follows whether or not the row was stored.
                    bool b = dataProcessor.DoSQL(sqlQuery);
                    int nsoCap = 0;
                    // The register number is reformatted for print only after the insert. For an
                    // eligible parcel with a non-zero numeric value, it is zero-padded to five
                    // digits and NoiCapGCN is put in front: 123 becomes <NoiCapGCN>00123, and
                    // 123456 stays six digits. A zero or non-numeric value is blanked. Ineligible
                    // rows keep their text.
                    int.TryParse(SoVaoSoGCN, out nsoCap);
                    if (dudieukiencapgiay)
                    {
                        if (nsoCap != 0)
                        {
                            SoVaoSoGCN = string.Format("{0:00000}", nsoCap);
                            SoVaoSoGCN = rowOfTable["NoiCapGCN"].ToString() + SoVaoSoGCN;
                        }
                        else
                        {
                            SoVaoSoGCN = "";
                        }

                    }
                    #endregion

                    j++;
                    #region Bang Excel
                    // Province 91 blanks the year values that Word merge fields use. The Excel
                    // text still shows the years through NguoiThuNhat and NguoiThuHai.
                    if (GlobalDefining.strMaTinh == "91")
                    {
                        NamSinh = "    "; NamSinh2 = "    ";
                        NamMat = "   "; NamMat2 = "   ";
                    }

                    // Placeholders so that every Word merge field and Excel entry gets non-empty
                    // text: spaces for names and numbers, "-/-" for documents, restrictions and
                    // obligations. A source that is only a semicolon counts as empty.
                    if (SoCMND == "") SoCMND = "    ";
                    if (sSoBaoMat == "") sSoBaoMat = "   ";
                    if (strNDTLNN == "") strNDTLNN = "-/-";
                    if (sHanChe == "") sHanChe = "-/-";
                    if (SoPhatHanhGCN == "") SoPhatHanhGCN = "                            ";
                    if (SoVaoSoGCN == "") SoVaoSoGCN = "   ";
                    if (HoVaTen2 == "") HoVaTen2 = "   ";
                    if (strCoan == "") strCoan = "   ";
                    if (ThoiHanSuDung == "") ThoiHanSuDung = "  ";
                    if (strNguon.Trim() == ";") strNguon = "    ";
                    if (strNguon == "") strNguon = "    ";
                    if (LoaiDat == "") LoaiDat = "  ";
                    if (strNghiaVu == "") strNghiaVu = "-/-";
                    if (strHanCheLK == "") strHanCheLK = "-/-";
                    // Without chkMau1, the co-owner address gains its label here; the database
                    // insert above stored it without one.
                    if (HoVaTen2.Trim() != "")
                    {
                        if (chkMau1.Checked == false) DiaChi2 = "Địa chỉ: " + DiaChi2;
                    }
                    // From here on, a non-zero legal area is the one shown in Word and Excel.
                    if (DienTichPhapLy != 0) DienTich = DienTichPhapLy;
                    // Snapshot of the Word processes already running before this parcel starts its
                    // own instance. The cleanup below kills only processes that are not in this
                    // list.
                    System.Diagnostics.Process[] wordTruoc = System.Diagnostics.Process.GetProcessesByName("winword");
                    // Starts a new hidden Word instance for each parcel. oWord, oDoc, oMissing and
                    // missing are form fields.
                    oWord = new Microsoft.Office.Interop.Word.Application();
                    oDoc = null;
                    oWord.Visible = false;
                    oDoc = oWord.Documents.Add(ref oMissing, ref oMissing, ref oMissing, ref oMissing);
                    // Template choice. With VoChong set, the template is 2 when a co-owner name
                    // exists and 3 otherwise. Without it, the separate layout uses 2. The shared
                    // layout uses 012 (019 in province 91), unless chkMau1 is checked; then 11 is
                    // used when there is no co-owner and 01 when there is one, subject to the
                    // province 68 rule.
                    if (!VoChong)
                    {
                        if (chkVoChongChung21.Checked == true)
                        {
                            if (chkMau1.Checked == true)
                            {
                                if (HoVaTen2.Trim() != "")
                                {
                                    if (GlobalDefining.strMaTinh == "68")
                                    {

                                        // Province 68 with LoaiDon 1 looks at the old issue year.
                                        // A year above 2008 uses 01. A year of 2008 or earlier, a
                                        // year that does not parse (TryParse leaves 0), or no date
                                        // at all uses 11.
                                        if (nLoaiDon == 1)
                                        {
                                            if (strNgayCap != "")
                                            {
                                                nres = 0;
                                                int.TryParse(strNgayCap, out nres);
                                                if (nres > 2008)
                                                {
                                                    printer = Application.StartupPath + "\\Template\\SoDiaChinh01.dot";
                                                    oDoc = oWord.Documents.Add(ref printer, ref oMissing, ref oMissing, ref oMissing);
                                                }
                                                else
                                                {
                                                    printer = Application.StartupPath + "\\Template\\SoDiaChinh11.dot";
                                                    oDoc = oWord.Documents.Add(ref printer, ref oMissing, ref oMissing, ref oMissing);
                                                }
                                            }
                                            else
                                            {
                                                printer = Application.StartupPath + "\\Template\\SoDiaChinh11.dot";
                                                oDoc = oWord.Documents.Add(ref printer, ref oMissing, ref oMissing, ref oMissing);
                                            }
                                        }
                                        else
                                        {
                                            printer = Application.StartupPath + "\\Template\\SoDiaChinh01.dot";
                                            oDoc = oWord.Documents.Add(ref printer, ref oMissing, ref oMissing, ref oMissing);
                                        }
                                    }
                                    else
                                    {
                                        printer = Application.StartupPath + "\\Template\\SoDiaChinh01.dot";
                                        oDoc = oWord.Documents.Add(ref printer, ref oMissing, ref oMissing, ref oMissing);
                                    }
                                }
                                else
                                {
                                    printer = Application.StartupPath + "\\Template\\SoDiaChinh11.dot";
                                    oDoc = oWord.Documents.Add(ref printer, ref oMissing, ref oMissing, ref oMissing);
                                }
                            }
                            else
                            {
                                if (GlobalDefining.strMaTinh != "91")
                                {
                                    printer = Application.StartupPath + "\\Template\\SoDiaChinh012.dot";
                                }
                                else
                                {
                                    printer = Application.StartupPath + "\\Template\\SoDiaChinh019.dot";
                                }

                                oDoc = oWord.Documents.Add(ref printer, ref oMissing, ref oMissing, ref oMissing);
                            }


                        }
                        else
                        {
                            printer = Application.StartupPath + "\\Template\\SoDiaChinh2.dot";
                            oDoc = oWord.Documents.Add(ref printer, ref oMissing, ref oMissing, ref oMissing);
                        }
                    }
                    else
                    {
                        if (HoVaTen2.Trim() != "")
                        {
                            printer = Application.StartupPath + "\\Template\\SoDiaChinh2.dot";
                            oDoc = oWord.Documents.Add(ref printer, ref oMissing, ref oMissing, ref oMissing);
                        }
                        else
                        {
                            printer = Application.StartupPath + "\\Template\\SoDiaChinh3.dot";
                            oDoc = oWord.Documents.Add(ref printer, ref oMissing, ref oMissing, ref oMissing);
                        }
                    }
                    k = 0;

                    // Fills MERGEFIELD fields by selecting each one and typing over it, so they
                    // become plain text in the saved document. Names are matched exactly and with
                    // case, and a field whose name matches no branch is left as it is.
                    foreach (Microsoft.Office.Interop.Word.Field field in oDoc.Fields)
                    {
                        k++;
                        // field.Code gives the field's code text, such as the MERGEFIELD
                        // instruction, not its displayed result.
                        Microsoft.Office.Interop.Word.Range rngFieldCode = field.Code;
                        String fieldText = rngFieldCode.Text;
                        // ONLY GETTING MERGEFIELD    
                        if (fieldText.StartsWith(" MERGEFIELD"))
                        {

                            // THE TEXT COMES IN THE FORMAT OF 
                            // MERGEFIELD  MyFieldName  \\* MERGEFORMAT        
                            Int32 endMerge = fieldText.IndexOf("\\");
                            string fieldValue;
                            // " MERGEFIELD" is 11 characters long, so the name lies between index
                            // 11 and the first backslash of the switch; " MERGEFIELD  HoVaTen  \*
                            // MERGEFORMAT " gives "HoVaTen" after Trim. Each field code must
                            // contain a backslash switch; otherwise the length is negative and
                            // Substring throws.
                            fieldValue = fieldText.Substring(11, endMerge - 11);

                            fieldValue = fieldValue.Trim();
                            if (fieldValue == "NguoiSuDungQuanLy")
                            {
                                // Select followed by TypeText replaces the selected field with the
                                // given text through oWord's single Selection.
                                field.Select();
                                oWord.Selection.TypeText(strNguoisudungquanly);
                            }
                            if (fieldValue == "QuyenSuDungQuanLy")
                            {
                                field.Select();
                                oWord.Selection.TypeText(strQuyensudungquanly);
                            }

                            if (fieldValue == "OngBa")
                            {
                                field.Select();
                                oWord.Selection.TypeText(OngBa);
                            }
                            // Names are upper-cased except in province 91, the same rule as for
                            // the Excel text.
                            if (fieldValue == "HoVaTen")
                            {
                                field.Select();
                                if (GlobalDefining.strMaTinh != "91")
                                {
                                    oWord.Selection.TypeText(HoVaTen.ToUpper());
                                }
                                else
                                {
                                    oWord.Selection.TypeText(HoVaTen);
                                }

                            }
                            if (fieldValue == "NamSinh")
                            {
                                field.Select();
                                oWord.Selection.TypeText(NamSinh);
                            }
                            if (fieldValue == "GiayToNhanThan")
                            {
                                field.Select();
                                oWord.Selection.TypeText(SoCMND);
                            }
                            if (fieldValue == "DiaChi")
                            {
                                field.Select();
                                oWord.Selection.TypeText(DiaChi);
                            }
                            if (fieldValue == "TieuDeVoChong")
                            {
                                field.Select();
                                oWord.Selection.TypeText(TieuDeVoChong);
                            }
                            // The OngBa2 field receives TieuDe, the co-owner's title, not the
                            // OngBa2 variable.
                            if (fieldValue == "OngBa2")
                            {
                                field.Select();
                                oWord.Selection.TypeText(TieuDe);
                            }
                            if (fieldValue == "HoVaTen2")
                            {
                                field.Select();
                                if (GlobalDefining.strMaTinh != "91")
                                {
                                    oWord.Selection.TypeText(HoVaTen2.ToUpper());
                                }
                                else
                                {
                                    oWord.Selection.TypeText(HoVaTen2);
                                }

                            }
                            if (fieldValue == "NamSinh2")
                            {
                                field.Select();
                                oWord.Selection.TypeText(NamSinh2);
                            }
                            if (fieldValue == "NamMat2")
                            {
                                field.Select();
                                oWord.Selection.TypeText(NamMat2);
                            }
                            if (fieldValue == "GiayToNhanThan2")
                            {
                                field.Select();
                                oWord.Selection.TypeText(SoCMND2);
                            }
                            if (fieldValue == "DiaChi2")
                            {
                                field.Select();
                                oWord.Selection.TypeText(DiaChi2);
                            }
                            if (fieldValue == "NguoiTiepTheo")
                            {
                                field.Select();
                                oWord.Selection.TypeText(strNguoiTiepTheo);
                            }
                            // The tt field receives strCoan, taken from LoadOwnerInfo index 1 when
                            // VoChong was set.
                            if (fieldValue == "tt")
                            {
                                field.Select();
                                oWord.Selection.TypeText(strCoan);
                            }
                            if (fieldValue == "TaiLieuDoDac")
                            {
                                field.Select();
                                oWord.Selection.TypeText(strTaiLieuDoDac);
                            }
                            if (fieldValue == "SoThuaDat")
                            {
                                field.Select();
                                oWord.Selection.TypeText(rowOfTable["Ma_Thua"].ToString());
                            }
                            if (fieldValue == "ToBanDo")
                            {
                                field.Select();
                                oWord.Selection.TypeText(rowOfTable["SH_BD"].ToString());
                            }
                            if (fieldValue == "DiaChiDat")
                            {
                                field.Select();
                                oWord.Selection.TypeText(sDiaDanh);
                            }

                            // The area as rounded, or as replaced by the legal area, with comma
                            // decimals when checked.
                            if (fieldValue == "DienTich")
                            {
                                field.Select();
                                if (!commaDecimalCheck.Checked)
                                {
                                    oWord.Selection.TypeText(DienTich.ToString());
                                }
                                else
                                {
                                    oWord.Selection.TypeText(DienTich.ToString().Replace(".", ","));
                                }

                            }
                            if (fieldValue == "HinhThucSuDung")
                            {
                                field.Select();
                                oWord.Selection.TypeText(HinhThucSuDung);
                            }
                            if (fieldValue == "MDSuDung")
                            {
                                field.Select();
                                oWord.Selection.TypeText(LoaiDat);
                            }
                            if (fieldValue == "HanSuDung")
                            {
                                field.Select();
                                oWord.Selection.TypeText(ThoiHanSuDung);
                            }
                            if (fieldValue == "HanCheSuDungDat")
                            {
                                field.Select();
                                oWord.Selection.TypeText(sHanChe);
                            }
                            if (fieldValue == "SoPhatHanh")
                            {
                                field.Select();
                                oWord.Selection.TypeText(SoPhatHanhGCN);
                            }
                            // Receives the register number after the padding and prefix applied
                            // above.
                            if (fieldValue == "SoVaoSo")
                            {
                                field.Select();
                                oWord.Selection.TypeText(SoVaoSoGCN);
                            }
                            if (fieldValue == "NguonGoc")
                            {
                                field.Select();
                                oWord.Selection.TypeText(strNguon);
                            }
                            if (fieldValue == "GiayToVeNguonGoc")
                            {
                                field.Select();
                                oWord.Selection.TypeText(strNDTLNN);
                            }
                            if (fieldValue == "NgayDangKyLanDau")
                            {
                                field.Select();
                                oWord.Selection.TypeText(strNgayDangKy);
                            }
                            if (fieldValue == "NgayVaoSoDiaChinh")
                            {
                                field.Select();
                                oWord.Selection.TypeText(strToDate);
                            }
                            if (fieldValue == "HanCheQSDThuaLienKe")
                            {
                                field.Select();
                                oWord.Selection.TypeText(strHanCheLK);
                            }
                            if (fieldValue == "NghiaVuTaiChinh")
                            {
                                field.Select();
                                oWord.Selection.TypeText(strNghiaVu);
                            }
                            if (fieldValue == "SoHoSo")
                            {
                                field.Select();
                                oWord.Selection.TypeText(sSoBaoMat);
                            }
                        }

                    }//End quet field
                    // Saves as <tPath>\<base>.doc. A failure is swallowed, so one parcel cannot
                    // stop the export.
                    object strBanLuu = tPath + "\\" + sBanCu + ".doc";
                    try
                    {
                        oDoc.SaveAs(ref strBanLuu, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
                    }
                    catch
                    {
                    }
                    // xuat file chungChi_ma_xa_so_to_ban_do_so_thua.pdf
                    try
                    {
                        // Writes the PDF next to the .doc: not opened afterwards, optimised for
                        // print, whole document, no bookmarks, with document-structure tags and
                        // bitmaps for missing fonts. The page bounds 1, 1 apply only to a from-to
                        // range. Errors are swallowed, leaving no PDF for this parcel.
                        object objOpt = System.Reflection.Missing.Value;
                        oDoc.ExportAsFixedFormat(tPath + "\\" + sBanCu + ".pdf", Microsoft.Office.Interop.Word.WdExportFormat.wdExportFormatPDF, false, Microsoft.Office.Interop.Word.WdExportOptimizeFor.wdExportOptimizeForPrint, Microsoft.Office.Interop.Word.WdExportRange.wdExportAllDocument, 1, 1, Microsoft.Office.Interop.Word.WdExportItem.wdExportDocumentContent, false, true, Microsoft.Office.Interop.Word.WdExportCreateBookmarks.wdExportCreateNoBookmarks, true, true, false, ref objOpt);
                    }
                    catch
                    {
                    }

                    ((Microsoft.Office.Interop.Word._Document)oDoc).Close(ref missing, ref oMissing, ref oMissing);
                    oWord.Visible = false;
                    ((Microsoft.Office.Interop.Word._Application)oWord).Quit(ref oMissing, ref oMissing, ref oMissing);

                    // Releases the COM references after Quit. The loop below then kills every
                    // winword process missing from the earlier snapshot, ignoring processes that
                    // have already exited or cannot be accessed.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(oWord);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(oDoc);
                    foreach (System.Diagnostics.Process proc in System.Diagnostics.Process.GetProcessesByName("winword"))
                    {
                        if (Array.Exists(wordTruoc, p => p.Id == proc.Id)) continue;
                        try
                        {
                            proc.Kill();
                            proc.WaitForExit();
                        }
                        catch (System.ComponentModel.Win32Exception)
                        {
                        }
                        catch (System.InvalidOperationException)
                        {
                        }
                    }



                    // Area text for section 1.4, with the same comma rule as the Word field.
                    string dtText = DienTich.ToString();
                    if (commaDecimalCheck.Checked) dtText = dtText.Replace(".", ",");
                    // Sheet rollover once the current sheet already holds 200 parcels. It closes
                    // the Table, writes the same WorksheetOptions as the final footer, closes the
                    // Worksheet and opens Q<nFile> with the same Table and Column header as at the
                    // start. These three copies must stay identical.
                    if (nHangLap > 200)
                    {
                        nFile++;
                        nHangLap = 1;
                        sw.WriteLine(" </Table> ");
                        #region 
                        sw.WriteLine("<WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                        sw.WriteLine("   <PageSetup>");
                        sw.WriteLine("   <Header x:Margin='0.31496062992125984'/>");
                        sw.WriteLine("   <Footer x:Margin='0.31496062992125984'/>");
                        sw.WriteLine("   <PageMargins x:Bottom='0.39370078740157483' x:Left='0.89'");
                        sw.WriteLine("    x:Right='0.74803149606299213' x:Top='0.39370078740157483'/>");
                        sw.WriteLine("  </PageSetup>");
                        sw.WriteLine("  <Unsynced/>");
                        sw.WriteLine("  <Print>");
                        sw.WriteLine("   <ValidPrinterInfo/>");
                        sw.WriteLine("   <PaperSizeIndex>9</PaperSizeIndex>");
                        sw.WriteLine("   <HorizontalResolution>600</HorizontalResolution>");
                        sw.WriteLine("   <VerticalResolution>300</VerticalResolution>");
                        sw.WriteLine("  </Print>");
                        sw.WriteLine("  <Zoom>80</Zoom>");
                        sw.WriteLine("  <Selected/>");
                        sw.WriteLine("  <Panes>");
                        sw.WriteLine("   <Pane>");
                        sw.WriteLine("     <Number>3</Number>");
                        sw.WriteLine("    <ActiveRow>15</ActiveRow>");
                        sw.WriteLine("   <RangeSelection>R16C1:R22C11</RangeSelection>");
                        sw.WriteLine("  </Pane>");
                        sw.WriteLine("   </Panes>");
                        sw.WriteLine("  <ProtectObjects>False</ProtectObjects>");
                        sw.WriteLine("  <ProtectScenarios>False</ProtectScenarios>");
                        sw.WriteLine(" </WorksheetOptions>");
                        sw.WriteLine(" </Worksheet>");
                        #endregion
                        // nFile was incremented above, so the first rollover opens Q2.
                        sw.WriteLine("    <Worksheet ss:Name='Q" + nFile + "'> ");
                        sw.WriteLine("  <Table ss:ExpandedColumnCount='12' ss:ExpandedRowCount='9999' x:FullColumns='1' ");
                        sw.WriteLine("   x:FullRows='1' ss:StyleID='s64' ss:DefaultColumnWidth='40.5' ");
                        sw.WriteLine("   ss:DefaultRowHeight='20.0625'> ");
                        sw.WriteLine("   <Column ss:StyleID='s65' ss:AutoFitWidth='0' ss:Span='10'/> ");
                        sw.WriteLine("   <Column ss:Index='12' ss:StyleID='s64' ss:AutoFitWidth='0' ss:Width='5.25'/> ");
                    }

                    // Each parcel block is 40 rows. Every merged cell's MergeDown is covered by
                    // the placeholder rows after it, where ss:Span n adds n rows. Here MergeDown 2
                    // is covered by this row plus the two rows of the Span 1 row. A mismatch
                    // misaligns the merged cells with the sections that follow.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    sw.WriteLine(" <Cell ss:MergeAcross='1' ss:MergeDown='2'/> ");
                    // The title cell uses html rich text inside ss:Data for bold and a smaller
                    // second line; &#10; is an escaped line feed.
                    sw.WriteLine(" <Cell ss:MergeAcross='6' ss:MergeDown='2' ss:StyleID='s103'><ss:Data      ss:Type='String' xmlns='http://www.w3.org/TR/REC-html40'><B>SỔ ĐỊA CHÍNH (ĐIỆN TỬ)"
                                + "<Font        html:Size='10'>&#10; PHẦN ĐĂNG KÝ THỬA ĐẤT&#10;</Font></B></ss:Data></Cell> ");

                    sw.WriteLine(" <Cell ss:MergeAcross='1' ss:MergeDown='2'><Data ss:Type='String'>Chữ ký điện tử</Data></Cell> ");
                    sw.WriteLine(" </Row>  ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Span='1'/> ");
                    sw.WriteLine(" <Row  ss:AutoFitHeight='0'> ");
                    sw.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='m239576804'><Data ss:Type='String'>I - Thửa đất </Data></Cell> ");
                    sw.WriteLine(" </Row>  ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    // Section I: parcel, sheet, address, area with m² written as an html Sup, and
                    // the measurement document. MergeDown 3 is covered by the Span 1 row and the
                    // 24.75-high row.
                    sw.WriteLine(" <Cell ss:MergeAcross='10' ss:MergeDown='3' ss:StyleID='m239576884'><ss:Data      ss:Type='String' xmlns='http://www.w3.org/TR/REC-html40'>1.1  Số thửa: "
                        + rowOfTable["Ma_Thua"].ToString() + "      1.2 Số tờ: " + rowOfTable["SH_BD"].ToString() + " &#13;&#10;1.3  Địa chỉ thửa đất: " + sDiaDanh.Trim() + " &#13;&#10;1.4  Diện tích: " + dtText
                        + " &#13;m<Sup>2</Sup><Font>&#10;1.5  Tài liệu đo đạc sử dụng: " + strTaiLieuDoDac.Trim() + "</Font></ss:Data></Cell> ");
                    sw.WriteLine(" </Row>  ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Span='1'/> ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='24.75'/> ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    sw.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='m239576904'><Data ss:Type='String'>II - " + strNguoisudungquanly.Trim() + " </Data></Cell> ");
                    sw.WriteLine(" </Row>  ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    // Section II. Without the shared layout, persons 2.1 and 2.2 each get a name
                    // and an address. With it, the co-owner follows the first person after
                    // TieuDeVoChong, and one address follows both. With no co-owner,
                    // TenNguoiTiepTheo is shown as 2.2; if that is blank too, province 56 leaves
                    // out 2.2 and the others print an empty 2.2 heading.
                    if (chkVoChongChung21.Checked == false)
                    {
                        // The Data element opened here is closed by whichever branch below runs,
                        // so every branch must end with </Data></Cell>.
                        sw.WriteLine(" <Cell ss:MergeAcross='10' ss:MergeDown='4' ss:StyleID='m239579656'><Data      ss:Type='String'>2.1  Người thứ nhất &#13;&#10;  - Tên: " + NguoiThuNhat + "&#13;&#10;");
                        sw.WriteLine(" - Địa chỉ: " + DiaChi.Trim() + "&#13;&#10;");
                        if (HoVaTen2.Trim() != "")
                        {
                            sw.WriteLine("2.2 Người thứ hai &#13;&#10; - Tên: " + NguoiThuHai.Trim() + "&#13;&#10; - Địa chỉ: " + DiaChi2.Trim() + "</Data></Cell> ");
                        }
                        else
                        {
                            if (TenNguoiTiepTheo.Trim() == "")
                            {
                                if (GlobalDefining.strMaTinh != "56")
                                {
                                    sw.WriteLine("2.2 Người thứ hai &#13;&#10; - Tên: </Data></Cell> ");
                                }
                                else
                                {
                                    sw.WriteLine("</Data></Cell> ");
                                }
                            }
                            else
                            {
                                sw.WriteLine("2.2 Người thứ hai &#13;&#10; - Tên: " + TenNguoiTiepTheo.Trim() + "&#13;&#10;</Data></Cell> ");
                            }
                        }
                    }
                    else
                    {
                        sw.WriteLine(" <Cell ss:MergeAcross='10' ss:MergeDown='4' ss:StyleID='m239579656'><Data      ss:Type='String'>2.1  Người thứ nhất &#13;&#10; - Tên: " + NguoiThuNhat.Trim() + "&#13;&#10;");
                        if (HoVaTen2.Trim() != "")
                        {
                            sw.WriteLine("           " + TieuDeVoChong + NguoiThuHai.Trim() + "&#13;&#10;");
                            sw.WriteLine(" - Địa chỉ: " + DiaChi.Trim() + "</Data></Cell> ");
                        }
                        else
                        {

                            if (TenNguoiTiepTheo.Trim() == "")
                            {
                                if (GlobalDefining.strMaTinh != "56")
                                {
                                    sw.WriteLine(" - Địa chỉ: " + DiaChi.Trim() + "&#13;&#10;");
                                    sw.WriteLine("2.2 Người thứ hai &#13;&#10; - Tên: </Data></Cell> ");
                                }
                                else
                                {
                                    sw.WriteLine(" - Địa chỉ: " + DiaChi.Trim() + "</Data></Cell> ");
                                }
                            }
                            else
                            {
                                sw.WriteLine(" - Địa chỉ: " + DiaChi.Trim() + "&#13;&#10;");
                                sw.WriteLine("2.2 Người thứ hai &#13;&#10;- Tên: " + TenNguoiTiepTheo.Trim() + "&#13;&#10;</Data></Cell> ");
                            }
                        }


                    }
                    sw.WriteLine(" </Row>  ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Span='3'/> ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    // Section III: usage form, land type, term, source wording, financial
                    // obligations, restrictions and rights over adjacent parcels. MergeDown 6 is
                    // covered by the Span 5 row.
                    sw.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='m239576924'><Data ss:Type='String'>III - " + strQuyensudungquanly.Trim() + "</Data></Cell> ");
                    sw.WriteLine(" </Row>  ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    sw.WriteLine(" <Cell ss:MergeAcross='10' ss:MergeDown='6' ss:StyleID='m239579676'><Data      ss:Type='String'>3.1 Hình thức sử dụng: "
                        + HinhThucSuDung.Trim() + " &#13;&#10;3.2 Loại đất: " + LoaiDat.Trim() + "&#13;&#10;3.3 Thời hạn sử dụng: ");
                    sw.WriteLine(" " + ThoiHanSuDung.Trim() + "&#13;&#10;3.4 Nguồn gốc sử dụng: " + NguonGocSuDung.Trim() + "&#13;&#10;");
                    sw.WriteLine("3.5 Nghĩa vụ tài chính:  " + strNghiaVu + "&#13;&#10;3.6 Hạn chế sử dụng:" + sHanChe.Trim() + "&#13;&#10;3.7 Quyền sử dụng hạn chế đối với thửa đất liền kề: " + strHanCheLK + "</Data></Cell> ");
                    sw.WriteLine(" </Row>  ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Span='5'/> ");
                    sw.WriteLine(" <Row  ss:AutoFitHeight='0'> ");
                    sw.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='m239576924'><Data ss:Type='String'>IV - Tài sản gắn liền với đất </Data></Cell> ");
                    sw.WriteLine(" </Row>  ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    // Section IV is fixed placeholder text; no asset data is read.
                    sw.WriteLine(" <Cell ss:MergeAcross='10' ss:MergeDown='5' ss:StyleID='m239576824'><Data      ss:Type='String'>4.1 Tài sản thứ nhất: " + "&#13;&#10;"
                                    + "a)Đặc điểm của tài sản:./.&#13;&#10;Chủ sở hữu:&#13;&#10;Hình thức sở hữu:./.&#13;&#10;"
                                    + "Thời hạn sở hữu:./.&#13;&#10;"
                                    + "b) Chủ sở hữu thứ hai:./.&#10;" + "4.2 Tài sản thứ hai (ghi đối với trường hợp có nhiều tài sản):./.</Data></Cell> ");
                    sw.WriteLine(" </Row>  ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Span='4'/> ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    sw.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='m239576924'><Data ss:Type='String'>V - Tình trạng pháp lý"
                                + " về quyền sử dụng đất, quyền sở hữu tài sản gắn liền với đất</Data></Cell> ");
                    sw.WriteLine(" </Row>  ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    // Section V: first-registration and register-entry dates, source documents,
                    // certificate serial, the formatted register number and the dossier number.
                    // MergeDown 4 is covered by the Span 3 row.
                    sw.WriteLine(" <Cell ss:MergeAcross='10' ss:MergeDown='4' ss:StyleID='m239576864'><Data      ss:Type='String'>5.1 Thời điểm nhận hồ sơ đăng ký lần đầu: "
                                  + strNgayDangKy.Trim() + "&#13;&#10;5.2 Thời điểm đăng ký vào sổ địa chính: " + strToDate.Trim() + "&#13;&#10;5.3 Giấy tờ về nguồn gốc sử dụng, sở hữu:"
                                    + strNDTLNN.Trim() + "&#13;&#10;5.4 Giấy chứng nhận: Số seri: " + SoPhatHanhGCN + "                ,Số vào sổ cấp GCN: " + SoVaoSoGCN.Trim()
                                    + " &#13;&#10;5.5 Hồ sơ thủ tục đăng ký số: " + sSoBaoMat.Trim() + "</Data></Cell> ");
                    sw.WriteLine(" </Row>  ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Span='3'/> ");
                    sw.WriteLine(" <Row  ss:AutoFitHeight='0'> ");
                    sw.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='m239579716'><Data ss:Type='String'>VI - Thay đổi về sử dụng đất, sở hữu tài sản gắn liền với đất</Data></Cell> ");
                    sw.WriteLine(" </Row>  ");
                    // Section VI is an empty three-row grid: a date area four cells wide and a
                    // merged content area seven cells wide. A 6.75-high spacer row ends the 40-row
                    // block.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>Thời điểm đăng ký</Data></Cell> ");
                    sw.WriteLine(" <Cell ss:StyleID='s67'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s67'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s68'/> ");
                    sw.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='m239576844'><Data ss:Type='String'>Nội dung thay đổi và cơ sở pháp lý</Data></Cell> ");
                    sw.WriteLine(" </Row>  ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s69'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s67'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s67'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s68'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s67'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s67'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s67'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s67'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s67'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s67'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s70'/> ");
                    sw.WriteLine(" </Row>  ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s71'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s72'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s72'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s73'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s72'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s72'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s72'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s72'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s72'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s72'/> ");
                    sw.WriteLine(" <Cell ss:StyleID='s74'/> ");
                    sw.WriteLine(" </Row>  ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='6.75'/> ");
                    #endregion
                    // Cleared so that the next parcel builds its base name from scratch.
                    sBanCu = "";
                    #endregion
                    // Advances one step per parcel and wraps to 0 after 100, so it shows activity
                    // rather than a share of the rows done.
                    if (progressBar.Value < 100)
                    {
                        progressBar.Value = progressBar.Value + 1;
                    }
                    else
                        progressBar.Value = 0;
                }//End doc int
            }
            // Closes the last open table and worksheet, whether Q1 or a rollover sheet, with the
            // same options block that the rollover writes.
            sw.WriteLine(" </Table> ");
            #region 
            sw.WriteLine("<WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            sw.WriteLine("   <PageSetup>");
            sw.WriteLine("   <Header x:Margin='0.31496062992125984'/>");
            sw.WriteLine("   <Footer x:Margin='0.31496062992125984'/>");
            sw.WriteLine("   <PageMargins x:Bottom='0.39370078740157483' x:Left='0.89'");
            sw.WriteLine("    x:Right='0.74803149606299213' x:Top='0.39370078740157483'/>");
            sw.WriteLine("  </PageSetup>");
            sw.WriteLine("  <Unsynced/>");
            sw.WriteLine("  <Print>");
            sw.WriteLine("   <ValidPrinterInfo/>");
            sw.WriteLine("   <PaperSizeIndex>9</PaperSizeIndex>");
            sw.WriteLine("   <HorizontalResolution>600</HorizontalResolution>");
            sw.WriteLine("   <VerticalResolution>300</VerticalResolution>");
            sw.WriteLine("  </Print>");
            sw.WriteLine("  <Zoom>80</Zoom>");
            sw.WriteLine("  <Selected/>");
            sw.WriteLine("  <Panes>");
            sw.WriteLine("   <Pane>");
            sw.WriteLine("     <Number>3</Number>");
            sw.WriteLine("    <ActiveRow>15</ActiveRow>");
            sw.WriteLine("   <RangeSelection>R16C1:R22C11</RangeSelection>");
            sw.WriteLine("  </Pane>");
            sw.WriteLine("   </Panes>");
            sw.WriteLine("  <ProtectObjects>False</ProtectObjects>");
            sw.WriteLine("  <ProtectScenarios>False</ProtectScenarios>");
            sw.WriteLine(" </WorksheetOptions>");
            sw.WriteLine(" </Worksheet>");
            #endregion
            // Closing the writer flushes the buffered XML; the workbook is complete only after
            // this call.
            sw.WriteLine("</Workbook>");
            sw.Close();
            #endregion
        }
    }
}
