/*
 * Writes the certificate register as three Excel XML spreadsheet files side by side: a full book,
 * an odd-page book and an even-page book. SoGiayChungNhan fills its query-table fields with Access
 * SQL and writes one shared style table to each file. It then walks volumes and, within each, page
 * numbers, writing a heading, the entries, blank filler rows and a closing row for every page.
 * Holder entries with Ma_DTSD '1' fill one sheet per volume in all three files, while other
 * entries fill one organisation sheet in the full book only. Files close after all their sheets.
 */
using System;
using System.Windows.Forms;
using System.IO;
using LIS.Components;


namespace LIS.ExcelComponents
{
    partial class ExportExcel
    {
        // In So Giay Chung nhan
        public void SoGiayChungNhan(
            ProgressBar prbar,
            string strDiaChiDayDu,
            string msTinh,
            bool motThuaMotGiay,
            bool italic,
            bool anThuTu,
            bool diaChiDayDu,
            bool hoTenVoChong,
            bool ngayGiaoGCN,
            bool nguoiNhanGCN,
            bool dauHaiCham,
            bool hienThiDayDuCHCS
            )
        {
            // Both query tables are rebuilt on every call, so filters left by an earlier export
            // never carry over. The page table is built with the no-argument constructor, and its
            // reported row count alone decides below whether any file is written. The flags change
            // output details: motThuaMotGiay sets the query grain, italic the body fonts, anThuTu
            // blanks numbers, hienThiDayDuCHCS prefixes them, diaChiDayDu appends strDiaChiDayDu,
            // dauHaiCham adds colons, ngayGiaoGCN and nguoiNhanGCN fill the date and receiver
            // columns, and hoTenVoChong adds spouse rows.
            bangQueryTrangSoGiayChungNhan = new CLSXuLyBangQueryTrangSoGiayChungNhan();
            // bangQueryGiayChungNhan is built again from the query text once that text is
            // assembled below; the page loop filters only that later instance.
            bangQueryGiayChungNhan = new CLSXuLyBangQueryGiayChungNhan();

            String strQuery = "";
            // The two queries differ in grain. With motThuaMotGiay the parcel keys SH_BD and
            // Ma_Thua are selected and grouped, so each parcel stays its own row, and the
            // DuDieuKienCapGiay test is dropped. Without it, parcels whose owner and certificate
            // fields all match collapse into a single row. Both branches return the other columns
            // under the same names, which the page loop reads, so a column needed there must
            // appear in both texts.
            if (!motThuaMotGiay)
            {
                // ThuTu is Val(SoGCN), the number formed by the leading digits of the text
                // certificate number; text that starts with no digit gives 0.
                strQuery = " SELECT a.[HO_CSD], a.[TEN_CSD], a.[GIOI_TINH], a.[Dia_danho], a.[DIA_CHI],DiaChiVC,  a.[TENTC], a.[MA_DTSD], a.[CHUHO], b.[SoPhatHanhGCN], b.[SoGCN], b.[TrangSoGCN], a.[DN], a.[vochong], a.[GioiTinhDongSuDung], a.[HoTenVoChong], b.NgayCapGCN, b.NgayGiaoGCN, a.SoNha, b.QuyenSo, Val(SoGCN) AS ThuTu, ThoiDiemHinhThanhTaiSan,NoiCapGCN  ";
                // Only the cross product of ChuSD and ThuaDat is named here; the WHERE clause
                // turns it into a join on Ma_CSD and Ma_Xa, so dropping either condition would
                // multiply the rows.
                strQuery += " , DongChuSuDung FROM ChuSD AS a, ThuaDat AS b ";
                // Abs(x) = 1 accepts a yes/no value stored either as -1, the Access True, or as 1.
                // DN and DuDieuKienCapGiay must both pass; a null in either makes Abs null, the
                // comparison is not true and the row is dropped.
                strQuery += " WHERE (((a.Ma_CSD)=[b].[Ma_CSD]) AND ((a.Ma_Xa)=[b].[Ma_Xa]) AND ((Abs([DN]))=1))  and  ABS(DuDieuKienCapGiay) = 1 ";
                // Every selected column is also grouped, so GROUP BY acts like DISTINCT over the
                // selection: several parcels of one owner with identical certificate fields come
                // back as one row.
                strQuery += " group by   a.[HO_CSD], a.[TEN_CSD], a.[GIOI_TINH], a.[Dia_danho], a.[DIA_CHI], DiaChiVC, a.[TENTC], a.[MA_DTSD], a.[CHUHO], b.[SoPhatHanhGCN], b.[SoGCN], b.[TrangSoGCN], a.[DN], a.[vochong], a.[GioiTinhDongSuDung], a.[HoTenVoChong], b.NgayCapGCN, b.NgayGiaoGCN, a.SoNha, b.QuyenSo, SoGCN,  ThoiDiemHinhThanhTaiSan,NoiCapGCN ";
                // The code columns and a.Ma_CSD are grouped without being selected because a
                // grouped query may only order by grouped expressions, and the ordering below uses
                // them. Grouping by a.Ma_CSD also keeps two owners with identical printed fields
                // apart as separate rows.
                strQuery += " , DongChuSuDung , codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, a.Ma_CSD ";
                // Val orders certificate numbers as numbers: as text '10' sorts before '9', as
                // values 9 comes before 10. Ties on the number fall back to the code columns and
                // then a.Ma_CSD, so rows sharing a SoGCN always come out in the same order.
                strQuery += " order by Val(SoGCN) ";
                strQuery += " , codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, a.Ma_CSD ";
            }
            else
            {
                // Same columns as the other branch plus SH_BD and Ma_Thua, which carry the parcel
                // identity into every row.
                strQuery = " SELECT SH_BD, Ma_Thua, a.[HO_CSD], a.[TEN_CSD], a.[GIOI_TINH], a.[Dia_danho], a.[DIA_CHI],DiaChiVC,  a.[TENTC], a.[MA_DTSD], a.[CHUHO], b.[SoPhatHanhGCN], b.[SoGCN], b.[TrangSoGCN], a.[DN], a.[vochong], a.[GioiTinhDongSuDung], a.[HoTenVoChong], b.NgayCapGCN, b.NgayGiaoGCN, a.SoNha, b.QuyenSo, Val(SoGCN) AS ThuTu, ThoiDiemHinhThanhTaiSan,NoiCapGCN  ";
                strQuery += " , DongChuSuDung FROM ChuSD AS a, ThuaDat AS b ";
                // This branch keeps only the DN test, so parcels are listed whatever
                // DuDieuKienCapGiay holds.
                strQuery += " WHERE (((a.Ma_CSD)=[b].[Ma_CSD]) AND ((a.Ma_Xa)=[b].[Ma_Xa]) AND ((Abs([DN]))=1))  ";
                // SH_BD and Ma_Thua are grouped here, so two parcels sharing all certificate
                // fields still come back as two rows.
                strQuery += " group by   SH_BD, Ma_Thua, a.[HO_CSD], a.[TEN_CSD], a.[GIOI_TINH], a.[Dia_danho], a.[DIA_CHI],DiaChiVC,  a.[TENTC], a.[MA_DTSD], a.[CHUHO], b.[SoPhatHanhGCN], b.[SoGCN], b.[TrangSoGCN], a.[DN], a.[vochong], a.[GioiTinhDongSuDung], a.[HoTenVoChong], b.NgayCapGCN, b.NgayGiaoGCN, a.SoNha, b.QuyenSo, SoGCN,  ThoiDiemHinhThanhTaiSan,NoiCapGCN ";
                strQuery += " , DongChuSuDung , codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, a.Ma_CSD ";
                // Ordering matches the other branch, so switching motThuaMotGiay changes how many
                // rows one owner yields but not their sequence.
                strQuery += " order by Val(SoGCN) ";
                strQuery += " , codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, a.Ma_CSD ";
            }

            // The page loop filters this table by Ma_DTSD, QuyenSo and TrangSoGCN and reads the
            // owner and certificate columns by name, so each must stay in the query text.
            bangQueryGiayChungNhan = new CLSXuLyBangQueryGiayChungNhan(strQuery);



            // Builds the list for the organisation sheet. HoVaTen is TenTC when it holds text,
            // otherwise HO_CSD, a space and TEN_CSD; DiaChi is Dia_danho unless it reads 'Xâm
            // canh', in which case DIA_CHI is used. A null TenTC or Dia_danho also falls to the
            // second choice, since comparing null is never true. Computing both in SQL lets the
            // loop read a single column for each.
            strQuery = "SELECT IIf(TenTC<>'',TenTC,HO_CSD & ' ' & TEN_CSD) AS HoVaTen, GIOI_TINH, IIf(Dia_danho<>'Xâm canh' And Dia_danho<>'Xâm canh' And Dia_danho<>'Xâm canh',Dia_danho,DIA_CHI) AS DiaChi, MA_DTSD, CHUHO, SoPhatHanhGCN, SoGCN, TrangSoGCN, NgayCapGCN, NgayGiaoGCN,  QuyenSoGiayChungNhan,NoiCapGCN ";
            strQuery += " FROM ChuSD AS a, ThuaDat AS b ";
            // Only rows with both flags set and a non-zero TrangSoGCN are kept, so every row here
            // already sits on a page; the page scan later converts each row's TrangSoGCN to a
            // number.
            strQuery += " WHERE a.Ma_CSD=b.Ma_CSD And a.Ma_Xa=b.Ma_Xa And abs(DN) = 1 and  ABS(DuDieuKienCapGiay) = 1 and TrangSoGCN<>0 ";
            // Grouping again acts as DISTINCT, so several parcels under one certificate give one
            // row; QuyenSoGiayChungNhan is grouped so the ORDER BY may use it.
            strQuery += " GROUP BY HO_CSD, TEN_CSD, GIOI_TINH, Dia_danho, DIA_CHI, TENTC, MA_DTSD, CHUHO, SoPhatHanhGCN, SoGCN, TrangSoGCN, NgayCapGCN,NgayGiaoGCN, QuyenSoGiayChungNhan, ThoiDiemHinhThanhTaiSan,NoiCapGCN ";
            // Sorted by volume, then numerically by certificate number. The organisation page
            // range below runs from the lowest to the highest page over all rows.
            strQuery += " ORDER BY QuyenSoGiayChungNhan, Val([SoGCN]) ";
            // This table keeps every matching row whatever its Ma_DTSD; the organisation section
            // narrows it to Ma_DTSD other than '1' before use.
            bangQuerySoGiayChungNhanExcel = new CLSXuLyBangQuerySoGiayChungNhanExcel(strQuery);
            // str holds the address text of the current entry. Every branch of the address choice
            // assigns it before use, so nothing from the previous entry survives into the next
            // one.
            string str = "";
            // Address wrap buffers: strDiaChiThuaDat is scratch space for each cut,
            // strDiaChiThuaDat1 the first printed line, strDiaChiThuaDat2 the text left once the
            // first line is removed, strDiaChiThuaDat3 the second printed line and
            // strDiaChiThuaDat4 the third.
            string strDiaChiThuaDat = "";
            string strDiaChiThuaDat1 = "";
            string strDiaChiThuaDat2 = "";
            string strDiaChiThuaDat3 = "";
            string strDiaChiThuaDat4 = "";
            // All three files, the organisation sheet included, are created only when the page
            // table reports rows; otherwise the method ends without touching any file.
            if (bangQueryTrangSoGiayChungNhan.So_dong > 0)
            {
                // The StreamWriter(string) constructor creates or overwrites the file and writes
                // UTF-8, the encoding XML assumes when the declaration names none, so Vietnamese
                // text reads back correctly. The folder StartupPath\strMaXa must already exist or
                // the constructor throws. Example: strMaXa '00123' writes
                // ...\00123\00123SoGCN.xls.
                System.IO.StreamWriter sr = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "SoGCN.xls");
                // srLe receives only odd-numbered pages and srChan only even-numbered ones, each a
                // subset of the full book; all three stay open until the end of the method and are
                // written in step.
                System.IO.StreamWriter srLe = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "SoGCNTrangLe.xls");
                System.IO.StreamWriter srChan = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "SoGCNTrangChan.xls");
                // Holds the holder's name without a title for the receiver column. It is declared
                // outside all loops and set only when an entry's DN is true, so otherwise it keeps
                // its last value.
                string strMoTaDongChuSuDung = "";
                // The workbook header and the complete style table go to each file before any
                // worksheet, because every cell, row and column written later refers to these
                // ss:ID values; the three files therefore share identical styles.
                foreach (System.IO.StreamWriter srFile in new System.IO.StreamWriter[] { sr, srLe, srChan })
                {
                    // The mso-application instruction marks the XML as an Excel spreadsheet
                    // document, which lets it open in Excel despite the .xls name.
                    srFile.WriteLine("<?xml version='1.0'?>");
                    srFile.WriteLine(" <?mso-application progid='Excel.Sheet'?>");
                    // The default namespace is the spreadsheet one; o, x and ss prefix the office,
                    // excel and spreadsheet attributes used below, and the html namespace serves
                    // the rich-text page labels.
                    srFile.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
                    srFile.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office'");
                    srFile.WriteLine("  xmlns:x='urn:schemas-microsoft-com:office:excel'");
                    srFile.WriteLine("  xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
                    srFile.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'>");
                    // Document properties are fixed metadata written the same way on every export
                    // and do not depend on the data.
                    srFile.WriteLine("  <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
                    srFile.WriteLine("  <Author>Tran Minh Duc</Author>");
                    srFile.WriteLine("  <LastAuthor>MinhDuc</LastAuthor>");
                    srFile.WriteLine("   <LastPrinted>2014-01-08T02:18:00Z</LastPrinted>");
                    srFile.WriteLine("   <Created>2014-05-15T16:00:33Z</Created>");
                    srFile.WriteLine("   <LastSaved>2014-01-08T02:39:49Z</LastSaved>");
                    srFile.WriteLine("   <Company>Microsoft Corporation</Company>");
                    srFile.WriteLine("   <Version>11.6360</Version>");
                    srFile.WriteLine("  </DocumentProperties>");
                    // Window size, position and ActiveSheet are fixed and affect only how Excel
                    // first shows the workbook; protection is off so the sheets stay editable.
                    srFile.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
                    srFile.WriteLine("  <WindowHeight>8850</WindowHeight>");
                    srFile.WriteLine("  <WindowWidth>10395</WindowWidth>");
                    srFile.WriteLine("  <WindowTopX>360</WindowTopX>");
                    srFile.WriteLine("   <WindowTopY>105</WindowTopY>");
                    srFile.WriteLine("   <ActiveSheet>2</ActiveSheet>");
                    srFile.WriteLine("   <ProtectStructure>False</ProtectStructure>");
                    srFile.WriteLine("   <ProtectWindows>False</ProtectWindows>");
                    srFile.WriteLine(" </ExcelWorkbook>");
                    // Cells, rows and columns point to styles by ss:ID alone, so a renamed ID has
                    // to be changed in every line that uses it, in every branch and in all three
                    // files.
                    srFile.WriteLine("  <Styles>");
                    // Default is the style every unstyled cell inherits: bottom alignment and no
                    // borders.
                    srFile.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
                    srFile.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders/>");
                    srFile.WriteLine("   <Font/>");
                    srFile.WriteLine("   <Interior/>");
                    srFile.WriteLine("  <NumberFormat/>");
                    srFile.WriteLine("  <Protection/>");
                    srFile.WriteLine(" </Style>");
                    // The m-prefixed styles are bold, centred and boxed on all four sides with
                    // thin lines; m22364424 styles the merged 'Ghi chú' heading cell in every
                    // heading block.
                    srFile.WriteLine(" <Style ss:ID='m22364424'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='m22364434'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='m22374808'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='m22374818'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='m22385140'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='m22385150'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    srFile.WriteLine(" </Style>");
                    // s21 is the plain 12-point Times New Roman style set on each table and
                    // column, so any cell without its own ss:StyleID falls back to it.
                    srFile.WriteLine(" <Style ss:ID='s21'>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine(" </Style>");
                    // s22 right-aligns the 'Trang số' page label placed in column 7.
                    srFile.WriteLine(" <Style ss:ID='s22'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine(" </Style>");
                    // s23 and s24 form the two-row bold column heading: s23 has no bottom border
                    // and s24 no top border, so the two halves of each title read as one box.
                    srFile.WriteLine(" <Style ss:ID='s23'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s24'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s25'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    // A Border with no ss:Weight is drawn as a hairline, while Weight '1' gives a
                    // thin solid line; the entry styles use the hairline between rows and the
                    // solid line where an entry or a page ends.
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine(" <NumberFormat ss:Format='@'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s26'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s27'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine(" <NumberFormat ss:Format='@'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s28'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s29'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s30'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine(" <NumberFormat ss:Format='@'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s31'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s32'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s33'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s34'>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine(" </Style>");
                    // s35 is the row style of every body row; its empty Borders add no lines,
                    // leaving them to the cell styles.
                    srFile.WriteLine(" <Style ss:ID='s35'>");
                    srFile.WriteLine(" <Borders/>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine(" </Style>");
                    // s36 styles the (1) to (7) column-number row, boxed on all sides.
                    srFile.WriteLine(" <Style ss:ID='s36'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    // Bold is set to 0 explicitly, so the column numbers print in normal weight.
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='0'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s37'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    srFile.WriteLine(" <NumberFormat ss:Format='@'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s38'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s39'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    srFile.WriteLine(" </Style>");
                    // s40, s41, s42 and s48 style the body cells: the number, the text cells
                    // (name, address, receiver, note), the issue number and the two dates. Only
                    // their Font line depends on italic, so the option switches all entry text at
                    // once while borders and alignment stay the same.
                    srFile.WriteLine(" <Style ss:ID='s40'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    if (italic)
                    {
                        srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    }
                    else
                    {
                        srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' />");
                    }
                    // s40 uses the text format '@', so padded numbers such as '07' or 'CH00007'
                    // stay as typed if the cell is edited.
                    srFile.WriteLine(" <NumberFormat ss:Format='@'/>");
                    srFile.WriteLine(" </Style>");
                    // s41 is left-aligned for names, address lines, the receiver and the note;
                    // like s40 it has hairline top and bottom borders.
                    srFile.WriteLine(" <Style ss:ID='s41'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    // s41's font follows italic too, so names and addresses switch together with
                    // the numbers.
                    if (italic)
                    {
                        srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    }
                    else
                    {
                        srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' />");
                    }
                    srFile.WriteLine(" </Style>");
                    // s42 centres the issue number; its borders match s41 so the grid runs evenly
                    // across the row.
                    srFile.WriteLine(" <Style ss:ID='s42'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    if (italic)
                    {
                        srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    }
                    else
                    {
                        srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' />");
                    }
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s43'>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    srFile.WriteLine(" </Style>");
                    // s44, s45, s46 and s50 draw a thin solid bottom border instead of the
                    // hairline. They style the last row of an entry while the page has room, and
                    // the closing row of every page.
                    srFile.WriteLine(" <Style ss:ID='s44'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    srFile.WriteLine(" <NumberFormat ss:Format='@'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s45'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    // s45 forces Italic to 0, so the third address line it carries prints upright
                    // whatever the italic option.
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='0'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s46'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s47'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    srFile.WriteLine("  <NumberFormat/>");
                    srFile.WriteLine(" </Style>");
                    // s48 is the centred date style; its font follows italic like the other body
                    // styles.
                    srFile.WriteLine(" <Style ss:ID='s48'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    if (italic)
                    {
                        srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    }
                    else
                    {
                        srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' />");
                    }
                    srFile.WriteLine("  <NumberFormat/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s49'>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    srFile.WriteLine("  <NumberFormat/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s50'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                    srFile.WriteLine("  <NumberFormat/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s51'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine("  <NumberFormat/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s52'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine("  <NumberFormat/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s53'>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine("  <NumberFormat/>");
                    srFile.WriteLine(" </Style>");
                    srFile.WriteLine(" <Style ss:ID='s54'>");
                    srFile.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    srFile.WriteLine(" <Borders>");
                    srFile.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                    srFile.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                    srFile.WriteLine(" </Borders>");
                    srFile.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                    srFile.WriteLine("  <NumberFormat/>");
                    srFile.WriteLine(" </Style>");
                    // The style table ends here; each file now receives its worksheets, opened and
                    // closed in step below.
                    srFile.WriteLine(" </Styles>");
                }


                // Chia file by Quyen
                int iQuyen = 0;
                // The last row of the page table, read before this method filters or sorts it,
                // gates every volume sheet: a null, zero or negative QuyenSo there leaves iQuyen
                // at or below 0 and skips them all, leaving only the organisation sheet.
                if (bangQueryTrangSoGiayChungNhan.DefaultView[bangQueryTrangSoGiayChungNhan.So_dong - 1].Row.IsNull("QuyenSo") == false)
                {
                    // Only a value above 0 read here lets the volume loop run; the loop bound
                    // itself comes from the sorted view below.
                    iQuyen = System.Convert.ToInt32(bangQueryTrangSoGiayChungNhan.DefaultView[bangQueryTrangSoGiayChungNhan.So_dong - 1]["QuyenSo"]);
                }

                // Rows with volume 0 are dropped so they never yield a sheet of their own.
                bangQueryTrangSoGiayChungNhan.Loc_du_lieu("QuyenSo <> 0");
                // Sorting by QuyenSo puts the highest volume in the last row of the view, which
                // the next step reads as the loop bound.
                bangQueryTrangSoGiayChungNhan.DefaultView.Sort = "QuyenSo";

                if (iQuyen > 0)
                {
                    // Volume sheets run from 1 to the highest volume without skipping: with
                    // volumes 1, 2 and 4 in the data, SoGCNQuyen1 to SoGCNQuyen4 are written in
                    // every file, number 3 included.
                    int iQuyenMax = System.Convert.ToInt32(bangQueryTrangSoGiayChungNhan.DefaultView[bangQueryTrangSoGiayChungNhan.So_dong - 1]["QuyenSo"]);
                    for (int iSoQuyen = 1; iSoQuyen <= iQuyenMax; iSoQuyen++)
                    {
                        // Narrows the page table to one volume; the first and last rows of this
                        // view then give the page range read below.
                        bangQueryTrangSoGiayChungNhan.Loc_du_lieu("QuyenSo = " + iSoQuyen);

                        #region
                        // Worksheet names carry the volume number, e.g. 'SoGCNQuyen3', and match
                        // across all three files, so the odd and even books line up with the full
                        // one sheet for sheet.
                        sr.WriteLine(" <Worksheet ss:Name='SoGCNQuyen" + iSoQuyen + "'>");
                        // ExpandedRowCount is set far above any real row count, since Excel
                        // refuses a table holding more rows than it declares; seven columns match
                        // the seven cells of every row written below.
                        sr.WriteLine("  <Table ss:ExpandedColumnCount='7' ss:ExpandedRowCount='999999' x:FullColumns='1'");
                        // DefaultRowHeight fixes each row's height in points; the rows below set
                        // AutoFitHeight='0' so Excel keeps these heights instead of fitting the
                        // text.
                        sr.WriteLine("   x:FullRows='1' ss:StyleID='s21' ss:DefaultRowHeight='16.95'>");
                        // Widths in points: 39 for the number, 235.5 for name and address, 66.25
                        // for the issue number. The element with Span='1' covers columns 4 and 5,
                        // both dates, so the next one names Index='6' for the receiver (95.75),
                        // followed by the notes column (125.75).
                        sr.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='39'/>");
                        sr.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='235.5'/>");
                        sr.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='66.25'/>");
                        sr.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='66.25' ss:Span='1'/>");
                        sr.WriteLine("   <Column ss:Index='6' ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='95.75'/>");
                        sr.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='125.75'/>");
                        #endregion
                        #region
                        // srLe opens a sheet for every volume, even one with no odd pages, so the
                        // volume appears in every book and each opening here has a matching close
                        // after the page loop.
                        bangQueryTrangSoGiayChungNhan.Loc_du_lieu("QuyenSo = " + iSoQuyen);
                        srLe.WriteLine(" <Worksheet ss:Name='SoGCNQuyen" + iSoQuyen + "'>");
                        srLe.WriteLine("  <Table ss:ExpandedColumnCount='7' ss:ExpandedRowCount='999999' x:FullColumns='1'");
                        srLe.WriteLine("   x:FullRows='1' ss:StyleID='s21' ss:DefaultRowHeight='16.75'>");
                        srLe.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='39'/>");
                        srLe.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='235.5'/>");
                        srLe.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='66.25'/>");
                        srLe.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='66.25' ss:Span='1'/>");
                        srLe.WriteLine("   <Column ss:Index='6' ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='95.75'/>");
                        srLe.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='125.75'/>");
                        #endregion
                        #region
                        bangQueryTrangSoGiayChungNhan.Loc_du_lieu("QuyenSo = " + iSoQuyen);
                        // srChan likewise opens one sheet per volume, which stays without rows
                        // when the volume has no even pages.
                        srChan.WriteLine(" <Worksheet ss:Name='SoGCNQuyen" + iSoQuyen + "'>");
                        srChan.WriteLine("  <Table ss:ExpandedColumnCount='7' ss:ExpandedRowCount='999999' x:FullColumns='1'");
                        srChan.WriteLine("   x:FullRows='1' ss:StyleID='s21' ss:DefaultRowHeight='16.75'>");
                        srChan.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='39'/>");
                        srChan.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='235.5'/>");
                        srChan.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='66.25'/>");
                        srChan.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='66.25' ss:Span='1'/>");
                        srChan.WriteLine("   <Column ss:Index='6' ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='95.75'/>");
                        srChan.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='125.75'/>");
                        #endregion

                        // bPage picks the second target of every line: true sends it to srLe,
                        // false to srChan, while sr receives each line regardless.
                        bool bPage = true;
                        // The page range comes from the first and last rows of the volume's view.
                        // Every page number in between gets a page, and pages with no certificate
                        // are written empty. A volume number with no rows gets a sheet with no
                        // pages.
                        int iTrangQuyenMax = 0;
                        int iTrangQuyen = 1;
                        if (bangQueryTrangSoGiayChungNhan.So_dong > 0)
                        {
                            // Convert.ToInt32 and int.Parse need a non-null numeric TrangSoGCN in
                            // the last and first rows of the view; a null throws here.
                            iTrangQuyenMax = System.Convert.ToInt32(bangQueryTrangSoGiayChungNhan.DefaultView[bangQueryTrangSoGiayChungNhan.So_dong - 1]["TrangSoGCN"]);
                            iTrangQuyen = int.Parse(bangQueryTrangSoGiayChungNhan.DefaultView[0]["TrangSoGCN"].ToString());
                        }
                        // Example: pages 5 to 8 give four pages in the full book; 5 and 7 also go
                        // to the odd book, 6 and 8 to the even book.
                        for (int iSoTrangGCN = iTrangQuyen; iSoTrangGCN <= iTrangQuyenMax; iSoTrangGCN++)
                        {
                            // Selects this page's entries: holder rows with Ma_DTSD '1' in this
                            // volume on this page. For volume 2, page 15 the filter reads Ma_DTSD
                            // = '1' And QuyenSo= 2 And TrangSoGCN = 15.
                            bangQueryGiayChungNhan.Loc_du_lieu("Ma_DTSD = '1' And QuyenSo= " + iSoQuyen + " And TrangSoGCN  = " + iSoTrangGCN);
                            // dem counts body rows written on the current page. It starts at 0 so
                            // the heading precedes the first entry, and it later sets the number
                            // of filler rows and which styles close an entry.
                            int dem = 0;
                            // Odd page numbers go to the odd book: 7 % 2 is 1, so bPage is true
                            // and srLe gets the page; 8 % 2 is 0, so srChan does. A negative odd
                            // page gives -1, still non-zero, so it counts as odd.
                            if (iSoTrangGCN % 2 != 0)
                            {
                                bPage = true;
                            }
                            else
                            {
                                bPage = false;
                            }
                            // A page with entries takes this branch; one with none takes the else
                            // branch, which writes the same heading, 60 blank rows and the closing
                            // row.
                            if (bangQueryGiayChungNhan.So_dong > 0)
                            {
                                // Entries are written in the view's row order, each adding four or
                                // five rows to the page.
                                for (int i = 0; i <= bangQueryGiayChungNhan.So_dong - 1; i++)
                                {
                                    #region
                                    // dem is 0 only before the first entry, because every entry
                                    // adds at least four rows, so the heading appears once at the
                                    // top of each page.
                                    if (dem == 0)
                                    {
                                        // Page label row: the rich-text ss:Data in the html
                                        // namespace lets <B> bold just the number, so page 12
                                        // shows 'Trang số:' followed by a bold 12; ss:Index='7'
                                        // puts it in the last column and leaves columns 1 to 6
                                        // empty.
                                        sr.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                        sr.WriteLine("    <Cell ss:Index='7' ss:StyleID='s22'><ss:Data ss:Type='String'");
                                        sr.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'>Trang số:  <B>" + iSoTrangGCN + "</B></ss:Data></Cell>");
                                        sr.WriteLine("   </Row>");
                                        // Two heading rows spell each column title over two lines.
                                        // 'Ghi chú' spans both through MergeDown='1', which is why
                                        // the second heading row carries only six cells.
                                        sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                        sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Tên và địa chỉ của</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số phát</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày ký</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày giao</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Họ tên, chữ ký của</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22364424'><Data ss:Type='String'>Ghi chú</Data></Cell>");
                                        sr.WriteLine("   </Row>");

                                        sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                        sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>thứ tự</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>người được cấp GCN</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>hành GCN</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>người nhận GCN</Data></Cell>");
                                        sr.WriteLine("   </Row>");

                                        // Column-number row (1) to (7). The label and heading rows
                                        // are not counted in dem, so the 60-row body figure
                                        // excludes them.
                                        sr.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                        sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(1)</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(2)</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(3)</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(4)</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(5)</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(6)</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(7)</Data></Cell>");
                                        sr.WriteLine("   </Row>");


                                        // The same heading goes to the odd or even book as chosen
                                        // by bPage, so each page there starts exactly as in the
                                        // full book.
                                        if (bPage == true)
                                        {
                                            srLe.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                            srLe.WriteLine("    <Cell ss:Index='7' ss:StyleID='s22'><ss:Data ss:Type='String'");
                                            srLe.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'>Trang số:  <B>" + iSoTrangGCN + "</B></ss:Data></Cell>");
                                            srLe.WriteLine("   </Row>");
                                            srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Tên và địa chỉ của</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số phát</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày ký</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày giao</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Họ tên, chữ ký của</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22364424'><Data ss:Type='String'>Ghi chú</Data></Cell>");
                                            srLe.WriteLine("   </Row>");

                                            srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>thứ tự</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>người được cấp GCN</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>hành GCN</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>người nhận GCN</Data></Cell>");
                                            srLe.WriteLine("   </Row>");

                                            srLe.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(1)</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(2)</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(3)</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(4)</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(5)</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(6)</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(7)</Data></Cell>");
                                            srLe.WriteLine("   </Row>");
                                        }
                                        else
                                        {
                                            // This copy of the heading matches the full book's
                                            // line for line; an edit to one heading block has to
                                            // be repeated in every copy, including those of the
                                            // empty-page and organisation branches.
                                            srChan.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                            srChan.WriteLine("    <Cell ss:Index='7' ss:StyleID='s22'><ss:Data ss:Type='String'");
                                            srChan.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'>Trang số:  <B>" + iSoTrangGCN + "</B></ss:Data></Cell>");
                                            srChan.WriteLine("   </Row>");
                                            srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Tên và địa chỉ của</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số phát</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày ký</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày giao</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Họ tên, chữ ký của</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22364424'><Data ss:Type='String'>Ghi chú</Data></Cell>");
                                            srChan.WriteLine("   </Row>");

                                            srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>thứ tự</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>người được cấp GCN</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>hành GCN</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>người nhận GCN</Data></Cell>");
                                            srChan.WriteLine("   </Row>");

                                            srChan.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(1)</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(2)</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(3)</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(4)</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(5)</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(6)</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(7)</Data></Cell>");
                                            srChan.WriteLine("   </Row>");
                                        }
                                    }
                                    #endregion


                                    #region
                                    // in trên sr
                                    sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    // Each entry line goes to sr and to exactly one of srLe and
                                    // srChan; every Row opened here must be closed in all the
                                    // files that received its opening.
                                    if (bPage == true)
                                    {
                                        // The main row also opens in the odd or even book, and
                                        // every later cell of this entry follows the same bPage
                                        // choice.
                                        srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    }
                                    else
                                    {
                                        srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    }
                                    // strDanhXung is the title before the holder's name and
                                    // strDanhXung1 the title for the second name on the spouse
                                    // row; both are reset for each entry.
                                    string strTenDangSuDung = "";
                                    string strDanhXung = "";
                                    string strDanhXung1 = "";
                                    // Column 1, the certificate number. A null SoGCN writes an
                                    // empty text cell so the row keeps seven cells; otherwise the
                                    // parsed value is formatted by the options below.
                                    if (!bangQueryGiayChungNhan.DefaultView[i].Row.IsNull("SoGCN"))
                                    {
                                        // lSoGCN is local to each entry, so a failed parse always
                                        // yields 0 rather than the previous entry's number.
                                        long lSoGCN = 0;
                                        // TryParse leaves lSoGCN at 0 when the trimmed text is not
                                        // a whole number, e.g. '12a', and every format below
                                        // prints 0 or a negative number as an empty cell.
                                        long.TryParse(bangQueryGiayChungNhan.DefaultView[i]["SoGCN"].ToString().Trim(), out lSoGCN);
                                        string strSoGCN = (string)bangQueryGiayChungNhan.DefaultView[i]["SoGCN"];
                                        // The prefix of the full-code form defaults to 'CH' and is
                                        // replaced by the trimmed NoiCapGCN when that field holds
                                        // text.
                                        string strMSCQ = "CH";
                                        // A null NoiCapGCN reads as an empty string here, so the
                                        // prefix stays "CH".
                                        if (bangQueryGiayChungNhan.DefaultView[i]["NoiCapGCN"].ToString() != "")
                                        { strMSCQ = bangQueryGiayChungNhan.DefaultView[i]["NoiCapGCN"].ToString().Trim(); }
                                        // anThuTu blanks the number column for every entry,
                                        // overriding the other number options.
                                        if (anThuTu == true)
                                        {
                                            sr.WriteLine("    <Cell ss:StyleID='s40'></Cell>");
                                            if (bPage == true) { srLe.WriteLine("    <Cell ss:StyleID='s40'></Cell>"); }
                                            else { srChan.WriteLine("    <Cell ss:StyleID='s40'></Cell>"); }
                                        }
                                        else
                                        {
                                            // hienThiDayDuCHCS prints the prefix and a five-digit
                                            // number: 7 gives 'CH00007', 42 gives 'CH00042', 12345
                                            // gives 'CH12345'.
                                            if (hienThiDayDuCHCS == true)
                                            {
                                                // Each range adds the zeros that bring the number to
                                                // five digits: four below 10, three below 100, two
                                                // below 1000, one below 10000.
                                                if (lSoGCN < 10)
                                                {
                                                    if (lSoGCN > 0)
                                                    {
                                                        sr.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + strMSCQ + "0000" + lSoGCN.ToString() + "</Data></Cell>");
                                                        if (bPage == true) { srLe.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + strMSCQ + "0000" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                        else { srChan.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + strMSCQ + "0000" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                    }
                                                    else
                                                    {
                                                        // 0 or below, unparsable text included, gives an
                                                        // empty cell rather than 'CH00000'.
                                                        sr.WriteLine("    <Cell ss:StyleID='s40'></Cell>");
                                                        if (bPage == true) { srLe.WriteLine("    <Cell ss:StyleID='s40'></Cell>"); }
                                                        else { srChan.WriteLine("    <Cell ss:StyleID='s40'></Cell>"); }
                                                    }
                                                }
                                                else if (lSoGCN < 100)
                                                {
                                                    sr.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + strMSCQ + "000" + lSoGCN.ToString() + "</Data></Cell>");
                                                    if (bPage == true) { srLe.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + strMSCQ + "000" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                    else { srChan.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + strMSCQ + "000" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                }
                                                else if (lSoGCN < 1000)
                                                {
                                                    sr.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + strMSCQ + "00" + lSoGCN.ToString() + "</Data></Cell>");
                                                    if (bPage == true) { srLe.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + strMSCQ + "00" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                    else { srChan.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + strMSCQ + "00" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                }
                                                else if (lSoGCN < 10000)
                                                {
                                                    sr.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + strMSCQ + "0" + lSoGCN.ToString() + "</Data></Cell>");
                                                    if (bPage == true) { srLe.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + strMSCQ + "0" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                    else { srChan.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + strMSCQ + "0" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                }
                                                else
                                                {
                                                    // Five or more digits take no padding, so 123456
                                                    // prints as 'CH123456'.
                                                    sr.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + strMSCQ + lSoGCN.ToString() + "</Data></Cell>");
                                                    if (bPage == true) { srLe.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + strMSCQ + lSoGCN.ToString() + "</Data></Cell>"); }
                                                    else { srChan.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + strMSCQ + lSoGCN.ToString() + "</Data></Cell>"); }
                                                }
                                            }
                                            else
                                            {
                                                // Without the prefix option, msTinh '42' pads to
                                                // five digits like the full form, while any other
                                                // msTinh pads only single digits, so 7 gives '07'
                                                // and 123 stays '123'.
                                                if (msTinh != "42")
                                                {
                                                    if (lSoGCN < 10)
                                                    {
                                                        if (lSoGCN > 0)
                                                        {
                                                            // One leading zero for 1 to 9, e.g. 3 becomes '03'.
                                                            sr.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>0" + lSoGCN.ToString() + "</Data></Cell>");
                                                            if (bPage == true) { srLe.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>0" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                            else { srChan.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>0" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                        }
                                                        else
                                                        {
                                                            sr.WriteLine("    <Cell ss:StyleID='s40'></Cell>");
                                                            if (bPage == true) { srLe.WriteLine("    <Cell ss:StyleID='s40'></Cell>"); }
                                                            else { srChan.WriteLine("    <Cell ss:StyleID='s40'></Cell>"); }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Ten and above print as parsed, so leading zeros
                                                        // stored in SoGCN are dropped: '0123' prints as
                                                        // '123'.
                                                        sr.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + lSoGCN.ToString() + "</Data></Cell>");
                                                        if (bPage == true) { srLe.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                        else { srChan.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                    }
                                                }
                                                else
                                                {
                                                    // Five-digit padding without a prefix: 7 gives
                                                    // '00007', 815 gives '00815', 12345 stays as it is.
                                                    if (lSoGCN < 10)
                                                    {
                                                        if (lSoGCN > 0)
                                                        {
                                                            sr.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>0000" + lSoGCN.ToString() + "</Data></Cell>");
                                                            if (bPage == true) { srLe.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>0000" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                            else { srChan.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>0000" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                        }
                                                        else
                                                        {
                                                            sr.WriteLine("    <Cell ss:StyleID='s40'></Cell>");
                                                            if (bPage == true) { srLe.WriteLine("    <Cell ss:StyleID='s40'></Cell>"); }
                                                            else { srChan.WriteLine("    <Cell ss:StyleID='s40'></Cell>"); }
                                                        }
                                                    }
                                                    else if (lSoGCN < 100)
                                                    {
                                                        sr.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>000" + lSoGCN.ToString() + "</Data></Cell>");
                                                        if (bPage == true) { srLe.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>000" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                        else { srChan.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>000" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                    }
                                                    else if (lSoGCN < 1000)
                                                    {
                                                        sr.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>00" + lSoGCN.ToString() + "</Data></Cell>");
                                                        if (bPage == true) { srLe.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>00" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                        else { srChan.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>00" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                    }
                                                    else if (lSoGCN < 10000)
                                                    {
                                                        sr.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>0" + lSoGCN.ToString() + "</Data></Cell>");
                                                        if (bPage == true) { srLe.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>0" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                        else { srChan.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>0" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                    }
                                                    else
                                                    {
                                                        // Five or more digits print unpadded, e.g. 123456 as
                                                        // '123456'.
                                                        sr.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + lSoGCN.ToString() + "</Data></Cell>");
                                                        if (bPage == true) { srLe.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                        else { srChan.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + lSoGCN.ToString() + "</Data></Cell>"); }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The empty cell keeps the column positions of the cells
                                        // that follow.
                                        sr.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                        if (bPage == true)
                                        {
                                            srLe.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                        }
                                    }


                                    string strDiaChiCSD = "";
                                    string strDiaChiCSD1 = "";
                                    // Chooses the address: a non-empty Dia_danho other than 'Xâm
                                    // canh' is used, followed by ', ' and strDiaChiDayDu when
                                    // diaChiDayDu is set; the 'Xâm canh' value switches to
                                    // DIA_CHI; a null or empty Dia_danho gives no address, even
                                    // when DIA_CHI holds text.
                                    if (!bangQueryGiayChungNhan.DefaultView[i].Row.IsNull("Dia_danho"))
                                    {
                                        // The direct cast needs Dia_danho to be a text value;
                                        // nulls are handled by the test above.
                                        if ((string)bangQueryGiayChungNhan.DefaultView[i]["Dia_danho"] != "")
                                        {
                                            if (bangQueryGiayChungNhan.DefaultView[i]["Dia_danho"].ToString().Trim() != "Xâm canh" && bangQueryGiayChungNhan.DefaultView[i]["Dia_danho"].ToString().Trim() != "Xâm canh"
                                                && bangQueryGiayChungNhan.DefaultView[i]["Dia_danho"].ToString().Trim() != "Xâm canh" && bangQueryGiayChungNhan.DefaultView[i]["Dia_danho"].ToString().Trim() != "Xâm canh")
                                            {
                                                // str takes the raw Dia_danho text, untrimmed; the
                                                // wrapped lines are trimmed only when they are
                                                // written.
                                                str = bangQueryGiayChungNhan.DefaultView[i]["Dia_danho"].ToString();
                                                // Example: Dia_danho 'Thôn 2' with diaChiDayDu
                                                // prints 'Thôn 2, ' followed by strDiaChiDayDu;
                                                // without the option it prints 'Thôn 2' alone.
                                                strDiaChiCSD = str + ", " + strDiaChiDayDu;
                                                strDiaChiCSD1 = str + ", " + strDiaChiDayDu;
                                                if (diaChiDayDu == true)
                                                    str = str + ", " + strDiaChiDayDu;
                                            }
                                            else
                                            {
                                                // DIA_CHI replaces the 'Xâm canh' value only when it
                                                // is non-null and non-empty; strDiaChiDayDu is never
                                                // appended on this path.
                                                if (!bangQueryGiayChungNhan.DefaultView[i].Row.IsNull("DIA_CHI"))
                                                {
                                                    if ((string)bangQueryGiayChungNhan.DefaultView[i]["DIA_CHI"] != "")
                                                    {
                                                        str = bangQueryGiayChungNhan.DefaultView[i]["DIA_CHI"].ToString();
                                                    }
                                                    else
                                                    {
                                                        str = "";
                                                    }
                                                }
                                                else
                                                {
                                                    str = "";
                                                }
                                                strDiaChiCSD = str;
                                                strDiaChiCSD1 = str;
                                            }
                                        }
                                        else
                                        {
                                            str = "";
                                        }
                                    }
                                    else
                                    {
                                        str = "";
                                    }
                                    // msTinh '51' adds the 'Địa chỉ: ' label after the choice
                                    // above, so even an entry without an address gets the label,
                                    // and str is then never empty when wrapped.
                                    if (msTinh == "51") str = "Địa chỉ: " + str;


                                    // Column 2, the holder. Convert.ToBoolean reads DN, so -1 and
                                    // 1 both count as true; an entry with DN false gets an empty
                                    // name cell.
                                    if (System.Convert.ToBoolean(bangQueryGiayChungNhan.DefaultView[i]["DN"]))
                                    {
                                        // The printed name is HO_CSD, a space and TEN_CSD; the
                                        // same untitled text is kept for the receiver column.
                                        strTenDangSuDung = bangQueryGiayChungNhan.DefaultView[i]["HO_CSD"].ToString() + " " + bangQueryGiayChungNhan.DefaultView[i]["TEN_CSD"].ToString();
                                        strMoTaDongChuSuDung = strTenDangSuDung;
                                        // CHUHO -1 or 1 marks a household: the title becomes 'Hộ
                                        // ông' or 'Hộ bà' by Gioi_tinh, with 'Và bà' or 'Và ông'
                                        // for the second name. Otherwise it is 'Ông' or 'Bà', and
                                        // the second name gets 'Bà' or 'Ông', or 'Và bà' or 'Và
                                        // ông' when msTinh is '95'.
                                        if (System.Convert.ToInt32(bangQueryGiayChungNhan.DefaultView[i]["CHUHO"]) == -1 || System.Convert.ToInt32(bangQueryGiayChungNhan.DefaultView[i]["CHUHO"]) == 1)
                                        {
                                            // Gioi_tinh -1 or 1 selects the male titles; any other
                                            // value, 0 included, selects the female ones.
                                            // Convert.ToInt32 needs a non-null value here.
                                            if (System.Convert.ToInt32(bangQueryGiayChungNhan.DefaultView[i]["Gioi_tinh"]) == -1 || System.Convert.ToInt32(bangQueryGiayChungNhan.DefaultView[i]["Gioi_tinh"]) == 1)
                                            {
                                                strDanhXung = "Hộ ông";
                                                strDanhXung1 = "Và bà";
                                            }
                                            else
                                            {
                                                strDanhXung = "Hộ bà";
                                                strDanhXung1 = "Và ông";
                                            }
                                        }
                                        else
                                        {
                                            if (System.Convert.ToInt32(bangQueryGiayChungNhan.DefaultView[i]["Gioi_tinh"]) == -1 || System.Convert.ToInt32(bangQueryGiayChungNhan.DefaultView[i]["Gioi_tinh"]) == 1)
                                            {
                                                strDanhXung = "Ông";
                                                if (msTinh != "95")
                                                {
                                                    strDanhXung1 = "Bà";
                                                }
                                                else
                                                {
                                                    strDanhXung1 = "Và bà";
                                                }
                                            }
                                            else
                                            {
                                                strDanhXung = "Bà";
                                                if (msTinh != "95")
                                                {
                                                    strDanhXung1 = "Ông";
                                                }
                                                else
                                                {
                                                    strDanhXung1 = "Và ông";
                                                }
                                            }
                                        }
                                        // dauHaiCham adds a colon to the title only: 'Ông' becomes
                                        // 'Ông:', and the cell reads ' Ông: ' followed by the
                                        // name. The leading space before the title is part of
                                        // every name cell.
                                        if (dauHaiCham == true) strDanhXung += ":";
                                        strTenDangSuDung = strDanhXung + " " + strTenDangSuDung;
                                        sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strTenDangSuDung + "</Data></Cell>");
                                        if (bPage == true)
                                        {
                                            srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strTenDangSuDung + "</Data></Cell>");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strTenDangSuDung + "</Data></Cell>");
                                        }
                                    }
                                    else
                                    {
                                        sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                        if (bPage == true)
                                        {
                                            srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                        }
                                    }
                                    // Column 3, the issue number: printed as stored unless it is
                                    // null or exactly '0', both of which give an empty cell. The
                                    // direct cast needs the column to hold text.
                                    if (!bangQueryGiayChungNhan.DefaultView[i].Row.IsNull("SoPhatHanhGCN"))
                                    {
                                        if ((string)bangQueryGiayChungNhan.DefaultView[i]["SoPhatHanhGCN"] != "0")
                                        {
                                            sr.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'>" + bangQueryGiayChungNhan.DefaultView[i]["SoPhatHanhGCN"].ToString() + "</Data></Cell>");
                                            if (bPage == true)
                                            {
                                                srLe.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'>" + bangQueryGiayChungNhan.DefaultView[i]["SoPhatHanhGCN"].ToString() + "</Data></Cell>");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'>" + bangQueryGiayChungNhan.DefaultView[i]["SoPhatHanhGCN"].ToString() + "</Data></Cell>");
                                            }
                                        }
                                        else
                                        {

                                            sr.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");
                                            if (bPage == true)
                                            {
                                                srLe.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        sr.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");
                                        if (bPage == true)
                                        {
                                            srLe.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");
                                        }
                                    }

                                    // Column 4, the signing date. The value is concatenated, so
                                    // its ToString() form is printed: text as stored, a date in
                                    // the current culture's format. Null or empty text gives an
                                    // empty cell.
                                    if (!bangQueryGiayChungNhan.DefaultView[i].Row.IsNull("NgayCapGCN"))
                                    {
                                        if (bangQueryGiayChungNhan.DefaultView[i]["NgayCapGCN"].ToString() != "")
                                        {
                                            sr.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + bangQueryGiayChungNhan.DefaultView[i]["NgayCapGCN"] + "</Data></Cell>");
                                            if (bPage == true)
                                            {
                                                srLe.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + bangQueryGiayChungNhan.DefaultView[i]["NgayCapGCN"] + "</Data></Cell>");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + bangQueryGiayChungNhan.DefaultView[i]["NgayCapGCN"] + "</Data></Cell>");
                                            }
                                        }
                                        else
                                        {
                                            sr.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                            if (bPage == true)
                                            {
                                                srLe.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        sr.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                        if (bPage == true)
                                        {
                                            srLe.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                        }
                                    }
                                    // Column 5, the delivery date, is filled only when ngayGiaoGCN
                                    // is set; with the option off the cell stays empty even when
                                    // NgayGiaoGCN holds a value.
                                    if (ngayGiaoGCN == true)
                                    {
                                        if (!bangQueryGiayChungNhan.DefaultView[i].Row.IsNull("NgayGiaoGCN"))
                                        {
                                            if (bangQueryGiayChungNhan.DefaultView[i]["NgayGiaoGCN"].ToString() != "")
                                            {
                                                sr.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + bangQueryGiayChungNhan.DefaultView[i]["NgayGiaoGCN"] + "</Data></Cell>");
                                                if (bPage == true)
                                                {
                                                    srLe.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + bangQueryGiayChungNhan.DefaultView[i]["NgayGiaoGCN"] + "</Data></Cell>");
                                                }
                                                else
                                                {
                                                    srChan.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + bangQueryGiayChungNhan.DefaultView[i]["NgayGiaoGCN"] + "</Data></Cell>");
                                                }
                                            }
                                            else
                                            {
                                                sr.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                                if (bPage == true)
                                                {
                                                    srLe.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                                }
                                                else
                                                {
                                                    srChan.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                                }
                                            }
                                        }
                                        else
                                        {
                                            sr.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                            if (bPage == true)
                                            {
                                                srLe.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        sr.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                        if (bPage == true)
                                        {
                                            srLe.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                        }
                                    }
                                    // Column 6, the receiver: with nguoiNhanGCN the untitled name
                                    // is printed, otherwise the cell is left blank for a
                                    // signature.
                                    if (nguoiNhanGCN == true)
                                    {
                                        sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>" + strMoTaDongChuSuDung + "</Data></Cell>");
                                        if (bPage == true)
                                        {
                                            srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>" + strMoTaDongChuSuDung + "</Data></Cell>");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>" + strMoTaDongChuSuDung + "</Data></Cell>");
                                        }
                                    }
                                    else
                                    {
                                        sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                        if (bPage == true)
                                        {
                                            srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                        }
                                    }
                                    // Column 7, the note. Households always get an empty note. For
                                    // others with text in HoTenVoChong, msTinh '51' and '52'
                                    // always print 'Đồng quyền sử dụng đất'; other msTinh values
                                    // print it only when hoTenVoChong is set and DongChuSuDung is
                                    // true.
                                    if (System.Convert.ToInt32(bangQueryGiayChungNhan.DefaultView[i]["CHUHO"]) == -1 || System.Convert.ToInt32(bangQueryGiayChungNhan.DefaultView[i]["CHUHO"]) == 1)
                                    {
                                        sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                        if (bPage == true)
                                        {
                                            srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                        }
                                    }
                                    else
                                    {
                                        // HoTenVoChong is read through ToString(), so a null name
                                        // counts as empty and leaves the note blank.
                                        if (bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() != "")
                                        {
                                            if (msTinh != "51" && msTinh != "52")
                                            {
                                                if (hoTenVoChong == true)
                                                {
                                                    // Convert.ToBoolean reads DongChuSuDung, so -1 and 1
                                                    // both count as set; a null value would throw.
                                                    if (System.Convert.ToBoolean(bangQueryGiayChungNhan.DefaultView[i]["DongChuSuDung"]) == true)
                                                    {
                                                        sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>Đồng quyền sử dụng đất</Data></Cell>");
                                                        if (bPage == true)
                                                        {
                                                            srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>Đồng quyền sử dụng đất</Data></Cell>");
                                                        }
                                                        else
                                                        {
                                                            srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>Đồng quyền sử dụng đất</Data></Cell>");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                        if (bPage == true)
                                                        {
                                                            srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                        }
                                                        else
                                                        {
                                                            srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                    if (bPage == true)
                                                    {
                                                        srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                    }
                                                    else
                                                    {
                                                        srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>Đồng quyền sử dụng đất</Data></Cell>");
                                                if (bPage == true)
                                                {
                                                    srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>Đồng quyền sử dụng đất</Data></Cell>");
                                                }
                                                else
                                                {
                                                    srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>Đồng quyền sử dụng đất</Data></Cell>");
                                                }
                                            }
                                        }
                                        else
                                        {
                                            sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                            if (bPage == true)
                                            {
                                                srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                            }
                                        }
                                    }
                                    sr.WriteLine("   </Row>");
                                    if (bPage == true)
                                    {
                                        srLe.WriteLine("   </Row>");
                                    }
                                    else
                                    {
                                        srChan.WriteLine("   </Row>");
                                    }
                                    // Counts the main row, the entry's first body row on the page.
                                    dem += 1;
                                    // Wraps the address into at most three lines, the first two no
                                    // longer than 46 characters, each cut just after the last
                                    // space within its first 46. Example: 60 characters with that
                                    // space at position 40 give a first line of 40 characters,
                                    // space included, and a second of the other 20, with the third
                                    // empty.
                                    if (str != "")
                                    {
                                        int iPosition = 0;
                                        if (str.Length > 46)
                                        {
                                            // j runs from 1 to 46 and keeps the last j whose
                                            // character is a space, so iPosition is 1-based and
                                            // Substring(0, iPosition) ends just after that space.
                                            for (int j = 1; j <= 46; j++)
                                            {
                                                if (str.Substring(j - 1, 1) == " ")
                                                {
                                                    iPosition = j;
                                                }
                                            }
                                            // The first line is cut into the scratch variable and
                                            // copied to strDiaChiThuaDat1; the scratch is then
                                            // cleared for the second cut.
                                            strDiaChiThuaDat = str.Substring(0, iPosition);
                                            strDiaChiThuaDat1 = strDiaChiThuaDat;
                                            strDiaChiThuaDat = "";
                                            // The remainder comes from Replace, which removes
                                            // every occurrence of the first line's text from the
                                            // address, not only the leading one.
                                            strDiaChiThuaDat2 = str.Replace(strDiaChiThuaDat1, "");
                                            // A remainder still over 46 characters is cut again
                                            // the same way into the second and third lines; the
                                            // third is printed unwrapped, however long.
                                            if (strDiaChiThuaDat2.Length > 46)
                                            {
                                                for (int j = 1; j <= 46; j++)
                                                {
                                                    if (strDiaChiThuaDat2.Substring(j - 1, 1) == " ")
                                                    {
                                                        iPosition = j;
                                                    }
                                                }
                                                // The second scan sets iPosition the same way, so
                                                // the second line ends just after the last space
                                                // found.
                                                strDiaChiThuaDat = strDiaChiThuaDat2.Substring(0, iPosition);
                                                strDiaChiThuaDat3 = strDiaChiThuaDat;
                                                strDiaChiThuaDat = "";
                                                // The third line is what Replace leaves of the
                                                // remainder once the second line's text is removed.
                                                strDiaChiThuaDat4 = strDiaChiThuaDat2.Replace(strDiaChiThuaDat3, "");
                                            }
                                            else
                                            {
                                                // A remainder of 46 characters or fewer becomes the
                                                // second line in one piece.
                                                strDiaChiThuaDat3 = str.Replace(strDiaChiThuaDat1, "");
                                                strDiaChiThuaDat4 = "";
                                            }
                                        }
                                        else
                                        {
                                            // Up to 46 characters fit on the first line alone.
                                            strDiaChiThuaDat1 = str;
                                            strDiaChiThuaDat3 = "";
                                            strDiaChiThuaDat4 = "";
                                        }
                                    }
                                    else
                                    {
                                        // No address: all lines are empty, but their rows are
                                        // still written below, so the entry keeps its height.
                                        strDiaChiThuaDat1 = "";
                                        strDiaChiThuaDat3 = "";
                                        strDiaChiThuaDat4 = "";
                                    }
                                    // With hoTenVoChong the second and third lines are joined with
                                    // a space for the rows written below; with the third line
                                    // empty the join only adds a trailing space, which Trim
                                    // removes on output.
                                    if (hoTenVoChong) { strDiaChiThuaDat3 = strDiaChiThuaDat3 + " " + strDiaChiThuaDat4; }

                                    // kttchu turns true when a spouse row is called for but
                                    // HoTenVoChong is empty; the hoTenVoChong branch below then
                                    // writes an extra address row in the spouse row's place.
                                    bool kttchu = false;
                                    // For msTinh other than '51' and '52', a spouse row appears
                                    // only when hoTenVoChong is set and HoTenVoChong has text;
                                    // with the option off no spouse row is written and kttchu
                                    // stays false.
                                    if (msTinh != "51" && msTinh != "52")
                                    {
                                        if (hoTenVoChong == true)
                                        {
                                            if (bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() != "")
                                            {
                                                // The spouse row leaves column 1 empty and puts
                                                // strDanhXung1 and HoTenVoChong in column 2: ' Và bà
                                                // ' plus the name, or ' Và bà: ' plus the name with
                                                // dauHaiCham.
                                                sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                sr.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                if (bPage == true)
                                                {
                                                    srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                }
                                                else
                                                {
                                                    srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                }
                                                // dauHaiCham puts a colon after the partner title as
                                                // well as after the holder's title.
                                                if (dauHaiCham == true)
                                                {
                                                    sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDanhXung1 + ": " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                    if (bPage == true)
                                                    {
                                                        srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDanhXung1 + ": " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                    }
                                                    else
                                                    {
                                                        srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDanhXung1 + ": " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                    }
                                                }
                                                else
                                                {
                                                    sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDanhXung1 + " " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                    if (bPage == true)
                                                    {
                                                        srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDanhXung1 + " " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                    }
                                                    else
                                                    {
                                                        srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDanhXung1 + " " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                    }
                                                }
                                                // The other five cells are empty but styled, so the
                                                // hairline grid runs through the spouse row as
                                                // through the rest of the entry.
                                                sr.WriteLine("    <Cell ss:StyleID='s42'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                sr.WriteLine("   </Row>");
                                                if (bPage == true)
                                                {
                                                    srLe.WriteLine("    <Cell ss:StyleID='s42'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                    srLe.WriteLine("   </Row>");
                                                }
                                                else
                                                {
                                                    srChan.WriteLine("    <Cell ss:StyleID='s42'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                    srChan.WriteLine("   </Row>");
                                                }
                                                // The spouse row adds one to dem.
                                                dem += 1;
                                            }
                                            else
                                            {
                                                kttchu = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // For msTinh '51' and '52' a household always gets a blank
                                        // row here, so its entry is as tall as one with a spouse
                                        // row; this does not depend on hoTenVoChong.
                                        if (System.Convert.ToInt32(bangQueryGiayChungNhan.DefaultView[i]["CHUHO"]) == -1 || System.Convert.ToInt32(bangQueryGiayChungNhan.DefaultView[i]["CHUHO"]) == 1)
                                        {
                                            // The blank row carries all seven cells with the body
                                            // styles but no text.
                                            sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                            sr.WriteLine("    <Cell ss:StyleID='s40'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                            sr.WriteLine("    <Cell ss:StyleID='s42'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                            sr.WriteLine("   </Row>");
                                            if (bPage == true)
                                            {
                                                srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s42'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                srLe.WriteLine("   </Row>");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s42'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                srChan.WriteLine("   </Row>");
                                            }
                                            // The blank row counts like a spouse row.
                                            dem += 1;
                                        }
                                        else
                                        {
                                            // A non-household with text in HoTenVoChong gets a
                                            // spouse row titled by Gioi_tinh, 'Bà' for a male
                                            // holder and 'Ông' otherwise; strDanhXung1 and the
                                            // msTinh '95' rule are not used here. An empty
                                            // HoTenVoChong sets kttchu.
                                            if (bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() != "")
                                            {
                                                sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                sr.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                if (bPage == true)
                                                {
                                                    srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                }
                                                else
                                                {
                                                    srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                }
                                                // dauHaiCham gives ' Bà: ' rather than ' Bà ' before
                                                // the name, and likewise for ' Ông: '.
                                                if (dauHaiCham == true)
                                                {
                                                    if (System.Convert.ToInt32(bangQueryGiayChungNhan.DefaultView[i]["Gioi_tinh"]) == -1 || System.Convert.ToInt32(bangQueryGiayChungNhan.DefaultView[i]["Gioi_tinh"]) == 1)
                                                    {
                                                        sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> Bà: " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                        if (bPage == true)
                                                        {
                                                            srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> Bà: " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                        }
                                                        else
                                                        {
                                                            srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> Bà: " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> Ông: " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                        if (bPage == true)
                                                        {
                                                            srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> Ông: " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                        }
                                                        else
                                                        {
                                                            srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> Ông: " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (System.Convert.ToInt32(bangQueryGiayChungNhan.DefaultView[i]["Gioi_tinh"]) == -1 || System.Convert.ToInt32(bangQueryGiayChungNhan.DefaultView[i]["Gioi_tinh"]) == 1)
                                                    {
                                                        sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> Bà " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                        if (bPage == true)
                                                        {
                                                            srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> Bà " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                        }
                                                        else
                                                        {
                                                            srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> Bà " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> Ông " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                        if (bPage == true)
                                                        {
                                                            srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> Ông " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                        }
                                                        else
                                                        {
                                                            srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> Ông " + bangQueryGiayChungNhan.DefaultView[i]["HoTenVoChong"].ToString() + "</Data></Cell>");
                                                        }
                                                    }
                                                }
                                                // Remaining cells of the spouse row, empty, closed
                                                // in each file that received its opening.
                                                sr.WriteLine("    <Cell ss:StyleID='s42'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                sr.WriteLine("   </Row>");
                                                if (bPage == true)
                                                {
                                                    srLe.WriteLine("    <Cell ss:StyleID='s42'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                    srLe.WriteLine("   </Row>");
                                                }
                                                else
                                                {
                                                    srChan.WriteLine("    <Cell ss:StyleID='s42'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                    srChan.WriteLine("   </Row>");
                                                }
                                                dem += 1;
                                            }
                                            else
                                            {
                                                kttchu = true;
                                            }
                                        }
                                    }
                                    // The first address line is always written, even when empty.
                                    sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    sr.WriteLine("    <Cell ss:StyleID='s40'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDiaChiThuaDat1.Trim() + "</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s42'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                    sr.WriteLine("   </Row>");
                                    if (bPage == true)
                                    {
                                        srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s40'/>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDiaChiThuaDat1.Trim() + "</Data></Cell>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s42'/>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                        srLe.WriteLine("   </Row>");
                                    }
                                    else
                                    {
                                        srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s40'/>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDiaChiThuaDat1.Trim() + "</Data></Cell>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s42'/>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                        srChan.WriteLine("   </Row>");
                                    }
                                    // Counts the first address line.
                                    dem += 1;
                                    // Without hoTenVoChong the entry ends with the second and then
                                    // the third address line, so it has four rows (main and three
                                    // address lines), or five with the '51'/'52' spouse or blank
                                    // row.
                                    if (hoTenVoChong == false)
                                    {
                                        sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                        sr.WriteLine("    <Cell ss:StyleID='s40'/>");
                                        sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDiaChiThuaDat3.Trim() + "</Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s42'/>");
                                        sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                        sr.WriteLine("   </Row>");
                                        if (bPage == true)
                                        {
                                            srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s40'/>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDiaChiThuaDat3.Trim() + "</Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s42'/>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s41'/>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                            srLe.WriteLine("   </Row>");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s40'/>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDiaChiThuaDat3.Trim() + "</Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s42'/>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s41'/>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                            srChan.WriteLine("   </Row>");
                                        }
                                        // Counts the second address line; the third, below, is
                                        // counted by the increment after all branches.
                                        dem += 1;
                                        // Below 59 the last line uses s44, s45, s46 and s50, whose
                                        // solid bottom border ends the entry; from 59 on it uses
                                        // the inner styles, and the page's closing row draws the
                                        // rule instead. Example: dem 58 here gives the bordered
                                        // form, dem 59 the plain one.
                                        if (dem < 59)
                                        {
                                            sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                            sr.WriteLine("    <Cell ss:StyleID='s44'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s45'><Data ss:Type='String'> " + strDiaChiThuaDat4.Trim() + "</Data></Cell>");
                                            sr.WriteLine("    <Cell ss:StyleID='s46'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s50'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s50'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                                            sr.WriteLine("   </Row>");
                                            if (bPage == true)
                                            {
                                                srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s44'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s45'><Data ss:Type='String'> " + strDiaChiThuaDat4.Trim() + "</Data></Cell>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s46'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s50'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s50'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s45'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s45'/>");
                                                srLe.WriteLine("   </Row>");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s44'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s45'><Data ss:Type='String'> " + strDiaChiThuaDat4.Trim() + "</Data></Cell>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s46'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s50'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s50'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s45'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s45'/>");
                                                srChan.WriteLine("   </Row>");
                                            }
                                        }
                                        else
                                        {
                                            sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                            sr.WriteLine("    <Cell ss:StyleID='s40'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDiaChiThuaDat4.Trim() + "</Data></Cell>");
                                            sr.WriteLine("    <Cell ss:StyleID='s42'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                            sr.WriteLine("   </Row>");
                                            if (bPage == true)
                                            {
                                                srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDiaChiThuaDat4.Trim() + "</Data></Cell>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s42'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                srLe.WriteLine("   </Row>");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDiaChiThuaDat4.Trim() + "</Data></Cell>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s42'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                srChan.WriteLine("   </Row>");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With hoTenVoChong and kttchu, the second line, which now
                                        // also holds the third line's text, is written and then
                                        // the third line; the entry has four rows: main and three
                                        // address rows.
                                        if (kttchu == true)
                                        {
                                            sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                            sr.WriteLine("    <Cell ss:StyleID='s40'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDiaChiThuaDat3.Trim() + "</Data></Cell>");
                                            sr.WriteLine("    <Cell ss:StyleID='s42'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                            sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                            sr.WriteLine("   </Row>");
                                            if (bPage == true)
                                            {
                                                srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDiaChiThuaDat3.Trim() + "</Data></Cell>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s42'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                srLe.WriteLine("   </Row>");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDiaChiThuaDat3.Trim() + "</Data></Cell>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s42'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                srChan.WriteLine("   </Row>");
                                            }
                                            // Counts the second address row; the following row is
                                            // counted after the branches.
                                            dem += 1;
                                            // The same 59 test chooses the styles of the entry's
                                            // last row in the full book.
                                            if (dem < 59)
                                            {
                                                sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                sr.WriteLine("    <Cell ss:StyleID='s44'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s45'><Data ss:Type='String'> " + strDiaChiThuaDat4.Trim() + "</Data></Cell>");
                                                sr.WriteLine("    <Cell ss:StyleID='s46'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s50'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s50'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                                                sr.WriteLine("   </Row>");
                                            }
                                            else
                                            {
                                                sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                sr.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDiaChiThuaDat4.Trim() + "</Data></Cell>");
                                                sr.WriteLine("    <Cell ss:StyleID='s42'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                sr.WriteLine("   </Row>");
                                            }
                                            if (bPage == true)
                                            {
                                                srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s44'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s45'><Data ss:Type='String'> " + strDiaChiThuaDat4.Trim() + "</Data></Cell>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s46'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s50'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s50'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s45'/>");
                                                srLe.WriteLine("    <Cell ss:StyleID='s45'/>");
                                                srLe.WriteLine("   </Row>");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s44'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s45'><Data ss:Type='String'> " + strDiaChiThuaDat4.Trim() + "</Data></Cell>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s46'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s50'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s50'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s45'/>");
                                                srChan.WriteLine("    <Cell ss:StyleID='s45'/>");
                                                srChan.WriteLine("   </Row>");
                                            }
                                        }
                                        else
                                        {
                                            // With hoTenVoChong and a spouse or blank row, the
                                            // joined second line is the entry's last row: bordered
                                            // while dem is below 59, plain otherwise. The entry
                                            // then has four rows: main, spouse or blank, first
                                            // line, second line.
                                            if (dem < 59)
                                            {
                                                sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                sr.WriteLine("    <Cell ss:StyleID='s44'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s45'><Data ss:Type='String'> " + strDiaChiThuaDat3.Trim() + "</Data></Cell>");
                                                sr.WriteLine("    <Cell ss:StyleID='s46'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s50'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s50'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                                                sr.WriteLine("   </Row>");
                                                if (bPage == true)
                                                {
                                                    srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s44'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s45'><Data ss:Type='String'> " + strDiaChiThuaDat3.Trim() + "</Data></Cell>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s46'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s50'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s50'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s45'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s45'/>");
                                                    srLe.WriteLine("   </Row>");
                                                }
                                                else
                                                {
                                                    srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s44'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s45'><Data ss:Type='String'> " + strDiaChiThuaDat3.Trim() + "</Data></Cell>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s46'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s50'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s50'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s45'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s45'/>");
                                                    srChan.WriteLine("   </Row>");
                                                }
                                            }
                                            else
                                            {
                                                sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                sr.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDiaChiThuaDat3.Trim() + "</Data></Cell>");
                                                sr.WriteLine("    <Cell ss:StyleID='s42'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                sr.WriteLine("   </Row>");
                                                if (bPage == true)
                                                {
                                                    srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDiaChiThuaDat3.Trim() + "</Data></Cell>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s42'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                    srLe.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                    srLe.WriteLine("   </Row>");
                                                }
                                                else
                                                {
                                                    srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s40'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strDiaChiThuaDat3.Trim() + "</Data></Cell>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s42'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s41'/>");
                                                    srChan.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                                    srChan.WriteLine("   </Row>");
                                                }
                                            }
                                        }
                                    }
                                    // Counts the entry's last row, whichever branch wrote it.
                                    dem += 1;
                                    // The bar advances by one per entry and wraps from 100 back to
                                    // 0, so it shows activity rather than a share of the work.
                                    // Value must lie within the bar's Minimum and Maximum, so its
                                    // range has to cover 0 to 100.
                                    if (prbar.Value < 100)
                                    {
                                        prbar.Value += 1;
                                    }
                                    else
                                    {
                                        prbar.Value = 0;
                                    }
                                }
                                // Fills the page to a fixed height: j runs from 0 to 59 - dem
                                // inclusive, writing 60 - dem rows. Example: dem 22 gives 38 blank
                                // rows, 60 body rows in all; dem 59 or more adds none.
                                if (dem < 59)
                                {
                                    // Example: dem 57 gives j = 0, 1 and 2, three rows, again 60
                                    // body rows in all.
                                    for (int j = 0; j <= 59 - dem; j++)
                                    {
                                        sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                        sr.WriteLine("    <Cell ss:StyleID='s40'/>");
                                        sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sr.WriteLine("    <Cell ss:StyleID='s42'/>");
                                        sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        sr.WriteLine("   </Row>");
                                        // Filler rows are mirrored too, so odd and even pages keep
                                        // the same height as in the full book.
                                        if (bPage == true)
                                        {
                                            srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s40'/>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s41'/>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s42'/>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s41'/>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s41'/>");
                                            srLe.WriteLine("   </Row>");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s40'/>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s41'/>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s42'/>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s41'/>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s41'/>");
                                            srChan.WriteLine("   </Row>");
                                        }
                                    }
                                }
                                // The closing row with solid bottom borders ends every page, after
                                // the filler or, when dem reached 59, straight after the entries.
                                sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                sr.WriteLine("    <Cell ss:StyleID='s44'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s46'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s50'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s50'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                                sr.WriteLine("   </Row>");
                                if (bPage == true)
                                {
                                    srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s46'/>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s50'/>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s50'/>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    srLe.WriteLine("   </Row>");
                                }
                                else
                                {
                                    srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s46'/>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s50'/>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s50'/>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    srChan.WriteLine("   </Row>");
                                }
                                // Resets the row count after the page; each page also starts from
                                // 0 above.
                                dem = 0;
                            }
                            else
                            {
                                // nếu số trang không có giấy chứng nhận nào ghi tất cả ô trống
                                sr.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                sr.WriteLine("    <Cell ss:Index='7' ss:StyleID='s22'><ss:Data ss:Type='String'");
                                sr.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'>Trang số:  <B>" + iSoTrangGCN + "</B></ss:Data></Cell>");
                                sr.WriteLine("   </Row>");
                                sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Tên và địa chỉ của</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số phát</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày ký</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày giao</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Họ tên, chữ ký của</Data></Cell>");
                                sr.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22364424'><Data ss:Type='String'>Ghi chú</Data></Cell>");
                                sr.WriteLine("   </Row>");
                                sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>thứ tự</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>người được cấp GCN</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>hành GCN</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>người nhận GCN</Data></Cell>");
                                sr.WriteLine("   </Row>");
                                sr.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(1)</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(2)</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(3)</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(4)</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(5)</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(6)</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(7)</Data></Cell>");
                                sr.WriteLine("   </Row>");
                                // dem is 0 on an empty page, so i runs from 1 to 60 and writes 60
                                // blank rows, as many body rows as a filled page padded to full
                                // height.
                                for (int i = 1; i <= 60 - dem; i++)
                                {
                                    sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    sr.WriteLine("    <Cell ss:StyleID='s40'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s42'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                    sr.WriteLine("   </Row>");
                                }
                                sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                sr.WriteLine("    <Cell ss:StyleID='s44'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s46'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s50'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s50'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                                sr.WriteLine("   </Row>");

                                // The empty page goes to the odd or even book by its page number,
                                // with its own label, heading, 60 blank rows and closing row.
                                if (bPage == true)
                                {
                                    srLe.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                    srLe.WriteLine("    <Cell ss:Index='7' ss:StyleID='s22'><ss:Data ss:Type='String'");
                                    srLe.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'>Trang số:  <B>" + iSoTrangGCN + "</B></ss:Data></Cell>");
                                    srLe.WriteLine("   </Row>");
                                    srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Tên và địa chỉ của</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số phát</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày ký</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày giao</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Họ tên, chữ ký của</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22364424'><Data ss:Type='String'>Ghi chú</Data></Cell>");
                                    srLe.WriteLine("   </Row>");
                                    srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>thứ tự</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>người được cấp GCN</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>hành GCN</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>người nhận GCN</Data></Cell>");
                                    srLe.WriteLine("   </Row>");
                                    srLe.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(1)</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(2)</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(3)</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(4)</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(5)</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(6)</Data></Cell>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(7)</Data></Cell>");
                                    srLe.WriteLine("   </Row>");
                                    for (int i = 1; i <= 60 - dem; i++)
                                    {
                                        srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s40'/>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s42'/>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        srLe.WriteLine("   </Row>");
                                    }
                                    srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s46'/>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s50'/>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s50'/>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    srLe.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    srLe.WriteLine("   </Row>");
                                }
                                else
                                {
                                    srChan.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                    srChan.WriteLine("    <Cell ss:Index='7' ss:StyleID='s22'><ss:Data ss:Type='String'");
                                    srChan.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'>Trang số:  <B>" + iSoTrangGCN + "</B></ss:Data></Cell>");
                                    srChan.WriteLine("   </Row>");
                                    srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Tên và địa chỉ của</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số phát</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày ký</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày giao</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Họ tên, chữ ký của</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22364424'><Data ss:Type='String'>Ghi chú</Data></Cell>");
                                    srChan.WriteLine("   </Row>");
                                    srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>thứ tự</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>người được cấp GCN</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>hành GCN</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>người nhận GCN</Data></Cell>");
                                    srChan.WriteLine("   </Row>");
                                    srChan.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(1)</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(2)</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(3)</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(4)</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(5)</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(6)</Data></Cell>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(7)</Data></Cell>");
                                    srChan.WriteLine("   </Row>");
                                    for (int i = 1; i <= 60 - dem; i++)
                                    {
                                        srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s40'/>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s42'/>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s48'/>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s41'/>");
                                        srChan.WriteLine("   </Row>");
                                    }
                                    srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s46'/>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s50'/>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s50'/>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    srChan.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    srChan.WriteLine("   </Row>");
                                }
                            }
                        }
                        // Clears the volume filter once the volume's pages are done; the next
                        // volume sets its own at the top of the loop, and the organisation section
                        // reads a different table.
                        bangQueryTrangSoGiayChungNhan.Loc_du_lieu("");
                        // Each file's table closes here, followed by its WorksheetOptions and the
                        // Worksheet end tag, which pair with the three sheet openings at the top
                        // of the loop.
                        sr.WriteLine("  </Table>");
                        srLe.WriteLine("  </Table>");
                        srChan.WriteLine("  </Table>");
                        sr.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                        // Page setup centres the table horizontally on the printed page.
                        sr.WriteLine("   <PageSetup>");
                        sr.WriteLine("    <Layout x:CenterHorizontal='1'/>");
                        sr.WriteLine("    <Footer x:Margin='0.26'/>");
                        // Margins are in inches: 0.8 top and bottom, 0.7 left and right; the
                        // Footer margin sets only the footer's distance from the edge.
                        sr.WriteLine("    <PageMargins x:Bottom='0.8' x:Left='0.7' x:Right='0.7' x:Top='0.8'/>");
                        sr.WriteLine("   </PageSetup>");
                        sr.WriteLine("   <Unsynced/>");
                        sr.WriteLine("   <Print>");
                        sr.WriteLine("    <ValidPrinterInfo/>");
                        // PaperSizeIndex and the 300 dpi resolutions are the printer settings
                        // Excel uses when the sheet is printed.
                        sr.WriteLine("    <PaperSizeIndex>8</PaperSizeIndex>");
                        sr.WriteLine("    <HorizontalResolution>300</HorizontalResolution>");
                        sr.WriteLine("    <VerticalResolution>300</VerticalResolution>");
                        sr.WriteLine("   </Print>");
                        // DoNotDisplayZeros hides zero values; Panes only sets the cell selected
                        // when the sheet opens, and the protection flags are off.
                        sr.WriteLine("   <DoNotDisplayZeros/>");
                        sr.WriteLine("   <Panes>");
                        sr.WriteLine("    <Pane>");
                        sr.WriteLine("     <Number>3</Number>");
                        sr.WriteLine("     <ActiveRow>75</ActiveRow>");
                        sr.WriteLine("     <ActiveCol>4</ActiveCol>");
                        sr.WriteLine("    </Pane>");
                        sr.WriteLine("   </Panes>");
                        sr.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                        sr.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                        sr.WriteLine("  </WorksheetOptions>");
                        // The full book's sheet for this volume ends here, before the next volume
                        // opens its own.
                        sr.WriteLine(" </Worksheet>");

                        // The odd book's sheet options match the full book's, so printed odd pages
                        // use the same margins and paper settings.
                        srLe.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                        srLe.WriteLine("   <PageSetup>");
                        srLe.WriteLine("    <Layout x:CenterHorizontal='1'/>");
                        srLe.WriteLine("    <Footer x:Margin='0.26'/>");
                        srLe.WriteLine("    <PageMargins x:Bottom='0.8' x:Left='0.7' x:Right='0.7' x:Top='0.8'/>");
                        srLe.WriteLine("   </PageSetup>");
                        srLe.WriteLine("   <Unsynced/>");
                        srLe.WriteLine("   <Print>");
                        srLe.WriteLine("    <ValidPrinterInfo/>");
                        srLe.WriteLine("    <PaperSizeIndex>8</PaperSizeIndex>");
                        srLe.WriteLine("    <HorizontalResolution>300</HorizontalResolution>");
                        srLe.WriteLine("    <VerticalResolution>300</VerticalResolution>");
                        srLe.WriteLine("   </Print>");
                        srLe.WriteLine("   <DoNotDisplayZeros/>");
                        srLe.WriteLine("   <Panes>");
                        srLe.WriteLine("    <Pane>");
                        srLe.WriteLine("     <Number>3</Number>");
                        srLe.WriteLine("     <ActiveRow>75</ActiveRow>");
                        srLe.WriteLine("     <ActiveCol>4</ActiveCol>");
                        srLe.WriteLine("    </Pane>");
                        srLe.WriteLine("   </Panes>");
                        srLe.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                        srLe.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                        srLe.WriteLine("  </WorksheetOptions>");
                        srLe.WriteLine(" </Worksheet>");


                        // The even book's options match as well, so both partial books print like
                        // the full one.
                        srChan.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                        srChan.WriteLine("   <PageSetup>");
                        srChan.WriteLine("    <Layout x:CenterHorizontal='1'/>");
                        srChan.WriteLine("    <Footer x:Margin='0.26'/>");
                        srChan.WriteLine("    <PageMargins x:Bottom='0.8' x:Left='0.7' x:Right='0.7' x:Top='0.8'/>");
                        srChan.WriteLine("   </PageSetup>");
                        srChan.WriteLine("   <Unsynced/>");
                        srChan.WriteLine("   <Print>");
                        srChan.WriteLine("    <ValidPrinterInfo/>");
                        srChan.WriteLine("    <PaperSizeIndex>8</PaperSizeIndex>");
                        srChan.WriteLine("    <HorizontalResolution>300</HorizontalResolution>");
                        srChan.WriteLine("    <VerticalResolution>300</VerticalResolution>");
                        srChan.WriteLine("   </Print>");
                        srChan.WriteLine("   <DoNotDisplayZeros/>");
                        srChan.WriteLine("   <Panes>");
                        srChan.WriteLine("    <Pane>");
                        srChan.WriteLine("     <Number>3</Number>");
                        srChan.WriteLine("     <ActiveRow>75</ActiveRow>");
                        srChan.WriteLine("     <ActiveCol>4</ActiveCol>");
                        srChan.WriteLine("    </Pane>");
                        srChan.WriteLine("   </Panes>");
                        srChan.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                        srChan.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                        srChan.WriteLine("  </WorksheetOptions>");
                        srChan.WriteLine(" </Worksheet>");
                        #endregion
                    }
                }
                //Chia file by Quyen end
                bangQuerySoGiayChungNhanExcel.Loc_du_lieu("Ma_DTSD <> '1'");
                #region
                // The organisation sheet, written to the full book only, lists rows whose Ma_DTSD
                // is not '1'; when there are none the sheet is left out entirely. The filter set
                // just above is replaced page by page below.
                if (bangQuerySoGiayChungNhanExcel.So_dong > 0)
                {
                    // 'SoGCNToChuc' uses the same seven column widths as the volume sheets, so
                    // columns line up between them.
                    sr.WriteLine(" <Worksheet ss:Name='SoGCNToChuc'>");
                    sr.WriteLine("  <Table ss:ExpandedColumnCount='7' ss:ExpandedRowCount='999999' x:FullColumns='1'");
                    sr.WriteLine("   x:FullRows='1' ss:StyleID='s21' ss:DefaultRowHeight='16.75'>");
                    sr.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='39'/>");
                    sr.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='235.5'/>");
                    sr.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='66.25'/>");
                    sr.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='66.25' ss:Span='1'/>");
                    sr.WriteLine("   <Column ss:Index='6' ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='95.75'/>");
                    sr.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='125.75'/>");
                    // The page range runs from the lowest to the highest page over all rows.
                    // Each page in that range is written, and pages with no
                    // organisation are written empty.
                    int iTrangQuyenMax = System.Convert.ToInt32(bangQuerySoGiayChungNhanExcel.DefaultView[bangQuerySoGiayChungNhanExcel.So_dong - 1]["TrangSoGCN"]);
                    int iTrangQuyenMin = int.Parse(bangQuerySoGiayChungNhanExcel.DefaultView[0]["TrangSoGCN"].ToString());
                    // Scans every row for the lowest and highest page, so the range does not
                    // depend on how the view is sorted.
                    for (int k = 0; k < bangQuerySoGiayChungNhanExcel.So_dong; k++)
                    {
                        // Convert.ToInt32 needs a non-null numeric TrangSoGCN in every row; the
                        // SQL filter already leaves out page 0.
                        int iTrang = System.Convert.ToInt32(bangQuerySoGiayChungNhanExcel.DefaultView[k]["TrangSoGCN"]);
                        if (iTrang > iTrangQuyenMax) iTrangQuyenMax = iTrang;
                        if (iTrang < iTrangQuyenMin) iTrangQuyenMin = iTrang;
                    }
                    // Pages are chosen by TrangSoGCN alone, with no volume in the filter, so
                    // organisation entries of different volumes that share a page number print on
                    // the same page.
                    for (int iSoTrangGCN = iTrangQuyenMin; iSoTrangGCN <= iTrangQuyenMax; iSoTrangGCN++)
                    {
                        // For page 4 the filter reads Ma_DTSD <> 1 And TrangSoGCN = 4; it replaces
                        // the Ma_DTSD filter set before the sheet.
                        bangQuerySoGiayChungNhanExcel.Loc_du_lieu("Ma_DTSD <> 1 And TrangSoGCN = " + iSoTrangGCN);
                        // dem counts body rows as on volume pages; each organisation adds exactly
                        // four.
                        int dem = 0;
                        if (bangQuerySoGiayChungNhanExcel.So_dong > 0)
                        {
                            for (int i = 0; i <= (bangQuerySoGiayChungNhanExcel.So_dong - 1); i++)
                            {
                                #region
                                // As on volume pages, the heading is written when dem is 0, before
                                // the page's first organisation.
                                if (dem == 0)
                                {
                                    // The heading matches the volume sheets except that column 2
                                    // reads 'tổ chức được cấp GCN' on its second line.
                                    sr.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                    sr.WriteLine("    <Cell ss:Index='7' ss:StyleID='s22'><ss:Data ss:Type='String'");
                                    sr.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'>Trang số:  <B>" + iSoTrangGCN + "</B></ss:Data></Cell>");
                                    sr.WriteLine("   </Row>");
                                    sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                    sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Tên và địa chỉ của</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số phát</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày ký</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày giao</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Họ tên, chữ ký của</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22364424'><Data ss:Type='String'>Ghi chú</Data></Cell>");
                                    sr.WriteLine("   </Row>");
                                    sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                                    sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>thứ tự</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>tổ chức được cấp GCN</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>hành GCN</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>người nhận GCN</Data></Cell>");
                                    sr.WriteLine("   </Row>");

                                    sr.WriteLine("   <Row ss:AutoFitHeight='0'>");
                                    sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(1)</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(2)</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(3)</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(4)</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(5)</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(6)</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(7)</Data></Cell>");
                                    sr.WriteLine("   </Row>");
                                }
                                #endregion


                                // Main row: number, HoVaTen, issue number and signing date; the
                                // delivery date, receiver and note stay empty for organisations.
                                sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                string strSoPhatPerson = "";
                                string strSoGCN1 = "";
                                string strNguoiVayTien = "";
                                string strSoGCN3 = "";
                                string strSoGCN4 = "";

                                #region phat tren sr
                                // Organisations get the short number form only: 1 to 9 take one
                                // leading zero ('05'), 10 and above print as parsed, and 0,
                                // negative or unparsable text give an empty cell; the prefix,
                                // five-digit and anThuTu options do not apply.
                                if (!bangQuerySoGiayChungNhanExcel.DefaultView[i].Row.IsNull("SoGCN"))
                                {
                                    long lSoGCN = 0;
                                    long.TryParse(bangQuerySoGiayChungNhanExcel.DefaultView[i]["SoGCN"].ToString(), out lSoGCN);
                                    string strSoGCN = (string)bangQuerySoGiayChungNhanExcel.DefaultView[i]["SoGCN"];
                                    if (lSoGCN < 10)
                                    {
                                        if (lSoGCN > 0)
                                        {
                                            sr.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>0" + lSoGCN.ToString() + "</Data></Cell>");
                                        }
                                        else
                                        {
                                            sr.WriteLine("    <Cell ss:StyleID='s40'></Cell>");
                                        }
                                    }
                                    else
                                    {
                                        sr.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'>" + lSoGCN.ToString() + "</Data></Cell>");
                                    }
                                }
                                else
                                {
                                    sr.WriteLine("    <Cell ss:StyleID='s40'><Data ss:Type='String'></Data></Cell>");
                                }
                                // SecurityElement.Escape turns &, <, >, quotes and apostrophes
                                // into XML entities, so a name such as 'A & B' keeps the cell
                                // markup valid.
                                sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + System.Security.SecurityElement.Escape(bangQuerySoGiayChungNhanExcel.DefaultView[i]["HoVaTen"].ToString()) + "</Data></Cell>");
                                // A null or stored '0' issue number prints as an empty cell; the
                                // cast needs a text column.
                                if (!bangQuerySoGiayChungNhanExcel.DefaultView[i].Row.IsNull("SoPhatHanhGCN"))
                                {
                                    if ((string)bangQuerySoGiayChungNhanExcel.DefaultView[i]["SoPhatHanhGCN"] != "0")
                                    {
                                        sr.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'>" + bangQuerySoGiayChungNhanExcel.DefaultView[i]["SoPhatHanhGCN"].ToString() + "</Data></Cell>");
                                    }
                                    else
                                    {
                                        sr.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");
                                    }
                                }
                                else
                                {
                                    sr.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'></Data></Cell>");
                                }
                                if (!bangQuerySoGiayChungNhanExcel.DefaultView[i].Row.IsNull("NgayCapGCN"))
                                {
                                    // The direct cast needs NgayCapGCN stored as text in this
                                    // table; null or empty text gives an empty cell.
                                    if ((string)bangQuerySoGiayChungNhanExcel.DefaultView[i]["NgayCapGCN"] != "")
                                    {
                                        if (msTinh != "83")
                                        {
                                            sr.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + bangQuerySoGiayChungNhanExcel.DefaultView[i]["NgayCapGCN"] + "</Data></Cell>");
                                        }
                                        else
                                        {
                                            sr.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + bangQuerySoGiayChungNhanExcel.DefaultView[i]["NgayCapGCN"] + "</Data></Cell>");
                                        }
                                    }
                                    else
                                    {
                                        sr.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                    }
                                }
                                else
                                {
                                    sr.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                }
                                // Delivery date, receiver and note cells are written empty to
                                // complete the seven columns.
                                sr.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'></Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                sr.WriteLine("   </Row>");
                                // Counts the main row.
                                dem += 1;
                                #endregion




                                // DiaChi was already chosen between Dia_danho and DIA_CHI in SQL;
                                // only null and empty need handling here.
                                string strDiaChi = "";
                                if (!bangQuerySoGiayChungNhanExcel.DefaultView[i].Row.IsNull("DiaChi"))
                                {
                                    // The direct cast needs DiaChi to be a text value.
                                    if ((string)bangQuerySoGiayChungNhanExcel.DefaultView[i]["DiaChi"] != "")
                                    {
                                        strDiaChi = bangQuerySoGiayChungNhanExcel.DefaultView[i]["DiaChi"].ToString().Trim();
                                    }
                                    else
                                    {
                                        strDiaChi = "";
                                    }
                                }
                                else
                                {
                                    strDiaChi = "";
                                }
                                // Same wrapping as for holders but at 36 characters, into a first,
                                // second and unwrapped third line. Example: 50 characters whose
                                // last space among the first 36 is at position 30 give a
                                // 30-character first line and a 20-character second line.
                                if (strDiaChi != "")
                                {
                                    int iPosition = 0;
                                    if (strDiaChi.Length > 36)
                                    {
                                        // iPosition keeps the 1-based position of the last space
                                        // among the first 36 characters, so the cut ends right
                                        // after it.
                                        for (int j = 1; j <= 36; j++)
                                        {
                                            if (strDiaChi.Substring(j - 1, 1) == " ")
                                            {
                                                iPosition = j;
                                            }
                                        }
                                        // strSoGCN1 becomes the first line, strNguoiVayTien the
                                        // remainder, strSoGCN3 the second line and strSoGCN4 the
                                        // third; strSoPhatPerson is scratch space for each cut.
                                        strSoPhatPerson = strDiaChi.Substring(0, iPosition);
                                        strSoGCN1 = strSoPhatPerson;
                                        strSoPhatPerson = "";
                                        // The remainder is what Replace leaves after removing the
                                        // first line's text everywhere in the address.
                                        strNguoiVayTien = strDiaChi.Replace(strSoGCN1, "");
                                        if (strNguoiVayTien.Length > 36)
                                        {
                                            for (int j = 1; j <= 36; j++)
                                            {
                                                if (strNguoiVayTien.Substring(j - 1, 1) == " ")
                                                {
                                                    iPosition = j;
                                                }
                                            }
                                            strSoPhatPerson = strNguoiVayTien.Substring(0, iPosition);
                                            strSoGCN3 = strSoPhatPerson;
                                            strSoPhatPerson = "";
                                            strSoGCN4 = strNguoiVayTien.Replace(strSoGCN3, "");
                                        }
                                        else
                                        {
                                            // A remainder of 36 characters or fewer becomes the
                                            // second line whole.
                                            strSoGCN3 = strDiaChi.Replace(strSoGCN1, "");
                                            strSoGCN4 = "";
                                        }
                                    }
                                    else
                                    {
                                        // 36 characters or fewer fit on the first line.
                                        strSoGCN1 = strDiaChi;
                                        strSoGCN3 = "";
                                        strSoGCN4 = "";
                                    }
                                }
                                else
                                {
                                    strSoGCN1 = "";
                                    strSoGCN3 = "";
                                    strSoGCN4 = "";
                                }

                                // The first and second address lines are always written, even when
                                // empty, each counted in dem.
                                sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                sr.WriteLine("    <Cell ss:StyleID='s40'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strSoGCN1.Trim() + "</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s42'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                sr.WriteLine("   </Row>");
                                dem += 1;
                                sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                sr.WriteLine("    <Cell ss:StyleID='s40'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strSoGCN3.Trim() + "</Data></Cell>");
                                sr.WriteLine("    <Cell ss:StyleID='s42'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                sr.WriteLine("   </Row>");
                                dem += 1;
                                // The entry's fourth row: bordered styles while dem is below 59,
                                // inner styles otherwise; either form counts one row.
                                if (dem < 59)
                                {
                                    sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    sr.WriteLine("    <Cell ss:StyleID='s44'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'> " + strSoGCN4.Trim() + "</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s50'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s50'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                                    sr.WriteLine("   </Row>");
                                    dem += 1;
                                }
                                else
                                {
                                    sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    sr.WriteLine("    <Cell ss:StyleID='s40'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'> " + strSoGCN4.Trim() + "</Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s42'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'></Data></Cell>");
                                    sr.WriteLine("   </Row>");
                                    dem += 1;
                                }
                            }
                            // Filler as on volume pages: 60 - dem blank rows while dem is below
                            // 59. Example: two organisations make dem 8, so 52 blank rows follow.
                            if (dem < 59)
                            {
                                for (int j = 0; j <= 59 - dem; j++)
                                {
                                    sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                    sr.WriteLine("    <Cell ss:StyleID='s40'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s42'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                    sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                    sr.WriteLine("   </Row>");
                                }
                            }
                            // The closing row with solid bottom borders ends the page.
                            sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                            sr.WriteLine("    <Cell ss:StyleID='s44'/>");
                            sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                            sr.WriteLine("    <Cell ss:StyleID='s46'/>");
                            sr.WriteLine("    <Cell ss:StyleID='s50'/>");
                            sr.WriteLine("    <Cell ss:StyleID='s50'/>");
                            sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                            sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                            sr.WriteLine("   </Row>");
                            dem = 0;
                        }
                        else
                        {

                            // A page in the range without organisations still prints in full:
                            // label, heading, then 60 blank rows since dem is 0, and the closing
                            // row.
                            sr.WriteLine("   <Row ss:AutoFitHeight='0'>");
                            sr.WriteLine("    <Cell ss:Index='7' ss:StyleID='s22'><ss:Data ss:Type='String'");
                            sr.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'>Trang số:  <B>" + iSoTrangGCN + "</B></ss:Data></Cell>");
                            sr.WriteLine("   </Row>");
                            sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                            sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số</Data></Cell>");
                            sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Tên và địa chỉ của</Data></Cell>");
                            sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Số phát</Data></Cell>");
                            sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày ký</Data></Cell>");
                            sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Ngày giao</Data></Cell>");
                            sr.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>Họ tên, chữ ký của</Data></Cell>");
                            sr.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22364424'><Data ss:Type='String'>Ghi chú</Data></Cell>");
                            sr.WriteLine("   </Row>");
                            sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5'>");
                            sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>thứ tự</Data></Cell>");
                            sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>tổ chức được cấp GCN</Data></Cell>");
                            sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>hành GCN</Data></Cell>");
                            sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                            sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>GCN</Data></Cell>");
                            sr.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>người nhận GCN</Data></Cell>");
                            sr.WriteLine("   </Row>");
                            sr.WriteLine("   <Row ss:AutoFitHeight='0'>");
                            sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(1)</Data></Cell>");
                            sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(2)</Data></Cell>");
                            sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(3)</Data></Cell>");
                            sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(4)</Data></Cell>");
                            sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(5)</Data></Cell>");
                            sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(6)</Data></Cell>");
                            sr.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>(7)</Data></Cell>");
                            sr.WriteLine("   </Row>");
                            for (int i = 1; i <= 60 - dem; i++)
                            {
                                sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                                sr.WriteLine("    <Cell ss:StyleID='s40'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s42'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s48'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                sr.WriteLine("    <Cell ss:StyleID='s41'/>");
                                sr.WriteLine("   </Row>");
                            }

                            sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s35'>");
                            sr.WriteLine("    <Cell ss:StyleID='s44'/>");
                            sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                            sr.WriteLine("    <Cell ss:StyleID='s46'/>");
                            sr.WriteLine("    <Cell ss:StyleID='s50'/>");
                            sr.WriteLine("    <Cell ss:StyleID='s50'/>");
                            sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                            sr.WriteLine("    <Cell ss:StyleID='s45'/>");
                            sr.WriteLine("   </Row>");
                        }
                    }
                    #region
                    // Closes the organisation table. Its options differ from the volume sheets in
                    // the right (0.9) and top (0.7) margins and in the Selected flag.
                    sr.WriteLine("  </Table>");

                    sr.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                    sr.WriteLine("   <PageSetup>");
                    sr.WriteLine("    <Layout x:CenterHorizontal='1'/>");
                    sr.WriteLine("    <Footer x:Margin='0.26'/>");
                    sr.WriteLine("    <PageMargins x:Bottom='0.8' x:Left='0.7' x:Right='0.9' x:Top='0.7'/>");
                    sr.WriteLine("   </PageSetup>");
                    sr.WriteLine("   <Unsynced/>");
                    sr.WriteLine("   <Print>");
                    sr.WriteLine("    <ValidPrinterInfo/>");
                    sr.WriteLine("    <PaperSizeIndex>8</PaperSizeIndex>");
                    sr.WriteLine("    <HorizontalResolution>300</HorizontalResolution>");
                    sr.WriteLine("    <VerticalResolution>300</VerticalResolution>");
                    sr.WriteLine("   </Print>");
                    // Selected marks this sheet as selected when the workbook opens.
                    sr.WriteLine("   <Selected/>");
                    sr.WriteLine("   <DoNotDisplayZeros/>");
                    sr.WriteLine("   <Panes>");
                    sr.WriteLine("    <Pane>");
                    sr.WriteLine("     <Number>3</Number>");
                    sr.WriteLine("     <ActiveRow>77</ActiveRow>");
                    sr.WriteLine("     <ActiveCol>3</ActiveCol>");
                    sr.WriteLine("    </Pane>");
                    sr.WriteLine("   </Panes>");
                    sr.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                    sr.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                    sr.WriteLine("  </WorksheetOptions>");
                    sr.WriteLine(" </Worksheet>");
                    #endregion
                }
                #endregion
                // The Workbook end tag goes to each file only after all of its sheets, and Close
                // flushes and releases the file. srLe and srChan never receive the organisation
                // sheet.
                sr.WriteLine("</Workbook>");
                sr.Close();
                srLe.WriteLine("</Workbook>");
                srLe.Close();
                srChan.WriteLine("</Workbook>");
                srChan.Close();
            }
        }
    }
}
