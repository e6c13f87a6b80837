/*
 * Builds a certificate register as an XML spreadsheet from records joined from the ChuSD and
 * ThuaDat tables. It writes one worksheet for each QuyenSo value, holding the rows whose Ma_DTSD
 * is '1', and then at most one extra worksheet for the remaining rows. Three query-backed data
 * holders are loaded first. certificatePageData bounds the sheets and page blocks, certificateData
 * feeds the per-QuyenSo sheets, and registryData feeds the extra sheet. Every page block has the
 * same fixed shape: a page-number row, two caption rows, a column-number row, the record rows,
 * blank filler up to sixty body rows, and a closing row with a bottom border. A per-block row
 * counter decides both how much filler is written and which border styles close each record, so
 * every branch that writes a body row must also advance it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LIS.Components;
using System.IO;


namespace Data
{
    internal partial class LandSummaryExporter
    {
        /// <summary>
        /// Writes the register for the current GlobalDefining.strMaXa. If certificatePageData
        /// reports no rows, nothing is written at all. progressBar moves once per record written on
        /// the per-QuyenSo sheets and is not touched by the extra sheet. communeName is only read
        /// when appendCommuneName is set. decisionCode is compared against fixed string codes;
        /// these switch the number padding, the address label, the second-row choice and the
        /// co-owner note. The boolean flags each toggle one formatting choice, or which optional
        /// rows and texts appear.
        /// </summary>
        public void ExportCertificateRegister(ProgressBar progressBar
                                              , string communeName
                                              , string decisionCode
                                              , bool includeAllParcels
                                              , bool italicFont
                                              , bool hideCertificateNumber
                                              , bool appendCommuneName
                                              , bool showCoOwners
                                              , bool showDeliveryDate
                                              , bool showOwnerNameInRemarks
                                              , bool useColonAfterTitle
                                              )
        {
            // The data holders are class members rather than locals, so their contents and any
            // filter left on them outlive this call. certificatePageData gets no query text here.
            // Its So_dong gates the whole export, and its QuyenSo and TrangSoGCN values bound the
            // sheets and page blocks.
            certificatePageData = new LIS.ExcelComponents.CLSXuLyBangQueryTrangSoGiayChungNhan();
            // This certificateData instance is replaced further down by one built from the
            // selected query, and only that later instance is read.
            certificateData = new LIS.ExcelComponents.CLSXuLyBangQueryGiayChungNhan();
            // ConvertToUnicode on this object is applied to names, addresses, spouse names and
            // SoPhatHanhGCN before they are written. Dates and certificate numbers are written
            // without it.
            textFormatter = new FontConverter();
            // strsql holds the first query text and is then reused for the registryData query once
            // certificateData has been built from it.
            string strsql = "";
            // The two query texts differ only in SH_BD and Ma_Thua and in the DuDieuKienCapGiay
            // condition. With includeAllParcels false, rows must have Abs(DuDieuKienCapGiay) = 1
            // and the parcel keys are not grouped. An owner whose three joined ThuaDat rows carry
            // identical certificate columns then collapses to one row. With it true, SH_BD and
            // Ma_Thua join the GROUP BY, so the same owner yields three rows and three register
            // entries.
            if(!includeAllParcels)
            {            
                // Val(SoGCN) feeds ThuTu and also drives the ORDER BY, so numbers sort
                // numerically: "9" comes before "10", where plain text order would put "10" first.
                // Abs([DN]) = 1 accepts DN stored as either 1 or -1.
                strsql = " SELECT a.[HO_CSD], a.[TEN_CSD], a.[GIOI_TINH], a.[Dia_danho], a.[DIA_CHI],DiaChiVC,  a.[TENTC], a.[MA_DTSD], a.[CHUHO], b.[SoPhatHanhGCN], b.[SoGCN], b.[TrangSoGCN], a.[DN], a.[vochong], a.[GioiTinhDongSuDung], a.[HoTenVoChong], b.NgayCapGCN, b.NgayGiaoGCN, a.SoNha, b.QuyenSo, Val(SoGCN) AS ThuTu, ThoiDiemHinhThanhTaiSan  ";
                // DongChuSuDung is selected because the co-owner note in column 7 reads it per
                // record.
                strsql += " , DongChuSuDung FROM ChuSD AS a, ThuaDat AS b ";
                // ChuSD and ThuaDat are joined in the WHERE clause on both Ma_CSD and Ma_Xa. A
                // ThuaDat row that matches an owner code from another Ma_Xa is therefore not
                // paired with that owner.
                strsql += " WHERE (((a.Ma_CSD)=[b].[Ma_CSD]) AND ((a.Ma_Xa)=[b].[Ma_Xa]) AND ((Abs([DN]))=1))  and  ABS(DuDieuKienCapGiay) = 1 ";
                // Every non-aggregated selected column must also appear in GROUP BY, which is why
                // the select list is repeated here. Grouping then merges joined rows that agree on
                // all of these columns.
                strsql += " group by   a.[HO_CSD], a.[TEN_CSD], a.[GIOI_TINH], a.[Dia_danho], a.[DIA_CHI], DiaChiVC, a.[TENTC], a.[MA_DTSD], a.[CHUHO], b.[SoPhatHanhGCN], b.[SoGCN], b.[TrangSoGCN], a.[DN], a.[vochong], a.[GioiTinhDongSuDung], a.[HoTenVoChong], b.NgayCapGCN, b.NgayGiaoGCN, a.SoNha, b.QuyenSo, SoGCN,  ThoiDiemHinhThanhTaiSan ";
                // The codetendc and codeten columns and a.Ma_CSD are grouped as well, so that the
                // ORDER BY below may use them.
                strsql += " , DongChuSuDung , codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, a.Ma_CSD ";
                // Rows with the same numeric SoGCN are then ordered by the codetendc and codeten
                // columns and finally by a.Ma_CSD, rather than left in whatever order the database
                // returns them.
                strsql += " order by Val(SoGCN) ";
                strsql += " , codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, a.Ma_CSD ";
            }
            else
            {
                // This is the same query as the other branch, plus SH_BD and Ma_Thua in both
                // SELECT and GROUP BY.
                strsql = " SELECT SH_BD, Ma_Thua, a.[HO_CSD], a.[TEN_CSD], a.[GIOI_TINH], a.[Dia_danho], a.[DIA_CHI],DiaChiVC,  a.[TENTC], a.[MA_DTSD], a.[CHUHO], b.[SoPhatHanhGCN], b.[SoGCN], b.[TrangSoGCN], a.[DN], a.[vochong], a.[GioiTinhDongSuDung], a.[HoTenVoChong], b.NgayCapGCN, b.NgayGiaoGCN, a.SoNha, b.QuyenSo, Val(SoGCN) AS ThuTu, ThoiDiemHinhThanhTaiSan  ";
                strsql += " , DongChuSuDung FROM ChuSD AS a, ThuaDat AS b ";
                // Here only the join keys and the DN test restrict the rows; there is no
                // DuDieuKienCapGiay condition.
                strsql += " WHERE (((a.Ma_CSD)=[b].[Ma_CSD]) AND ((a.Ma_Xa)=[b].[Ma_Xa]) AND ((Abs([DN]))=1))  ";
                strsql += " group by   SH_BD, Ma_Thua, a.[HO_CSD], a.[TEN_CSD], a.[GIOI_TINH], a.[Dia_danho], a.[DIA_CHI],DiaChiVC,  a.[TENTC], a.[MA_DTSD], a.[CHUHO], b.[SoPhatHanhGCN], b.[SoGCN], b.[TrangSoGCN], a.[DN], a.[vochong], a.[GioiTinhDongSuDung], a.[HoTenVoChong], b.NgayCapGCN, b.NgayGiaoGCN, a.SoNha, b.QuyenSo, SoGCN,  ThoiDiemHinhThanhTaiSan ";
                strsql += " , DongChuSuDung , codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, a.Ma_CSD ";
                // The ordering matches the other branch, so both variants number their rows the
                // same way.
                strsql += " order by Val(SoGCN) ";
                strsql += " , codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, a.Ma_CSD ";
            }

            // certificateData is rebuilt from whichever query text was chosen. The sheet loops
            // filter it by Ma_DTSD, QuyenSo and TrangSoGCN and read SoGCN, Dia_danho, DIA_CHI, DN,
            // HO_CSD, TEN_CSD, CHUHO, Gioi_tinh, SoPhatHanhGCN, NgayCapGCN, NgayGiaoGCN,
            // HoTenVoChong and DongChuSuDung. Both query variants must therefore keep all of these
            // columns.
            certificateData = new LIS.ExcelComponents.CLSXuLyBangQueryGiayChungNhan(strsql);
            // This second query feeds the extra sheet. HoVaTen is TenTC when TenTC is non-empty,
            // otherwise HO_CSD and TEN_CSD joined by a space. DiaChi is Dia_danho unless it equals
            // one of the listed spellings, in which case DIA_CHI is used. The address choice is
            // made in SQL here, while the per-QuyenSo sheets make it in C#.
            strsql = "SELECT IIf(TenTC<>'',TenTC,HO_CSD & ' ' & TEN_CSD) AS HoVaTen, GIOI_TINH, IIf(Dia_danho<>'X©m canh' And Dia_danho<>'X©m Canh' And Dia_danho<>'x©m canh',Dia_danho,DIA_CHI) AS DiaChi, MA_DTSD, CHUHO, SoPhatHanhGCN, SoGCN, TrangSoGCN, NgayCapGCN, NgayGiaoGCN,  QuyenSoGiayChungNhan ";
            strsql += " FROM ChuSD AS a, ThuaDat AS b ";
            // TrangSoGCN<>0 drops rows whose TrangSoGCN is 0. The other conditions repeat the
            // join, the DN test and the DuDieuKienCapGiay test of the first query.
            strsql += " WHERE a.Ma_CSD=b.Ma_CSD And a.Ma_Xa=b.Ma_Xa And abs(DN) = 1 and  ABS(DuDieuKienCapGiay) = 1 and TrangSoGCN<>0 ";
            // GROUP BY here merges joined rows that agree on the listed columns. An owner with
            // several parcels under one certificate therefore gives one row on the extra sheet.
            strsql += " GROUP BY HO_CSD, TEN_CSD, GIOI_TINH, Dia_danho, DIA_CHI, TENTC, MA_DTSD, CHUHO, SoPhatHanhGCN, SoGCN, TrangSoGCN, NgayCapGCN,NgayGiaoGCN, QuyenSoGiayChungNhan, ThoiDiemHinhThanhTaiSan ";
            // Ordering by QuyenSoGiayChungNhan and then numeric SoGCN decides which rows come
            // first and last in registryData's view. Those two rows later set the page range of
            // the extra sheet.
            strsql += " ORDER BY QuyenSoGiayChungNhan, Val([SoGCN]) ";
            registryData = new LIS.ExcelComponents.CLSXuLyBangQuerySoGiayChungNhanExcel(strsql);
            // diachi is declared once for the whole method, but every path assigns it for each
            // record, so no address carries over from one record to the next.
            string diachi = "";

            // When certificatePageData has no rows, no file is opened and the method ends without
            // output. Otherwise the whole workbook, including the extra sheet, is written inside
            // this block.
            if (certificatePageData.So_dong > 0)
            {
                // The folder Application.StartupPath\strMaXa must already exist, or StreamWriter
                // throws DirectoryNotFoundException. An existing file with the same name is
                // overwritten. StreamWriter's default encoding is UTF-8, which matches the XML
                // declaration below because that declaration names no encoding. The file keeps an
                // .xls name although its content is XML text.
                System.IO.StreamWriter tw = new System.IO.StreamWriter(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "SoGCN.xls");
                // strGhiChu holds the owner's name without any title. It is only assigned when an
                // owner name is built, so the remarks column shows the name most recently
                // assigned.
                String strGhiChu = "";

                // The processing instruction that follows lets spreadsheet software recognise this
                // XML file as a workbook. The namespaces declared on Workbook bind the ss, o, x
                // and html prefixes used by every element below. The html prefix is needed for the
                // bold markup inside the page-number cell.
                tw.WriteLine("<?xml version='1.0'?>");
                tw.WriteLine(" <?mso-application progid='Excel.Sheet'?>");
                tw.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
                tw.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office'");
                tw.WriteLine("  xmlns:x='urn:schemas-microsoft-com:office:excel'");
                tw.WriteLine("  xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
                tw.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'>");
                // The document property block is fixed text written into every file and does not
                // depend on the exported data.
                tw.WriteLine("  <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
                tw.WriteLine("  <Author>Tran Minh Duc</Author>");
                tw.WriteLine("  <LastAuthor>MinhDuc</LastAuthor>");
                tw.WriteLine("   <LastPrinted>2014-01-08T02:18:00Z</LastPrinted>");
                tw.WriteLine("   <Created>2014-05-15T16:00:33Z</Created>");
                tw.WriteLine("   <LastSaved>2014-01-08T02:39:49Z</LastSaved>");
                tw.WriteLine("   <Company>Microsoft Corporation</Company>");
                tw.WriteLine("   <Version>11.6360</Version>");
                tw.WriteLine("  </DocumentProperties>");
                // Window size and position, the active sheet index and the protection flags are
                // fixed. They do not change with how many sheets the data produces.
                tw.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
                tw.WriteLine("  <WindowHeight>8850</WindowHeight>");
                tw.WriteLine("  <WindowWidth>10395</WindowWidth>");
                tw.WriteLine("  <WindowTopX>360</WindowTopX>");
                tw.WriteLine("   <WindowTopY>105</WindowTopY>");
                tw.WriteLine("   <ActiveSheet>2</ActiveSheet>");
                tw.WriteLine("   <ProtectStructure>False</ProtectStructure>");
                tw.WriteLine("   <ProtectWindows>False</ProtectWindows>");
                tw.WriteLine(" </ExcelWorkbook>");
                // Cells refer to these style IDs by name. Renaming or removing a style here means
                // changing every cell that uses it, and the Styles element has to precede the
                // worksheets.
                tw.WriteLine("  <Styles>");
                // Default is the Normal style. Every cell inherits from it whenever its own style
                // leaves a property unset.
                tw.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
                tw.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders/>");
                tw.WriteLine("   <Font/>");
                tw.WriteLine("   <Interior/>");
                tw.WriteLine("  <NumberFormat/>");
                tw.WriteLine("  <Protection/>");
                tw.WriteLine(" </Style>");
                // m22364424 is the bold, centred style with all four borders. It is used for the
                // merged remarks caption. The m-styles after it carry the same definition.
                tw.WriteLine(" <Style ss:ID='m22364424'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='m22364434'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='m22374808'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='m22374818'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='m22385140'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='m22385150'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" </Style>");
                // s21 is set on the Table and on each Column, so cells without their own style
                // still render in Times New Roman 12.
                tw.WriteLine(" <Style ss:ID='s21'>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" </Style>");
                // s22 right-aligns the page-number cell, which is placed in the last column.
                tw.WriteLine(" <Style ss:ID='s22'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" </Style>");
                // s23 and s24 are the two halves of each caption. s23 has no Bottom border and s24
                // has no Top border, so two stacked caption rows such as "Số" over "thứ tự" read
                // as one bordered cell.
                tw.WriteLine(" <Style ss:ID='s23'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" </Style>");
                // s24 keeps its Left and Right borders, so the caption columns stay boxed down to
                // the column-number row.
                tw.WriteLine(" <Style ss:ID='s24'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s25'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                // '@' is the text number format. Cells with a style that has it keep values such
                // as "07" as text if they are edited later.
                tw.WriteLine(" <NumberFormat ss:Format='@'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s26'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s27'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <NumberFormat ss:Format='@'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s28'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s29'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s30'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <NumberFormat ss:Format='@'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s31'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s32'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s33'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s34'>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" </Style>");
                // s35 is the row-level style on every body row. Its empty Borders means any gaps
                // between explicit cells take no border.
                tw.WriteLine(" <Style ss:ID='s35'>");
                tw.WriteLine(" <Borders/>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" </Style>");
                // s36 is the non-bold, centred, fully bordered style used for the column-number
                // row (1) to (7).
                tw.WriteLine(" <Style ss:ID='s36'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='0'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s37'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                tw.WriteLine(" <NumberFormat ss:Format='@'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s38'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s39'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                tw.WriteLine(" </Style>");
                // s40, s41, s42 and s48 are the styles of ordinary body cells. Their Left and
                // Right borders have Weight 1, while Top and Bottom carry no Weight. Vertical
                // rules therefore stay uniform down the table, and the borders between rows inside
                // one record differ from the Weight 1 line that closes a record.
                tw.WriteLine(" <Style ss:ID='s40'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                // italicFont is the only option that reaches the style sheet. It switches the font
                // of s40, s41, s42 and s48 together, while every other style keeps its fixed
                // italic or upright setting.
                if(italicFont)
                {
                    tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                }
                else
                {
                    tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' />");
                }
                tw.WriteLine(" <NumberFormat ss:Format='@'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s41'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                if (italicFont)
                {
                    tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                }
                else
                {
                    tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' />");
                }
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s42'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                if (italicFont)
                {
                    tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                }
                else
                {
                    tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' />");
                }
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s43'>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                tw.WriteLine(" </Style>");
                // s44, s45, s46 and s50 give the Bottom border Weight 1. They are used for the
                // last row of a record and for the closing row of each page block. s45 is the
                // left-aligned style for column 2 and is upright, while s44, s46 and s50 are
                // italic.
                tw.WriteLine(" <Style ss:ID='s44'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                tw.WriteLine(" <NumberFormat ss:Format='@'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s45'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='0'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s46'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s47'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                tw.WriteLine("  <NumberFormat/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s48'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                if (italicFont)
                {
                    tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                }
                else
                {
                    tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' />");
                }
                tw.WriteLine("  <NumberFormat/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s49'>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                tw.WriteLine("  <NumberFormat/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s50'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                tw.WriteLine("  <NumberFormat/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s51'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine("  <NumberFormat/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s52'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine("  <NumberFormat/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s53'>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine("  <NumberFormat/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine(" <Style ss:ID='s54'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine(" <Borders>");
                tw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine("  <NumberFormat/>");
                tw.WriteLine(" </Style>");

                // The styles end here, and every worksheet follows after them.
                tw.WriteLine(" </Styles>");
                // quyensocuoi is read from the last row of the unfiltered view, and it only
                // decides whether any per-QuyenSo sheet is written. If that row's QuyenSo is null
                // or 0, all those sheets are skipped, even when other rows have a positive
                // QuyenSo. The extra sheet is still written in that case.
                int quyensocuoi = 0;
                // The null check comes first because Convert.ToInt32 throws on DBNull. A null
                // QuyenSo leaves quyensocuoi at 0.
                if (!certificatePageData.DefaultView[certificatePageData.So_dong - 1].Row.IsNull("QuyenSo"))
                {
                    quyensocuoi = Convert.ToInt32(certificatePageData.DefaultView[certificatePageData.So_dong - 1]["QuyenSo"]);
                }
                // Rows with QuyenSo 0 are filtered out. The view is then sorted ascending by
                // QuyenSo, so the code can take its last row as carrying the highest QuyenSo.
                certificatePageData.Loc_du_lieu("QuyenSo <> 0");
                certificatePageData.DefaultView.Sort = "QuyenSo";
                if (quyensocuoi > 0)
                {
                    // Sheets are written for every qs from 1 up to that highest value, not only
                    // for values present in the data. With rows in QuyenSo 2 and 5, sheets
                    // SoGCNQuyen1 to SoGCNQuyen5 are written, and sheets 1, 3 and 4 get column
                    // definitions but no page blocks. kk is evaluated once, before the per-sheet
                    // filter narrows the view.
                    for (int kk = Convert.ToInt32(certificatePageData.DefaultView[certificatePageData.So_dong - 1]["QuyenSo"]), qs = 1; qs <= kk; qs++)
                    {
                        // Narrowing certificatePageData to one QuyenSo value lets the first and
                        // last rows of its view give this sheet's TrangSoGCN range.
                        certificatePageData.Loc_du_lieu("QuyenSo = " + qs);
                        // Each sheet name is a fixed prefix followed by qs, so names stay distinct
                        // as qs increases. The sheet is closed after its page blocks, together
                        // with its print settings.
                        tw.WriteLine(" <Worksheet ss:Name='SoGCNQuyen" + qs + "'>");
                        // ExpandedRowCount is set very high because rows are not counted before
                        // writing, and the value has to cover every row in the table. The seven
                        // columns match the seven cells written in each body row.
                        tw.WriteLine("  <Table ss:ExpandedColumnCount='7' ss:ExpandedRowCount='999999' x:FullColumns='1'");
                        tw.WriteLine("   x:FullRows='1' ss:StyleID='s21' ss:DefaultRowHeight='16.75'>");
                        tw.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='39'/>");
                        tw.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='235.5'/>");
                        tw.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='66.25'/>");
                        // Span='1' repeats this column once, so it covers columns 4 and 5 at 66.25
                        // points each. That is why the next element jumps to Index 6.
                        tw.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='66.25' ss:Span='1'/>");
                        // Column 6 holds the remarks name from strGhiChu and column 7 the co-owner
                        // note. The widths here set the printed layout, because rows are written
                        // with AutoFitHeight off and columns with AutoFitWidth off.
                        tw.WriteLine("   <Column ss:Index='6' ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='95.75'/>");
                        tw.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='125.75'/>");

                        // i is the last row's TrangSoGCN and j starts at the first row's, so a
                        // block is written for every j in between, including values without
                        // records. Rows on TrangSoGCN 3 and 6 give blocks 3 to 6, with 4 and 5 as
                        // blank templates. When this qs leaves no rows, i is 0 and j is 1, so the
                        // loop body never runs.
                        for (int i = certificatePageData.So_dong > 0 ? Convert.ToInt32(certificatePageData.DefaultView[certificatePageData.So_dong - 1]["TrangSoGCN"]) : 0, j = certificatePageData.So_dong > 0 ? int.Parse(certificatePageData.DefaultView[0]["TrangSoGCN"].ToString()) : 1; j <= i; j++)
                        {
                            // A block's records are the certificateData rows with Ma_DTSD '1',
                            // this QuyenSo and this TrangSoGCN. They are written in the order the
                            // view presents them.
                            certificateData.Loc_du_lieu("Ma_DTSD = '1' And QuyenSo= " + qs + " And TrangSoGCN  = " + j);
                            // dem counts the body rows written in this block. It must be advanced
                            // for every body row, because the record-closing style test (dem < 59)
                            // and the filler count both depend on it.
                            int dem = 0;
                            if (certificateData.So_dong > 0)
                            {
                                for (int k = 0; k <= certificateData.So_dong - 1; k++)
                                {
                                    // The page-number and caption rows are written only before the
                                    // first record of a block. Each block with records therefore
                                    // gets exactly one header, and the header rows are not counted
                                    // in dem.
                                    if (dem == 0)
                                    {
                                        tw.WriteLine(@"   <Row ss:AutoFitHeight='0'>");
                                        // Index='7' places the page-number cell in column 7 and
                                        // leaves columns 1 to 6 empty in this row.
                                        tw.WriteLine(@"    <Cell ss:Index='7' ss:StyleID='s22'><ss:Data ss:Type='String'");
                                        // The html namespace on ss:Data lets the B element render
                                        // j in bold while the preceding text stays plain.
                                        tw.WriteLine(@"      xmlns='http://www.w3.org/TR/REC-html40'>Trang số:  <B>" + j + @"</B></ss:Data></Cell>");
                                        tw.WriteLine(@"   </Row>");
                                        tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                        // The first caption row starts each column's heading, and
                                        // s24 in the next row continues it below.
                                        tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Tên và địa chỉ của</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số phát</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày ký</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày giao</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Họ tên, chữ ký của</Data></Cell>");
                                        // MergeDown='1' extends this caption into the next row,
                                        // which is why the second caption row writes only six
                                        // cells.
                                        tw.WriteLine(@"    <Cell ss:MergeDown='1' ss:StyleID='m22364424'><Data ss:Type='String'>Ghi chú</Data></Cell>");
                                        tw.WriteLine(@"   </Row>");


                                        tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>thứ tự</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>người được cấp GCN</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>hành GCN</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>người nhận GCN</Data></Cell>");
                                        tw.WriteLine(@"   </Row>");

                                        tw.WriteLine(@"   <Row ss:AutoFitHeight='0'>");
                                        // The column-number row labels the seven columns (1) to
                                        // (7) in the fully bordered s36 style.
                                        tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(1)</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(2)</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(3)</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(4)</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(5)</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(6)</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(7)</Data></Cell>");
                                        tw.WriteLine(@"   </Row>");
                                    }

                                    // This opens a record's first body row. It always has seven
                                    // cells in this order: number, titled owner name,
                                    // SoPhatHanhGCN, NgayCapGCN, NgayGiaoGCN, remarks and co-owner
                                    // note, so later rows line up with the captions.
                                    tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    string strTuaDat = "";
                                    string thua2 = "";
                                    string thua3 = "";
                                    string thua4 = "";
                                    string thua5 = "";

                                    // A null SoGCN gives an empty text cell. Otherwise the trimmed
                                    // text is parsed into j1. A failed parse leaves j1 at 0, and 0
                                    // or a negative value gives an empty cell, because only j1 > 0
                                    // is written.
                                    if (!certificateData.DefaultView[k].Row.IsNull("SoGCN"))
                                    {
                                        // Int64 keeps long numeric texts parseable. Beyond the
                                        // Int64 range the parse fails and the cell stays empty.
                                        Int64 j1 = 0;
                                        bool isso = Int64.TryParse(certificateData.DefaultView[k]["SoGCN"].ToString().Trim(), out j1);
                                        // The direct cast requires SoGCN to be a string column;
                                        // any other stored type throws InvalidCastException here.
                                        string socapgiayChungNhaSau1 = (string)certificateData.DefaultView[k]["SoGCN"];
                                        // hideCertificateNumber writes an empty styled cell in
                                        // place of the number, so the row still has seven cells in
                                        // the right columns.
                                        if (hideCertificateNumber)
                                        {
                                            tw.WriteLine(@"    <Cell ss:StyleID='s40'></Cell>");
                                        }
                                        else
                                        {
                                            // For every decisionCode other than "42", numbers
                                            // below 10 get one leading zero and the rest are
                                            // written as parsed. For example, 7 becomes "07", 12
                                            // stays "12", and a stored " 007" becomes "07" because
                                            // trimming and parsing drop the padding.
                                            if (decisionCode != "42")
                                            {
                                                if (j1 < 10)
                                                {
                                                    if (j1 > 0)
                                                    {
                                                        tw.WriteLine(@"    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + "0" + Convert.ToString(j1) + @"</Data></Cell>");
                                                    }
                                                    else
                                                    {
                                                        tw.WriteLine(@"    <Cell ss:StyleID='s40'></Cell>");
                                                    }
                                                }
                                                else
                                                {
                                                    tw.WriteLine(@"    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + Convert.ToString(j1) + @"</Data></Cell>");
                                                }
                                            }
                                            else
                                            {
                                                // With decisionCode "42", numbers are padded to five
                                                // digits. For example, 7 gives "00007", 42 gives
                                                // "00042", 123 gives "00123" and 4567 gives "04567".
                                                // 12345 and above are written unchanged, so 123456
                                                // keeps six digits.
                                                if (j1 < 10)
                                                {
                                                    if (j1 > 0)
                                                    {
                                                        tw.WriteLine(@"    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + "0000" + Convert.ToString(j1) + @"</Data></Cell>");
                                                    }
                                                    else
                                                    {
                                                        tw.WriteLine(@"    <Cell ss:StyleID='s40'></Cell>");
                                                    }
                                                }
                                                else if (j1 < 100)
                                                {
                                                    tw.WriteLine(@"    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + "000" + Convert.ToString(j1) + @"</Data></Cell>");

                                                }
                                                else if (j1 < 1000)
                                                {
                                                    tw.WriteLine(@"    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + "00" + Convert.ToString(j1) + @"</Data></Cell>");

                                                }
                                                else if (j1 < 10000)
                                                {
                                                    tw.WriteLine(@"    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + "0" + Convert.ToString(j1) + @"</Data></Cell>");
                                                }
                                                else
                                                {
                                                    tw.WriteLine(@"    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + Convert.ToString(j1) + @"</Data></Cell>");
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A null SoGCN still produces a cell with an empty Data
                                        // element, keeping column 1 occupied.
                                        tw.WriteLine(@"    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                    }
                                    // The address comes from Dia_danho unless it is null, empty,
                                    // or, after trimming, equal to one of four fixed spellings. In
                                    // that last case DIA_CHI is used, and a null or empty DIA_CHI
                                    // gives an empty address. Only the Dia_danho path appends
                                    // communeName: with appendCommuneName, Dia_danho "A" and
                                    // communeName "B" give "A, B", while a DIA_CHI fallback is
                                    // used as stored.
                                    if (!certificateData.DefaultView[k].Row.IsNull("Dia_danho"))
                                    {
                                        // The direct cast requires Dia_danho to be a string
                                        // column. The empty test uses the untrimmed value while
                                        // the spelling test trims it, so a Dia_danho of only
                                        // spaces is kept and later prints as an empty trimmed
                                        // piece.
                                        if ((string)certificateData.DefaultView[k]["Dia_danho"] != "")
                                        {
                                            if (certificateData.DefaultView[k]["Dia_danho"].ToString().Trim() != "X©m canh" && certificateData.DefaultView[k]["Dia_danho"].ToString().Trim() != "x©m canh" && certificateData.DefaultView[k]["Dia_danho"].ToString().Trim() != "X©m Canh" && certificateData.DefaultView[k]["Dia_danho"].ToString().Trim() != "x©m Canh")
                                            {
                                                // The untrimmed Dia_danho is kept, so leading or
                                                // trailing spaces take part in the length split
                                                // below. They only disappear when each piece is
                                                // trimmed on output.
                                                diachi = certificateData.DefaultView[k]["Dia_danho"].ToString();
                                                if (appendCommuneName)
                                                    diachi = diachi + ", " + communeName;
                                            }
                                            else
                                            {
                                                // The DIA_CHI fallback is taken only for the fixed
                                                // spellings, never for an empty Dia_danho. An empty
                                                // Dia_danho gives an empty address even when DIA_CHI
                                                // has text.
                                                if (!certificateData.DefaultView[k].Row.IsNull("DIA_CHI"))
                                                {
                                                    if ((string)certificateData.DefaultView[k]["DIA_CHI"] != "")
                                                    {
                                                        diachi = certificateData.DefaultView[k]["DIA_CHI"].ToString();

                                                    }
                                                    else
                                                    {
                                                        diachi = "";
                                                    }
                                                }
                                                else
                                                {
                                                    diachi = "";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            diachi = "";
                                        }
                                    }
                                    else
                                    {
                                        diachi = "";

                                    }
                                    // Conversion runs after communeName is appended, so the
                                    // appended name also passes through ConvertToUnicode. With
                                    // decisionCode "51" a fixed label is then put in front of the
                                    // address, and it counts toward the 46-character split that
                                    // follows.
                                    diachi = textFormatter.ConvertToUnicode(diachi);
                                    if (decisionCode == "51")
                                        diachi = "Địa chỉ: " + diachi;

                                    // Convert.ToBoolean accepts numeric values, so DN of 1 or -1
                                    // counts as true, while a DBNull DN throws
                                    // InvalidCastException. The queries only return rows with
                                    // Abs(DN) = 1.
                                    if (Convert.ToBoolean(certificateData.DefaultView[k]["DN"]))
                                    {
                                        string TimKiem = "";
                                        string strinHo = "";
                                        // HO_CSD and TEN_CSD are joined with one space and
                                        // converted. That untitled text goes to strGhiChu for the
                                        // remarks column, and the titled form goes into column 2.
                                        TimKiem = certificateData.DefaultView[k]["HO_CSD"].ToString() + " " + certificateData.DefaultView[k]["TEN_CSD"].ToString();
                                        TimKiem = textFormatter.ConvertToUnicode(TimKiem);
                                        strGhiChu = TimKiem;
                                        // CHUHO and Gioi_tinh count as set when they are 1 or -1,
                                        // and as unset for any other value, including 0.
                                        // Convert.ToInt32 throws on DBNull, so both columns must
                                        // be filled for every exported row. CHUHO and Gioi_tinh
                                        // both set give "Hộ ông", CHUHO alone gives "Hộ bà",
                                        // Gioi_tinh alone gives "Ông", and neither gives "Bà".
                                        if (Convert.ToInt32(certificateData.DefaultView[k]["CHUHO"]) == -1 || Convert.ToInt32(certificateData.DefaultView[k]["CHUHO"]) == 1)
                                        {
                                            if (Convert.ToInt32(certificateData.DefaultView[k]["Gioi_tinh"]) == -1 || Convert.ToInt32(certificateData.DefaultView[k]["Gioi_tinh"]) == 1)
                                            {
                                                //Hộ ông
                                                strinHo = "Hộ ông";
                                            }
                                            else
                                            {
                                                strinHo = "Hộ bà";
                                            }
                                        }
                                        else
                                        {
                                            if (Convert.ToInt32(certificateData.DefaultView[k]["Gioi_tinh"]) == -1 || Convert.ToInt32(certificateData.DefaultView[k]["Gioi_tinh"]) == 1)
                                            {
                                                strinHo = "Ông";
                                            }
                                            else
                                            {
                                                strinHo = "Bà";
                                            }
                                        }
                                        // useColonAfterTitle puts a colon straight after the
                                        // title. A household row with CHUHO -1, Gioi_tinh 0 and
                                        // name X is written as " Hộ bà: X"; without the option it
                                        // reads " Hộ bà X". The leading space is added when the
                                        // cell is written.
                                        if (useColonAfterTitle)
                                            strinHo = strinHo + ":";
                                        TimKiem = strinHo + " " + TimKiem;
                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + TimKiem + @"</Data></Cell>");
                                    }
                                    else
                                    {
                                        // A row whose DN is false still gets an empty column-2
                                        // cell, so the remaining cells keep their columns.
                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                    }

                                    // The SoPhatHanhGCN cell is empty when the value is null or
                                    // exactly "0". Any other text, including "00", is converted
                                    // and written. The direct cast requires a string column.
                                    if (!certificateData.DefaultView[k].Row.IsNull("SoPhatHanhGCN"))
                                    {
                                        if ((string)certificateData.DefaultView[k]["SoPhatHanhGCN"] != "0")
                                        {
                                            tw.WriteLine(@"    <Cell ss:StyleID='s42'><Data ss:Type='String'>" + textFormatter.ConvertToUnicode(certificateData.DefaultView[k]["SoPhatHanhGCN"].ToString()) + @"</Data></Cell>");
                                        }
                                        else
                                        {
                                            tw.WriteLine(@"    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");
                                        }
                                    }
                                    else
                                    {
                                        tw.WriteLine(@"    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");
                                    }
                                    // Dates are written through the value's ToString. A DateTime
                                    // value therefore appears in the current culture's default
                                    // format, time included, while a text column is written as
                                    // stored. Both null and an empty rendering give an empty cell.
                                    if (!certificateData.DefaultView[k].Row.IsNull("NgayCapGCN"))
                                    {
                                        if ((string)Convert.ToString(certificateData.DefaultView[k]["NgayCapGCN"]) != "")
                                        {
                                            tw.WriteLine(@"    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + certificateData.DefaultView[k]["NgayCapGCN"] + @"</Data></Cell>");
                                        }
                                        else
                                        {
                                            tw.WriteLine(@"    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                        }
                                    }
                                    else
                                    {
                                        tw.WriteLine(@"    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                    }
                                    // Column 5 is filled from NgayGiaoGCN only when
                                    // showDeliveryDate is set. Otherwise an empty cell keeps
                                    // columns 6 and 7 in place.
                                    if (showDeliveryDate)
                                    {
                                        if (!certificateData.DefaultView[k].Row.IsNull("NgayGiaoGCN"))
                                        {
                                            if ((string)Convert.ToString(certificateData.DefaultView[k]["NgayGiaoGCN"]) != "")
                                            {
                                                tw.WriteLine(@"    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + certificateData.DefaultView[k]["NgayGiaoGCN"] + @"</Data></Cell>");
                                            }
                                            else
                                            {
                                                tw.WriteLine(@"    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                            }
                                        }
                                        else
                                        {
                                            tw.WriteLine(@"    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                        }
                                    }
                                    else
                                    {
                                        tw.WriteLine(@"    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                    }
                                    // With showOwnerNameInRemarks, column 6 repeats the owner's
                                    // untitled name from strGhiChu; otherwise the cell is empty.
                                    if (showOwnerNameInRemarks)
                                    {
                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'>" + strGhiChu + @"</Data></Cell>");
                                    }
                                    else
                                    {
                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                    }

                                    // Column 7 stays empty for household rows. For other rows it
                                    // carries the fixed co-owner note only when HoTenVoChong is
                                    // non-empty and either decisionCode is "51" or "52", or
                                    // showCoOwners is set and DongChuSuDung is true.
                                    if (Convert.ToInt32(certificateData.DefaultView[k]["CHUHO"]) == -1 || Convert.ToInt32(certificateData.DefaultView[k]["CHUHO"]) == 1)
                                    {
                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                    }
                                    else
                                    {
                                        if (certificateData.DefaultView[k]["HoTenVoChong"].ToString() != "")
                                        {
                                            if (decisionCode != "51" && decisionCode != "52")
                                            {
                                                if (showCoOwners)
                                                {
                                                    // Convert.ToBoolean treats 1 and -1 as true and
                                                    // throws if DongChuSuDung is DBNull when this branch
                                                    // is reached.
                                                    if (Convert.ToBoolean(certificateData.DefaultView[k]["DongChuSuDung"]))
                                                    {
                                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'>Đồng quyền sử dụng đất</Data></Cell>");
                                                    }
                                                    else
                                                    {
                                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                    }
                                                }
                                                else
                                                {
                                                    tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                }
                                            }
                                            else
                                            {
                                                tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'>Đồng quyền sử dụng đất</Data></Cell>");
                                            }
                                        }
                                        else
                                        {
                                            tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                        }
                                    }
                                    // This ends the record's first row, which is counted
                                    // immediately after.
                                    tw.WriteLine(@"   </Row>");


                                    dem = dem + 1;
                                    // An address longer than 46 characters is cut at the last
                                    // space within its first 46 characters into thua3, and the
                                    // rest is cut the same way into thua5 and thua2, giving up to
                                    // three pieces. For a 60-character address with spaces at
                                    // positions 10, 25 and 44, ii ends at 44, thua3 is the first
                                    // 44 characters ending in that space, and the remaining 16 go
                                    // to thua5 with thua2 empty.
                                    if (diachi != "")
                                    {
                                        int ii = 0;
                                        if (diachi.Length > 46)
                                        {
                                            // The loop checks every position from 1 to 46 and
                                            // overwrites ii each time it finds a space, so ii ends
                                            // on the last space in that range, not the first.
                                            for (int i3 = 1; i3 <= 46; i3++)
                                            {
                                                if (diachi.Substring(i3 - 1, 1) == " ")
                                                {
                                                    ii = i3;
                                                }
                                            }
                                            // Substring(0, ii) includes the space at position ii,
                                            // so thua3 ends with a space that the Trim on output
                                            // removes.
                                            strTuaDat = diachi.Substring(0, ii);
                                            thua3 = strTuaDat;
                                            strTuaDat = "";
                                            // Replace removes each occurrence of thua3's text, so
                                            // thua4 is whatever remains once that text is taken
                                            // out of diachi.
                                            thua4 = diachi.Replace(thua3, "");
                                            // A remainder still over 46 characters gets the same
                                            // last-space cut: its head becomes thua5 and the text
                                            // left after removing it becomes thua2. ii keeps its
                                            // earlier value and changes only where a space is
                                            // found.
                                            if (thua4.Length > 46)
                                            {
                                                for (int i3 = 1; i3 <= 46; i3++)
                                                {
                                                    if (thua4.Substring(i3 - 1, 1) == " ")
                                                    {
                                                        ii = i3;
                                                    }
                                                }
                                                strTuaDat = thua4.Substring(0, ii);
                                                thua5 = strTuaDat;
                                                strTuaDat = "";
                                                thua2 = thua4.Replace(thua5, "");
                                            }
                                            else
                                            {
                                                // For a remainder of 46 characters or fewer this
                                                // yields the same text as thua4, and thua2 is left
                                                // empty.
                                                thua5 = diachi.Replace(thua3, "");
                                                thua2 = "";

                                            }
                                        }
                                        else
                                        {
                                            // An address of 46 characters or fewer fits in thua3,
                                            // so thua5 and thua2 are blank and the later address
                                            // rows are written empty.
                                            thua3 = diachi;
                                            thua5 = "";
                                            thua2 = "";
                                        }
                                    }
                                    else
                                    {
                                        // An empty address leaves all three pieces blank, but the
                                        // address rows are still written so the record keeps its
                                        // row count.
                                        thua3 = "";
                                        thua5 = "";
                                        thua2 = "";
                                    }


                                    // With showCoOwners, the second and third pieces are joined
                                    // into thua5 with a space, because in that mode the row that
                                    // would otherwise carry thua2 may be taken by the spouse row.
                                    // For pieces "P1", "P2" and "P3", thua5 becomes "P2 P3".
                                    if (showCoOwners)
                                    {
                                        thua5 = thua5 + " " + thua2;
                                    }

                                    // dk is set where a spouse row could have been written but
                                    // there is no spouse name. With showCoOwners it makes the
                                    // record end in a separate bordered thua2 row, so the record
                                    // takes four body rows whether or not the spouse row appears.
                                    Boolean dk = false;
                                    // Outside decisionCode "51" and "52", a spouse row appears
                                    // only when showCoOwners is set and HoTenVoChong is non-empty.
                                    if ((decisionCode != "51") && (decisionCode != "52"))
                                    {
                                        if (showCoOwners == true)
                                        {
                                            if (certificateData.DefaultView[k]["HoTenVoChong"].ToString() != "")
                                            {
                                                tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                // The spouse row leaves column 1 empty, so it reads
                                                // as a continuation of the record above.
                                                tw.WriteLine(@"    <Cell ss:StyleID='s40'/>");
                                                if (useColonAfterTitle)
                                                {
                                                    // The spouse title is the opposite of the owner's:
                                                    // an owner with Gioi_tinh 1 or -1 gets "Bà" before
                                                    // HoTenVoChong, any other value gets "Ông".
                                                    // useColonAfterTitle adds a colon after the title,
                                                    // matching the owner row.
                                                    if (Convert.ToInt32(certificateData.DefaultView[k]["Gioi_tinh"]) == -1 || Convert.ToInt32(certificateData.DefaultView[k]["Gioi_tinh"]) == 1)
                                                    {
                                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> Bà: " + textFormatter.ConvertToUnicode(certificateData.DefaultView[k]["HoTenVoChong"].ToString()) + @"</Data></Cell>");
                                                    }
                                                    else
                                                    {
                                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> Ông: " + textFormatter.ConvertToUnicode(certificateData.DefaultView[k]["HoTenVoChong"].ToString()) + @"</Data></Cell>");
                                                    }
                                                }
                                                else
                                                {
                                                    if (Convert.ToInt32(certificateData.DefaultView[k]["Gioi_tinh"]) == -1 || Convert.ToInt32(certificateData.DefaultView[k]["Gioi_tinh"]) == 1)
                                                    {
                                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> Bà " + textFormatter.ConvertToUnicode(certificateData.DefaultView[k]["HoTenVoChong"].ToString()) + @"</Data></Cell>");
                                                    }
                                                    else
                                                    {
                                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> Ông " + textFormatter.ConvertToUnicode(certificateData.DefaultView[k]["HoTenVoChong"].ToString()) + @"</Data></Cell>");
                                                    }
                                                }



                                                // Columns 3 to 7 repeat the body-cell styles without
                                                // data, so the spouse row's borders match the
                                                // record's other rows.
                                                tw.WriteLine(@"    <Cell ss:StyleID='s42'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                tw.WriteLine(@"   </Row>");
                                                // The spouse row is a body row, so it is counted;
                                                // without this increment the filler would add one
                                                // row too many.
                                                dem = dem + 1;
                                            }
                                            else
                                            {
                                                // No spouse name means no spouse row, and dk tells
                                                // the closing branch below to write the extra
                                                // bordered row instead.
                                                dk = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With decisionCode "51" or "52" a second row is always
                                        // considered, regardless of showCoOwners. Household rows
                                        // get a blank row, and other rows get the spouse name when
                                        // one exists.
                                        if (Convert.ToInt32(certificateData.DefaultView[k]["CHUHO"]) == -1 || Convert.ToInt32(certificateData.DefaultView[k]["CHUHO"]) == 1)
                                        {
                                            // The blank second row keeps household records at the
                                            // same height as records that show a spouse.
                                            tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s40'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s42'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                            tw.WriteLine(@"   </Row>");
                                            dem = dem + 1;
                                        }
                                        else
                                        {
                                            // For non-household rows under "51" or "52", the
                                            // spouse row uses the same title rules as the other
                                            // branch.
                                            if (certificateData.DefaultView[k]["HoTenVoChong"].ToString() != "")
                                            {
                                                tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s40'/>");

                                                if (useColonAfterTitle)
                                                {
                                                    if (Convert.ToInt32(certificateData.DefaultView[k]["Gioi_tinh"]) == -1 || Convert.ToInt32(certificateData.DefaultView[k]["Gioi_tinh"]) == 1)
                                                    {
                                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> Bà: " + textFormatter.ConvertToUnicode(certificateData.DefaultView[k]["HoTenVoChong"].ToString()) + @"</Data></Cell>");
                                                    }
                                                    else
                                                    {
                                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> Ông: " + textFormatter.ConvertToUnicode(certificateData.DefaultView[k]["HoTenVoChong"].ToString()) + @"</Data></Cell>");
                                                    }
                                                }
                                                else
                                                {
                                                    if (Convert.ToInt32(certificateData.DefaultView[k]["Gioi_tinh"]) == -1 || Convert.ToInt32(certificateData.DefaultView[k]["Gioi_tinh"]) == 1)
                                                    {
                                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> Bà " + textFormatter.ConvertToUnicode(certificateData.DefaultView[k]["HoTenVoChong"].ToString()) + @"</Data></Cell>");
                                                    }
                                                    else
                                                    {
                                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> Ông " + textFormatter.ConvertToUnicode(certificateData.DefaultView[k]["HoTenVoChong"].ToString()) + @"</Data></Cell>");
                                                    }
                                                }

                                                tw.WriteLine(@"    <Cell ss:StyleID='s42'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                tw.WriteLine(@"   </Row>");
                                                dem = dem + 1;
                                            }
                                            else
                                            {
                                                // A non-household row without a spouse name falls
                                                // through to the dk layout, but only when
                                                // showCoOwners is set.
                                                dk = true;
                                            }
                                        }
                                    }
                                    // The first address piece always follows, trimmed, in column
                                    // 2.
                                    tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s40'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + thua3.Trim() + @"</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s42'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                    tw.WriteLine(@"   </Row>");
                                    dem = dem + 1;

                                    // Without showCoOwners, the record writes thua5 and then thua2
                                    // on separate rows. The thua2 row is the record's last row.
                                    // While dem is below 59 it uses the Weight 1 bottom styles to
                                    // draw the line under the record; from 59 on it uses the plain
                                    // body styles, and the line is left to the block's closing
                                    // row.
                                    if (showCoOwners == false)
                                    {
                                        tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s40'/>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + thua5.Trim() + @"</Data></Cell>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s42'/>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                        tw.WriteLine(@"   </Row>");
                                        dem = dem + 1;
                                        // dem here already includes the thua5 row just written.
                                        // With 14 rows counted before this record's four rows, dem
                                        // is 17 at this test and the bordered styles are chosen.
                                        if (dem < 59)
                                        {
                                            tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s44'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s45'><Data ss:Type='String'> " + thua2.Trim() + @"</Data></Cell>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s46'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s50'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s50'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                                            tw.WriteLine(@"   </Row>");
                                        }
                                        else
                                        {
                                            tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s40'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + thua2.Trim() + @"</Data></Cell>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s42'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                            tw.WriteLine(@"   </Row>");
                                        }

                                    }
                                    else
                                    {
                                        // With showCoOwners and dk set, the record ends in a thua5
                                        // row followed by a bordered thua2 row. At this point
                                        // thua5 already holds the joined second and third pieces,
                                        // and the bordered row is written without a dem test.
                                        if (dk == true)
                                        {
                                            tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s40'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + thua5.Trim() + @"</Data></Cell>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s42'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                            tw.WriteLine(@"   </Row>");
                                            dem = dem + 1;
                                            tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s44'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s45'><Data ss:Type='String'> " + thua2.Trim() + @"</Data></Cell>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s46'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s50'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s50'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                                            tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                                            tw.WriteLine(@"   </Row>");
                                        }
                                        else
                                        {
                                            // Otherwise the thua5 row is the record's last row, so
                                            // it takes the bordered styles while dem is below 59.
                                            if (dem < 59)
                                            {
                                                tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s44'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s45'><Data ss:Type='String'> " + thua5.Trim() + @"</Data></Cell>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s46'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s50'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s50'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                                                tw.WriteLine(@"   </Row>");
                                            }
                                            else
                                            {
                                                tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s40'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + thua5.Trim() + @"</Data></Cell>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s42'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                                tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                tw.WriteLine(@"   </Row>");
                                            }
                                        }
                                    }
                                    // This increment counts the record's last row, which none of
                                    // the branches above counted. After it, dem equals the number
                                    // of body rows written so far in the block. A record with no
                                    // extra row adds 4.
                                    dem = dem + 1;
                                    // The bar moves one step per record and wraps to 0 once Value
                                    // reaches 100, so it shows activity rather than a share of the
                                    // total. Setting Value above Maximum throws, so Maximum must
                                    // be at least 100.
                                    if (progressBar.Value < 100)
                                    {
                                        progressBar.Value = progressBar.Value + 1;
                                    }
                                    else
                                    {
                                        progressBar.Value = 0;
                                    }
                                }
                                // Filler brings the block to 60 body rows. The loop runs for k
                                // from 0 to 59 - dem, which is 60 - dem rows, so 12 written rows
                                // get 48 blanks. When dem is 59 or more no filler is written and
                                // the block keeps its real length.
                                if (dem < 59)
                                {

                                    for (int k = 0; k <= 59 - dem; k++)
                                    {
                                        tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s40'/>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s42'/>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                        tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                        tw.WriteLine(@"   </Row>");
                                    }
                                }

                                // Every block ends with this Weight 1 bottom row, whatever the
                                // records and filler did.
                                tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s44'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s46'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s50'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s50'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                                tw.WriteLine(@"   </Row>");
                                // dem is also reset at the start of the next block.
                                dem = 0;
                            }
                            else
                            {
                                // A TrangSoGCN value without records still gets a full blank
                                // template: the same header rows, 60 empty body rows and the
                                // closing row. Page numbering in the sheet therefore has no gaps
                                // between the first and last value.
                                tw.WriteLine(@"   <Row ss:AutoFitHeight='0'>");
                                tw.WriteLine(@"    <Cell ss:Index='7' ss:StyleID='s22'><ss:Data ss:Type='String'");
                                tw.WriteLine(@"      xmlns='http://www.w3.org/TR/REC-html40'>Trang số:  <B>" + j + @"</B></ss:Data></Cell>");
                                tw.WriteLine(@"   </Row>");
                                tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Tên và địa chỉ của</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số phát</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày ký</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày giao</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Họ tên, chữ ký của</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:MergeDown='1' ss:StyleID='m22364424'><Data ss:Type='String'>Ghi chú</Data></Cell>");
                                tw.WriteLine(@"   </Row>");


                                tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>thứ tự</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>người được cấp GCN</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>hành GCN</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>người nhận GCN</Data></Cell>");
                                tw.WriteLine(@"   </Row>");


                                tw.WriteLine(@"   <Row ss:AutoFitHeight='0'>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(1)</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(2)</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(3)</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(4)</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(5)</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(6)</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(7)</Data></Cell>");
                                tw.WriteLine(@"   </Row>");

                                // dem is 0 on this path, so this writes 60 rows, the same body
                                // height as a filled block.
                                for (int k = 1; k <= 60 - dem; k++)
                                {
                                    tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s40'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s42'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                    tw.WriteLine(@"   </Row>");
                                }

                                // The blank template ends with the same bordered closing row as a
                                // filled block.
                                tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s44'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s46'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s50'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s50'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                                tw.WriteLine(@"   </Row>");
                            }
                        }
                        // The empty filter string is passed once all blocks of this sheet are
                        // written. The next sheet's filter is applied again at the top of the
                        // loop.
                        certificatePageData.Loc_du_lieu("");
                        tw.WriteLine(@"  </Table>");
                        // Page setup centres the table horizontally and sets the margins in
                        // inches. The print and pane settings that follow are fixed and repeated
                        // for every per-QuyenSo sheet.
                        tw.WriteLine(@"  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                        tw.WriteLine(@"   <PageSetup>");
                        tw.WriteLine(@"    <Layout x:CenterHorizontal='1'/>");
                        tw.WriteLine(@"    <Footer x:Margin='0.26'/>");
                        tw.WriteLine(@"    <PageMargins x:Bottom='0.8' x:Left='0.7' x:Right='0.7' x:Top='0.8'/>");
                        tw.WriteLine(@"   </PageSetup>");
                        tw.WriteLine(@"   <Unsynced/>");
                        tw.WriteLine(@"   <Print>");
                        tw.WriteLine(@"    <ValidPrinterInfo/>");
                        tw.WriteLine(@"    <PaperSizeIndex>8</PaperSizeIndex>");
                        tw.WriteLine(@"    <HorizontalResolution>300</HorizontalResolution>");
                        tw.WriteLine(@"    <VerticalResolution>300</VerticalResolution>");
                        tw.WriteLine(@"   </Print>");
                        // DoNotDisplayZeros hides zero values in the sheet when it is displayed.
                        tw.WriteLine(@"   <DoNotDisplayZeros/>");
                        tw.WriteLine(@"   <Panes>");
                        tw.WriteLine(@"    <Pane>");
                        tw.WriteLine(@"     <Number>3</Number>");
                        tw.WriteLine(@"     <ActiveRow>75</ActiveRow>");
                        tw.WriteLine(@"     <ActiveCol>4</ActiveCol>");
                        tw.WriteLine(@"    </Pane>");
                        tw.WriteLine(@"   </Panes>");
                        tw.WriteLine(@"   <ProtectObjects>False</ProtectObjects>");
                        tw.WriteLine(@"   <ProtectScenarios>False</ProtectScenarios>");
                        tw.WriteLine(@"  </WorksheetOptions>");
                        // Each per-QuyenSo sheet is closed before the next qs begins, so sheets
                        // appear in the file in qs order.
                        tw.WriteLine(@" </Worksheet>");
                    }
                }
                //================
                //== xuat ds to chuc
                //===============

                registryData.Loc_du_lieu("Ma_DTSD <> '1'");
                // The extra sheet covers registryData rows whose Ma_DTSD is not '1', the opposite
                // of the per-QuyenSo sheets' filter. It is written once, after all those sheets,
                // and skipped when no such row exists.
                if (registryData.So_dong > 0)
                {
                    // The extra sheet uses the same column layout as the per-QuyenSo sheets, under
                    // the fixed name SoGCNToChuc.
                    tw.WriteLine(@" <Worksheet ss:Name='SoGCNToChuc'>");
                    tw.WriteLine(@"  <Table ss:ExpandedColumnCount='7' ss:ExpandedRowCount='999999' x:FullColumns='1'");
                    tw.WriteLine(@"   x:FullRows='1' ss:StyleID='s21' ss:DefaultRowHeight='16.75'>");
                    tw.WriteLine(@"   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='39'/>");
                    tw.WriteLine(@"   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='235.5'/>");
                    tw.WriteLine(@"   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='66.25'/>");
                    tw.WriteLine(@"   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='66.25' ss:Span='1'/>");
                    tw.WriteLine(@"   <Column ss:Index='6' ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='95.75'/>");
                    tw.WriteLine(@"   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='125.75'/>");

                    // The page range comes from the first and last rows of the Ma_DTSD-filtered
                    // view, in the query's QuyenSoGiayChungNhan then Val(SoGCN) order. Both bounds
                    // are fixed here, before the loop body re-filters the view. Blocks on this
                    // sheet are not split by QuyenSoGiayChungNhan, so rows with equal TrangSoGCN
                    // share one block.
                    for (int i = Convert.ToInt32(registryData.DefaultView[registryData.So_dong - 1]["TrangSoGCN"]), j = int.Parse(registryData.DefaultView[0]["TrangSoGCN"].ToString()); j <= i; j++)
                    {
                        // Each block re-filters registryData to one TrangSoGCN value, and the
                        // Ma_DTSD condition is given again together with it.
                        registryData.Loc_du_lieu("Ma_DTSD <> 1 And TrangSoGCN = " + j);
                        int dem = 0;
                        // A TrangSoGCN value without rows falls to the blank template below, as on
                        // the per-QuyenSo sheets.
                        if (registryData.So_dong > 0)
                        {
                            for (int k = 0; k <= registryData.So_dong - 1; k++)
                            {
                                // The header rows match the per-QuyenSo sheets except for the
                                // second caption in column 2.
                                if (dem == 0)
                                {
                                    tw.WriteLine(@"   <Row ss:AutoFitHeight='0'>");
                                    tw.WriteLine(@"    <Cell ss:Index='7' ss:StyleID='s22'><ss:Data ss:Type='String'");
                                    tw.WriteLine(@"      xmlns='http://www.w3.org/TR/REC-html40'>Trang số:  <B>" + j + @"</B></ss:Data></Cell>");
                                    tw.WriteLine(@"   </Row>");
                                    tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Tên và địa chỉ của</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số phát</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày ký</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày giao</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Họ tên, chữ ký của</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:MergeDown='1' ss:StyleID='m22364424'><Data ss:Type='String'>Ghi chú</Data></Cell>");
                                    tw.WriteLine(@"   </Row>");


                                    tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>thứ tự</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>tổ chức được cấp GCN</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>hành GCN</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>người nhận GCN</Data></Cell>");
                                    tw.WriteLine(@"   </Row>");

                                    tw.WriteLine(@"   <Row ss:AutoFitHeight='0'>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(1)</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(2)</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(3)</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(4)</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(5)</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(6)</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(7)</Data></Cell>");
                                    tw.WriteLine(@"   </Row>");
                                }
                                // Each record starts with a seven-cell row, but only the number,
                                // HoVaTen, SoPhatHanhGCN and NgayCapGCN are filled. The second
                                // date, remarks and note columns are always empty here.
                                tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");

                                // These locals receive a value on every path before they are
                                // written, so no initial values are needed.
                                string strTuaDat;
                                string thua2;
                                string thua3;
                                string thua4;
                                string thua5;
                                // Numbers here follow only the two-digit rule: 7 becomes "07", and
                                // 0, negative or unparsable text gives an empty cell. Neither
                                // decisionCode "42" nor hideCertificateNumber applies on this
                                // sheet. TryParse's default style accepts surrounding white space,
                                // so the untrimmed text parses as it does on the other sheets.
                                if (!registryData.DefaultView[k].Row.IsNull("SoGCN"))
                                {
                                    Int64 j1 = 0;
                                    bool isso = Int64.TryParse(registryData.DefaultView[k]["SoGCN"].ToString(), out j1);
                                    // The direct cast requires SoGCN in registryData to be a
                                    // string column.
                                    string socapgiayChungNhaSau1 = (string)registryData.DefaultView[k]["SoGCN"];
                                    if (j1 < 10)
                                    {
                                        if (j1 > 0)
                                        {
                                            tw.WriteLine(@"    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + "0" + Convert.ToString(j1) + @"</Data></Cell>");
                                        }
                                        else
                                        {
                                            tw.WriteLine(@"    <Cell ss:StyleID='s40'></Cell>");
                                        }
                                    }
                                    else
                                    {
                                        tw.WriteLine(@"    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + Convert.ToString(j1) + @"</Data></Cell>");
                                    }
                                }
                                else
                                {
                                    tw.WriteLine(@"    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                }
                                // HoVaTen is already built in the query from TenTC or the two name
                                // columns, so no title prefix is added here, unlike on the
                                // per-QuyenSo sheets.
                                tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + textFormatter.ConvertToUnicode(registryData.DefaultView[k]["HoVaTen"].ToString()) + @"</Data></Cell>");
                                // The same SoPhatHanhGCN rule applies here: null or exactly "0"
                                // gives an empty cell.
                                if (!registryData.DefaultView[k].Row.IsNull("SoPhatHanhGCN"))
                                {
                                    if ((string)registryData.DefaultView[k]["SoPhatHanhGCN"] != "0")
                                    {
                                        tw.WriteLine(@"    <Cell ss:StyleID='s42'><Data ss:Type='String'>" + textFormatter.ConvertToUnicode(registryData.DefaultView[k]["SoPhatHanhGCN"].ToString()) + @"</Data></Cell>");
                                    }
                                    else
                                    {
                                        tw.WriteLine(@"    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");
                                    }
                                }
                                else
                                {
                                    tw.WriteLine(@"    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");
                                }

                                // NgayCapGCN is cast straight to string here, so this sheet needs
                                // it as a text column; a DateTime value would throw
                                // InvalidCastException. The per-QuyenSo sheets use
                                // Convert.ToString instead.
                                if (!registryData.DefaultView[k].Row.IsNull("NgayCapGCN"))
                                {
                                    if ((string)registryData.DefaultView[k]["NgayCapGCN"] != "")
                                    {
                                        if (decisionCode == "83")
                                        {
                                            tw.WriteLine(@"    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + registryData.DefaultView[k]["NgayCapGCN"] + @"</Data></Cell>");
                                        }
                                        else
                                        {
                                            tw.WriteLine(@"    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + registryData.DefaultView[k]["NgayCapGCN"] + @"</Data></Cell>");
                                        }
                                    }
                                    else
                                    {
                                        tw.WriteLine(@"    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                    }
                                }
                                else
                                {
                                    tw.WriteLine(@"    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                }



                                // The second date, remarks and note cells are written empty so the
                                // first row still has seven cells.
                                tw.WriteLine(@"    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                tw.WriteLine(@"   </Row>");
                                // This counts the record's first row.
                                dem = dem + 1;
                                // DiaChi was already chosen by the query. Here it is trimmed
                                // before conversion, and no communeName or label is added.
                                if (!registryData.DefaultView[k].Row.IsNull("DiaChi"))
                                {
                                    if ((string)registryData.DefaultView[k]["DiaChi"] != "")
                                    {
                                        diachi = registryData.DefaultView[k]["DiaChi"].ToString().Trim();
                                    }
                                    else
                                    {
                                        diachi = "";

                                    }
                                }
                                else
                                {
                                    diachi = "";

                                }
                                diachi = textFormatter.ConvertToUnicode(diachi);
                                // The address is split as on the per-QuyenSo sheets, but at 36
                                // characters. A 50-character address whose last space within the
                                // first 36 sits at position 30 gives a 30-character thua3 and a
                                // 20-character thua5.
                                if (diachi != "")
                                {
                                    int i3 = 0;
                                    if (diachi.Length > 36)
                                    {
                                        for (int i2 = 1; i2 <= 36; i2++)
                                        {
                                            if (diachi.Substring(i2 - 1, 1) == " ")
                                            {
                                                i3 = i2;
                                            }
                                        }
                                        strTuaDat = diachi.Substring(0, i3);
                                        thua3 = strTuaDat;
                                        strTuaDat = "";
                                        // Replace removes each occurrence of thua3's text, so
                                        // thua4 is what remains once that text is taken out of
                                        // diachi.
                                        thua4 = diachi.Replace(thua3, "");
                                        if (thua4.Length > 36)
                                        {
                                            for (int i2 = 1; i2 <= 36; i2++)
                                            {
                                                if (thua4.Substring(i2 - 1, 1) == " ")
                                                {
                                                    i3 = i2;
                                                }
                                            }
                                            strTuaDat = thua4.Substring(0, i3);
                                            thua5 = strTuaDat;
                                            strTuaDat = "";
                                            thua2 = thua4.Replace(thua5, "");
                                        }
                                        else
                                        {
                                            // For a remainder of 36 characters or fewer this
                                            // yields the same text as thua4.
                                            thua5 = diachi.Replace(thua3, "");
                                            thua2 = "";
                                        }
                                    }
                                    else
                                    {
                                        thua3 = diachi;
                                        thua5 = "";
                                        thua2 = "";
                                    }
                                }
                                else
                                {
                                    thua3 = "";
                                    thua5 = "";
                                    thua2 = "";
                                }
                                // Every record here writes all three address rows, thua3, thua5
                                // and thua2, even when the later pieces are empty. Each record
                                // therefore takes exactly four body rows.
                                tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s40'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + thua3.Trim() + @"</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s42'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                tw.WriteLine(@"   </Row>");
                                dem = dem + 1;
                                tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s40'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + thua5.Trim() + @"</Data></Cell>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s42'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                tw.WriteLine(@"   </Row>");
                                dem = dem + 1;

                                // The thua2 row closes the record with the Weight 1 bottom line
                                // while dem is below 59, as on the other sheets.
                                if (dem < 59)
                                {
                                    tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s44'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s45'><Data ss:Type='String'> " + thua2.Trim() + @"</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s46'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s50'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s50'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                                    tw.WriteLine(@"   </Row>");
                                }
                                else
                                {
                                    tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s40'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + thua2.Trim() + @"</Data></Cell>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s42'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                    tw.WriteLine(@"   </Row>");
                                }

                                // This counts the record's closing row, so dem grows by 4 per
                                // record.
                                dem = dem + 1;

                            }
                            // Filler brings the block to 60 body rows, 60 - dem blank rows when
                            // dem is below 59. Five records give dem 20 and 40 blank rows.
                            if (dem < 59)
                            {

                                for (int k = 0; k <= 59 - dem; k++)
                                {
                                    tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s40'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s42'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                    tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                    tw.WriteLine(@"   </Row>");
                                }
                            }

                            // Every block of the extra sheet ends with the bordered closing row.
                            tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s44'/>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s46'/>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s50'/>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s50'/>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                            tw.WriteLine(@"   </Row>");



                            dem = 0;
                        }
                        else
                        {
                            // An empty TrangSoGCN value gets the full blank template with 60 empty
                            // body rows.
                            tw.WriteLine(@"   <Row ss:AutoFitHeight='0'>");
                            tw.WriteLine(@"    <Cell ss:Index='7' ss:StyleID='s22'><ss:Data ss:Type='String'");
                            tw.WriteLine(@"      xmlns='http://www.w3.org/TR/REC-html40'>Trang số:  <B>" + j + @"</B></ss:Data></Cell>");
                            tw.WriteLine(@"   </Row>");
                            tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Tên và địa chỉ của</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số phát</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày ký</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày giao</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s23'><Data ss:Type='String'>Họ tên, chữ ký của</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:MergeDown='1' ss:StyleID='m22364424'><Data ss:Type='String'>Ghi chú</Data></Cell>");
                            tw.WriteLine(@"   </Row>");


                            tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>thứ tự</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>tổ chức được cấp GCN</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>hành GCN</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s24'><Data ss:Type='String'>người nhận GCN</Data></Cell>");
                            tw.WriteLine(@"   </Row>");

                            tw.WriteLine(@"   <Row ss:AutoFitHeight='0'>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(1)</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(2)</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(3)</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(4)</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(5)</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(6)</Data></Cell>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s36'><Data ss:Type='String'>(7)</Data></Cell>");
                            tw.WriteLine(@"   </Row>");

                            for (int k = 1; k <= 60 - dem; k++)
                            {
                                tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s40'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s42'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s48'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                tw.WriteLine(@"    <Cell ss:StyleID='s41'/>");
                                tw.WriteLine(@"   </Row>");
                            }

                            tw.WriteLine(@"   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s44'/>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s46'/>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s50'/>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s50'/>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                            tw.WriteLine(@"    <Cell ss:StyleID='s45'/>");
                            tw.WriteLine(@"   </Row>");
                        }
                    }
                    // The table is closed only after every block in the page range has been
                    // written.
                    tw.WriteLine(@"  </Table>");
                    tw.WriteLine(@"  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                    tw.WriteLine(@"   <PageSetup>");
                    tw.WriteLine(@"    <Layout x:CenterHorizontal='1'/>");
                    tw.WriteLine(@"    <Footer x:Margin='0.26'/>");
                    // The margins differ slightly from the per-QuyenSo sheets. Selected marks this
                    // sheet as selected when the file opens.
                    tw.WriteLine(@"    <PageMargins x:Bottom='0.8' x:Left='0.7' x:Right='0.9' x:Top='0.7'/>");
                    tw.WriteLine(@"   </PageSetup>");
                    tw.WriteLine(@"   <Unsynced/>");
                    tw.WriteLine(@"   <Print>");
                    tw.WriteLine(@"    <ValidPrinterInfo/>");
                    tw.WriteLine(@"    <PaperSizeIndex>8</PaperSizeIndex>");
                    tw.WriteLine(@"    <HorizontalResolution>300</HorizontalResolution>");
                    tw.WriteLine(@"    <VerticalResolution>300</VerticalResolution>");
                    tw.WriteLine(@"   </Print>");
                    tw.WriteLine(@"   <Selected/>");
                    tw.WriteLine(@"   <DoNotDisplayZeros/>");
                    tw.WriteLine(@"   <Panes>");
                    tw.WriteLine(@"    <Pane>");
                    tw.WriteLine(@"     <Number>3</Number>");
                    tw.WriteLine(@"     <ActiveRow>77</ActiveRow>");
                    tw.WriteLine(@"     <ActiveCol>3</ActiveCol>");
                    tw.WriteLine(@"    </Pane>");
                    tw.WriteLine(@"   </Panes>");
                    tw.WriteLine(@"   <ProtectObjects>False</ProtectObjects>");
                    tw.WriteLine(@"   <ProtectScenarios>False</ProtectScenarios>");
                    tw.WriteLine(@"  </WorksheetOptions>");
                    tw.WriteLine(@" </Worksheet>");

                }

                // The closing Workbook element completes the XML after the optional extra sheet.
                // Close then flushes the buffered text and releases the file, so the file is
                // complete and free for other programs only after this call.
                tw.WriteLine(@"</Workbook>");
                tw.Close();
            }
        }
    }
}
