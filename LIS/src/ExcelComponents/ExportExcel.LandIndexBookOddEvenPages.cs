/*
 * Exports the land register from a page table (book and page numbers) and a parcel table to three
 * SpreadsheetML text workbooks, written side by side through three StreamWriters. The method
 * writes the style table three times, then loops over book numbers and, within a book, over page
 * numbers. Each page gets a header block, its parcel rows, optional spouse rows, filler rows and a
 * closing border row. Each row goes to the full workbook and, by the parity of the page number, to
 * either the odd or the even workbook, so the three writers must receive matching cells. Name,
 * spouse and note text carry from one parcel row to the next through locals, and the helpers
 * getTieuDeVoChong, getKhoangTrang, khuVucDanCu and IsInteger supply titles, note cut points,
 * land-use checks and integer tests.
 */
using System;
using System.Windows.Forms;
using System.IO;
using LIS.Components;

namespace LIS.ExcelComponents
{
    partial class ExportExcel
    {
        #region Sổ mục kê 
       
        /// <summary>
        /// Writes the land register as three Excel XML workbooks at once: a full one, one with only
        /// odd pages and one with only even pages. Every page goes to the full workbook, and each
        /// page also goes to exactly one of the other two.
        /// </summary>
        public void SoMucKe25(ProgressBar prbar,bool LoaiDoiTuong,bool hienChuCDK,bool hienDayDuChuCDK,string msTinh,bool italic,bool dauHaiCham,bool dauSao,bool ghiChu,int dienTichCuLaPhapLy,bool hangTrang,bool portrait,bool chiHienChuHo,bool chiHienMotNguoi,bool mdsdChinhPhu,int iOngBa,bool bSoMucKe)
        {
            // The page table and the parcel table are created anew on every call and stored in
            // class fields that other code in the class can also reach. The filters and sort
            // orders applied further down are set on these new objects, so nothing from the tables
            // of an earlier export is reused. So_dong of the page table is read right after this
            // as its row count, and the last row of its view supplies the number of books.
            bangTrangSoMucKe = new CLSXuLyBangTrangSoMucKe();
            // The parcel table is read only after it is filtered to one book and one page, and its
            // filter is reset to an empty string after each book. Its columns supply the cells of
            // a data row: map sheet, parcel number, owner and spouse names, owner code, current
            // and legal areas, land types and notes, plus the flags DN, CHUHO, LoaiDon and
            // TachThua that steer the rules below.
            tableSoMucKe = new clsTableSoMucKe();
            // When the page table has no rows, no file is created or touched, and the progress bar
            // keeps its value.
            if (bangTrangSoMucKe.So_dong > 0)
            {
                // The three names start empty, and each of the four branches below assigns all
                // three, so no path is built from an empty name. For example, bSoMucKe true with
                // portrait true selects SoMucKe2.xls, SoMucKe2TrangLe.xls and
                // SoMucKe2TrangChan.xls, and the path code below prefixes each with the commune
                // folder and the commune code.
                string fileXml = "";
                string fileXmlLe = "";
                string fileXmlChan = "";
                // bSoMucKe and portrait together choose one of four file-name sets. All three
                // outputs of a run always share the same set.
                if (bSoMucKe)
                {
                    // Landscape output uses the plain base name, and portrait inserts a 2 after
                    // it. Exports in both orientations can therefore sit in the same commune
                    // folder without one replacing the other. Only an export with the same
                    // bSoMucKe and portrait values overwrites an earlier file.
                    if (!portrait)
                    {
                        fileXml = "SoMucKe.xls";
                        fileXmlLe = "SoMucKeTrangLe.xls";
                        fileXmlChan = "SoMucKeTrangChan.xls";
                    }
                    else
                    {
                        fileXml = "SoMucKe2.xls";
                        fileXmlLe = "SoMucKe2TrangLe.xls";
                        fileXmlChan = "SoMucKe2TrangChan.xls";
                    }
                }
                else
                {
                    // Without bSoMucKe the base name gains Tam, giving SoMucKeTam.xls in landscape
                    // and SoMucKeTam2.xls in portrait for the full book. The two kinds of export
                    // therefore write to separate files. All four name sets end the odd and even
                    // variants with TrangLe and TrangChan.
                    if (!portrait)
                    {
                        fileXml = "SoMucKeTam.xls";
                        fileXmlLe = "SoMucKeTamTrangLe.xls";
                        fileXmlChan = "SoMucKeTamTrangChan.xls";
                    }
                    else
                    {
                        fileXml = "SoMucKeTam2.xls";
                        fileXmlLe = "SoMucKeTam2TrangLe.xls";
                        fileXmlChan = "SoMucKeTam2TrangChan.xls";
                    }
                }
                // Each output path is StartupPath\<strMaXa>\<strMaXa><name>. The commune folder is
                // not created here, so StreamWriter throws when it is missing.
                string File = System.Windows.Forms.Application.StartupPath + "\\" +
                       LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + fileXml;
                // The StreamWriter overwrites an existing file of the same name, so a new export
                // replaces the previous one.
                StreamWriter sr = new StreamWriter(File);

                // The odd-page path is built like the full one: the commune code is used both as
                // the folder name and as the file-name prefix. With a commune code of 00123 and
                // landscape bSoMucKe output, the result is the startup folder, then 00123, then
                // 00123SoMucKeTrangLe.xls.
                string FileLe = System.Windows.Forms.Application.StartupPath + "\\" +
                       LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + fileXmlLe;
                // The StreamWriter constructor that takes only a path writes UTF-8 without a
                // byte-order mark. The XML declaration written below names no encoding, so XML
                // readers fall back to UTF-8. That matches the writer and keeps the Vietnamese
                // header texts and names readable.
                StreamWriter srLe = new StreamWriter(FileLe);

                // The even-page path completes the set of three. All three files are opened before
                // any text is written, so the three prologs below can be written one after
                // another, each to its own writer.
                string FileChan = System.Windows.Forms.Application.StartupPath + "\\" +
                       LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + fileXmlChan;
                // From here until the three Close calls at the end of the method, all three file
                // handles stay open together. Every later write goes through sr, srLe or srChan
                // directly, so adding a fourth output would need its own prolog, rows and closing
                // tag at each of those places.
                StreamWriter srChan = new StreamWriter(FileChan);



                // Each of the three workbooks gets its own copy of the prolog and style table.
                // Every StyleID used by the rows below must be declared in all three copies.
                sr.WriteLine("<?xml version='1.0'?> ");
                // The mso-application processing instruction tells Windows and Office to open the
                // file as an Excel spreadsheet even though it is XML text. This is how the .xls
                // names chosen above open in Excel without any binary content.
                sr.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                // The Workbook root opened here stays open while every worksheet of the book loop
                // is written. It is closed only by the closing tag written just before the writers
                // are closed, so every later line of the full file sits inside this element.
                sr.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
                sr.WriteLine("  xmlns:o='urn:schemas-microsoft-com:office:office' ");
                sr.WriteLine("  xmlns:x='urn:schemas-microsoft-com:office:excel' ");
                sr.WriteLine("  xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
                // The html namespace is needed by the rich-text cells of the header. There, html
                // Font and Sup elements format the page number line and the superscript 2 of the
                // square-metre unit in the two area headings.
                sr.WriteLine("  xmlns:html='http://www.w3.org/TR/REC-html40'> ");
                // The document properties are fixed text, written the same way on every run.
                // Nothing in them reflects the current user, the commune or the time of the
                // export, and Excel may replace them when the file is saved again.
                sr.WriteLine("  <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
                sr.WriteLine("   <Author>Tran Minh Duc</Author> ");
                sr.WriteLine("   <LastAuthor>Tran Minh Duc</LastAuthor> ");
                sr.WriteLine("   <LastPrinted>2014-08-14T07:48:49Z</LastPrinted> ");
                sr.WriteLine("   <Created>2014-08-14T06:41:35Z</Created> ");
                sr.WriteLine("   <LastSaved>2014-08-14T07:54:57Z</LastSaved> ");
                sr.WriteLine("   <Version>15.00</Version> ");
                sr.WriteLine("  </DocumentProperties> ");
                // AllowPNG concerns only embedded images. The workbook contains none, so this
                // block has no visible effect on the cells or on the printed pages.
                sr.WriteLine("  <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'> ");
                sr.WriteLine("   <AllowPNG/> ");
                sr.WriteLine("  </OfficeDocumentSettings> ");
                // The ExcelWorkbook block sets only the size and position of the window Excel uses
                // when it opens the file. It does not change cell content, column widths or the
                // print layout, which the Table and WorksheetOptions elements written per book
                // control.
                sr.WriteLine("  <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
                sr.WriteLine("   <WindowHeight>7755</WindowHeight> ");
                sr.WriteLine("   <WindowWidth>20490</WindowWidth> ");
                sr.WriteLine("   <WindowTopX>0</WindowTopX> ");
                sr.WriteLine("   <WindowTopY>0</WindowTopY> ");
                // Structure and window protection are both off, so a user can rename, move or
                // delete the SMKQuyen sheets after opening the file. No sheet or cell protection
                // is written elsewhere in this method either.
                sr.WriteLine("   <ProtectStructure>False</ProtectStructure> ");
                sr.WriteLine("   <ProtectWindows>False</ProtectWindows> ");
                sr.WriteLine("  </ExcelWorkbook> ");
                // The Styles block has to come before the worksheets, and every StyleID used by a
                // cell has to match one declared here. The IDs in use are s61 to s78, s89, s91,
                // s92, s94, s96 and s98. Numbers missing from that series, such as s79 to s88, are
                // neither declared nor referenced.
                sr.WriteLine(" <Styles> ");
                // The Default style gives Times New Roman 12 with bottom alignment. Every other
                // style below writes its own Font element, so the font name, size and italic
                // setting of header and data cells are controlled in those styles rather than
                // here.
                sr.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'> ");
                sr.WriteLine(" <Alignment ss:Vertical='Bottom'/> ");
                sr.WriteLine(" <Borders/> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Color='#000000'/> ");
                sr.WriteLine(" <Interior/> ");
                sr.WriteLine(" <NumberFormat/> ");
                sr.WriteLine(" <Protection/> ");
                sr.WriteLine(" </Style> ");
                // s61 has the same alignment and borders as s65: left aligned with wrapping, a
                // dotted bottom line and thin sides. Swapping one for the other changes only the
                // font. The dotted bottom lines of the data styles form the faint ruling between
                // parcel rows on the printed page.
                sr.WriteLine(" <Style ss:ID='s61'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" </Borders> ");
                // Province "40" drops the strike-through from s61, here and in the odd and even
                // workbooks. s61 is the name cell used when ThuaSo and Ho_CSD are both filled.
                if (msTinh == "40")
                {
                    // The italic argument and the province check together give four possible font
                    // lines for s61. For example, province 40 with italic off gives a plain
                    // upright font, while any other province with italic on gives italic and
                    // strike-through.
                    if (italic)
                    {
                        sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                    }
                    else
                    {
                        sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'    ss:Color='#000000'/> ");
                    }
                }
                else
                {
                    if (italic)
                    {
                        sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'  ss:Color='#000000' ss:StrikeThrough='1'/> ");
                    }
                    else
                    {
                        sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'    ss:Color='#000000' ss:StrikeThrough='1'/> ");
                    }
                }
                sr.WriteLine(" </Style> ");
                // s62 draws a full thin frame and centres text both ways. It is used by the four
                // sub-headings of the third header row: the two area headings with the superscript
                // unit and the two land-type headings.
                sr.WriteLine(" <Style ss:ID='s62'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                sr.WriteLine(" </Style> ");
                // s63 is the style of column 1 in data, spouse and filler rows. Its left border
                // has weight 2, thicker than the inner lines of weight 1, so the table keeps a
                // heavy outer left edge down the whole page.
                sr.WriteLine(" <Style ss:ID='s63'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" </Borders> ");
                // The italic argument is read by s61, s63, s64, s65, s66 and s67 only. The header
                // styles, the closing-row styles and the filler styles s68 and s69 keep upright
                // text whatever the caller passes.
                if (italic)
                {
                    sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                }
                else
                {
                    sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                }
                sr.WriteLine(" </Style> ");
                // s64 centres text and is used for the parcel number, the owner code and both
                // land-type columns. It is also used for the empty cells of split rows, spouse
                // rows and filler rows in those columns.
                sr.WriteLine(" <Style ss:ID='s64'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" </Borders> ");
                if (italic)
                {
                    sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                }
                else
                {
                    sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                }
                sr.WriteLine(" </Style> ");
                // s65 is the left-aligned, wrapping style of the name column. It carries the owner
                // name on main rows and the carried spouse text on split rows. It also holds the
                // spouse name on the extra row, and it stays empty on filler rows.
                sr.WriteLine(" <Style ss:ID='s65'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" </Borders> ");
                if (italic)
                {
                    sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                }
                else
                {
                    sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                }
                sr.WriteLine(" </Style> ");
                // s66 right-aligns the area cells of data rows. Its number format, written just
                // below, applies to the current area, the legal area and the old area, whichever
                // of them the legal-column rules choose.
                sr.WriteLine(" <Style ss:ID='s66'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" </Borders> ");
                if (italic)
                {
                    sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                }
                else
                {
                    sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                }
                // The green-red format shows one decimal: 125.37 displays as 125.4, and negatives
                // show in red.
                sr.WriteLine(" <NumberFormat ss:Format='0.0;[Red]0.0'/> ");
                sr.WriteLine(" </Style> ");
                // s67 is the note column. WrapText 0 keeps a long note on one line instead of
                // making the row taller, and the 96-character cut below is made so that a note
                // fits this column. Its right border of weight 2 forms the outer right edge of the
                // table.
                sr.WriteLine(" <Style ss:ID='s67'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='0'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" </Borders> ");
                if (italic)
                {
                    sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                }
                else
                {
                    sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                }
                sr.WriteLine(" </Style> ");
                // s68 repeats the note-column borders, including the heavy right edge, with a
                // fixed upright font. It is used only for the note cell of filler rows, where no
                // text is written.
                sr.WriteLine(" <Style ss:ID='s68'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                sr.WriteLine(" </Style> ");
                // s69 is the right-aligned area style of filler rows. Unlike s66 it has no number
                // format, and no value is ever written to the cells that use it.
                sr.WriteLine(" <Style ss:ID='s69'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                sr.WriteLine(" </Style> ");
                // s70 to s74 all have a bottom border of weight 2 and together form the closing
                // row of a page. s70 adds the heavy left edge for column 1, s74 the heavy right
                // edge for column 9, s72 is left aligned for the name column and s73 is right
                // aligned for the two area columns.
                sr.WriteLine(" <Style ss:ID='s70'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                sr.WriteLine(" </Style> ");
                // s71 is the plain closing-row cell, placed under columns 2, 4, 6 and 8.
                sr.WriteLine(" <Style ss:ID='s71'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                sr.WriteLine(" </Style> ");
                sr.WriteLine(" <Style ss:ID='s72'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                sr.WriteLine(" </Style> ");
                // s73 is placed under the two area columns, 5 and 7, of the closing row.
                sr.WriteLine(" <Style ss:ID='s73'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                sr.WriteLine(" </Style> ");
                // s74 closes column 9 with both the heavy bottom line and the heavy right edge. It
                // forms the lower right corner of the page table.
                sr.WriteLine(" <Style ss:ID='s74'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                sr.WriteLine(" </Style> ");
                // s75, s76 and s77 style the row of column numbers under the header. All three
                // have a full frame with a heavy bottom. s75 adds the heavy left edge and s77 the
                // heavy right edge, and their Font elements set no size.
                sr.WriteLine(" <Style ss:ID='s75'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/> ");
                // The '@' text format keeps the column labels "(1)".."(9)" as text rather than
                // numbers.
                sr.WriteLine(" <NumberFormat ss:Format='@'/> ");
                sr.WriteLine(" </Style> ");
                sr.WriteLine(" <Style ss:ID='s76'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/> ");
                sr.WriteLine(" <NumberFormat ss:Format='@'/> ");
                sr.WriteLine(" </Style> ");
                sr.WriteLine(" <Style ss:ID='s77'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/> ");
                sr.WriteLine(" <NumberFormat ss:Format='@'/> ");
                sr.WriteLine(" </Style> ");
                // s78 has no borders and an 11-point font. It is used for the page-number line
                // above each page's header, placed in column 9 so the number appears above the
                // note column at the right of the page.
                sr.WriteLine(" <Style ss:ID='s78'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'    ss:Color='#000000'/> ");
                sr.WriteLine(" </Style> ");
                // s89 styles the note heading, which is merged down over the three header rows. It
                // carries the heavy top and right edges of the header block and a bold font.
                sr.WriteLine(" <Style ss:ID='s89'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                sr.WriteLine(" </Style> ");
                // s91 styles the two group headings that are merged across two columns. It has no
                // bottom border, so each heading reads as one block with the s98 cell written
                // under it in the next header row.
                sr.WriteLine(" <Style ss:ID='s91'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                sr.WriteLine(" </Style> ");
                // s92 styles the map-sheet heading in column 1. It draws the heavy top and left
                // corner of the header block.
                sr.WriteLine(" <Style ss:ID='s92'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                sr.WriteLine(" </Style> ");
                // s94 is the plain bold heading with a heavy top. It is used for the parcel-number
                // and name headings in columns 2 and 3.
                sr.WriteLine(" <Style ss:ID='s94'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                sr.WriteLine(" </Style> ");
                // s96 matches s94 except for its 11.5-point font. It is used for the owner-code
                // heading, which has the longest heading text and sits over a column 57 points
                // wide in both orientations.
                sr.WriteLine(" <Style ss:ID='s96'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11.5'    ss:Color='#000000' ss:Bold='1'/> ");
                sr.WriteLine(" </Style> ");
                // s98 is the second line of each group heading. It has no top border, so it joins
                // the s91 cell above it.
                sr.WriteLine(" <Style ss:ID='s98'> ");
                sr.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sr.WriteLine(" <Borders> ");
                sr.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sr.WriteLine(" </Borders> ");
                sr.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                sr.WriteLine(" </Style> ");
                // The style table of the full workbook ends here. The odd and even workbooks then
                // receive their own copies before any worksheet is written to any of the three
                // files.
                sr.WriteLine(" </Styles> ");

                // The odd-page prolog repeats the full workbook's styles, s61 with the same
                // province check.
                srLe.WriteLine("<?xml version='1.0'?> ");
                // From here the odd-page file receives the same prolog as the full file, line for
                // line. Both open with the same window settings and document properties.
                srLe.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                srLe.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
                srLe.WriteLine("  xmlns:o='urn:schemas-microsoft-com:office:office' ");
                srLe.WriteLine("  xmlns:x='urn:schemas-microsoft-com:office:excel' ");
                srLe.WriteLine("  xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
                srLe.WriteLine("  xmlns:html='http://www.w3.org/TR/REC-html40'> ");
                srLe.WriteLine("  <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
                srLe.WriteLine("   <Author>Tran Minh Duc</Author> ");
                srLe.WriteLine("   <LastAuthor>Tran Minh Duc</LastAuthor> ");
                srLe.WriteLine("   <LastPrinted>2014-08-14T07:48:49Z</LastPrinted> ");
                srLe.WriteLine("   <Created>2014-08-14T06:41:35Z</Created> ");
                srLe.WriteLine("   <LastSaved>2014-08-14T07:54:57Z</LastSaved> ");
                srLe.WriteLine("   <Version>15.00</Version> ");
                srLe.WriteLine("  </DocumentProperties> ");
                srLe.WriteLine("  <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'> ");
                srLe.WriteLine("   <AllowPNG/> ");
                srLe.WriteLine("  </OfficeDocumentSettings> ");
                srLe.WriteLine("  <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
                srLe.WriteLine("   <WindowHeight>7755</WindowHeight> ");
                srLe.WriteLine("   <WindowWidth>20490</WindowWidth> ");
                srLe.WriteLine("   <WindowTopX>0</WindowTopX> ");
                srLe.WriteLine("   <WindowTopY>0</WindowTopY> ");
                srLe.WriteLine("   <ProtectStructure>False</ProtectStructure> ");
                srLe.WriteLine("   <ProtectWindows>False</ProtectWindows> ");
                srLe.WriteLine("  </ExcelWorkbook> ");
                // The odd-page style table must define every ID that the row code below writes to
                // srLe. Rows go to srLe with the same StyleIDs as in sr, so an ID added to one
                // table and missing from this one would leave odd-page cells unresolved.
                srLe.WriteLine(" <Styles> ");
                srLe.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'> ");
                srLe.WriteLine(" <Alignment ss:Vertical='Bottom'/> ");
                srLe.WriteLine(" <Borders/> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Color='#000000'/> ");
                srLe.WriteLine(" <Interior/> ");
                srLe.WriteLine(" <NumberFormat/> ");
                srLe.WriteLine(" <Protection/> ");
                srLe.WriteLine(" </Style> ");
                // s61 in the odd-page file has the same alignment and frame as in the full file.
                // Only its Font line is built differently, as a single concatenated string.
                srLe.WriteLine(" <Style ss:ID='s61'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" </Borders> ");
                if (italic)
                {
                    // The inline condition gives the same four variants as the nested branches of
                    // the full file. Italic on with province 52, for example, yields both
                    // ss:Italic and ss:StrikeThrough, while italic on with province 40 yields
                    // ss:Italic alone.
                    srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'  ss:Color='#000000'" + (msTinh == "40" ? "" : " ss:StrikeThrough='1'") + "/> ");
                }
                else
                {
                    srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'    ss:Color='#000000'" + (msTinh == "40" ? "" : " ss:StrikeThrough='1'") + "/> ");
                }
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s62'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s63'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" </Borders> ");
                if (italic)
                {
                    srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                }
                else
                {
                    srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                }
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s64'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" </Borders> ");
                if (italic)
                {
                    srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                }
                else
                {
                    srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                }
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s65'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" </Borders> ");
                if (italic)
                {
                    srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                }
                else
                {
                    srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                }
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s66'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" </Borders> ");
                if (italic)
                {
                    srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                }
                else
                {
                    srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                }
                // s66 keeps the same one-decimal number format in the odd file, so an area value
                // prints the same way in the full file and in the odd-page file.
                srLe.WriteLine(" <NumberFormat ss:Format='0.0;[Red]0.0'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s67'> ");
                // s67 in the odd file also has wrapping off. The note is cut once per row and the
                // same text is written to each file, so the 96-character cut gives the same line
                // breaks in all three files.
                srLe.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='0'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" </Borders> ");
                if (italic)
                {
                    srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                }
                else
                {
                    srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                }
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s68'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s69'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s70'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s71'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s72'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s73'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s74'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s75'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/> ");
                srLe.WriteLine(" <NumberFormat ss:Format='@'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s76'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/> ");
                srLe.WriteLine(" <NumberFormat ss:Format='@'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s77'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/> ");
                srLe.WriteLine(" <NumberFormat ss:Format='@'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s78'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'    ss:Color='#000000'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s89'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s91'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s92'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s94'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s96'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11.5'    ss:Color='#000000' ss:Bold='1'/> ");
                srLe.WriteLine(" </Style> ");
                srLe.WriteLine(" <Style ss:ID='s98'> ");
                srLe.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srLe.WriteLine(" <Borders> ");
                srLe.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srLe.WriteLine(" </Borders> ");
                srLe.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                srLe.WriteLine(" </Style> ");
                // After this line srLe holds its complete style table, matching the one in sr
                // except for the way the s61 font line is assembled.
                srLe.WriteLine(" </Styles> ");

                // The even-page prolog is built the same way as the odd-page one.
                srChan.WriteLine("<?xml version='1.0'?> ");
                // The even-page prolog repeats the full-file prolog. The copies must stay
                // identical because the row code writes the same StyleIDs to all three writers.
                srChan.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                srChan.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
                srChan.WriteLine("  xmlns:o='urn:schemas-microsoft-com:office:office' ");
                srChan.WriteLine("  xmlns:x='urn:schemas-microsoft-com:office:excel' ");
                srChan.WriteLine("  xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
                srChan.WriteLine("  xmlns:html='http://www.w3.org/TR/REC-html40'> ");
                srChan.WriteLine("  <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
                srChan.WriteLine("   <Author>Tran Minh Duc</Author> ");
                srChan.WriteLine("   <LastAuthor>Tran Minh Duc</LastAuthor> ");
                srChan.WriteLine("   <LastPrinted>2014-08-14T07:48:49Z</LastPrinted> ");
                srChan.WriteLine("   <Created>2014-08-14T06:41:35Z</Created> ");
                srChan.WriteLine("   <LastSaved>2014-08-14T07:54:57Z</LastSaved> ");
                srChan.WriteLine("   <Version>15.00</Version> ");
                srChan.WriteLine("  </DocumentProperties> ");
                srChan.WriteLine("  <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'> ");
                srChan.WriteLine("   <AllowPNG/> ");
                srChan.WriteLine("  </OfficeDocumentSettings> ");
                srChan.WriteLine("  <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
                srChan.WriteLine("   <WindowHeight>7755</WindowHeight> ");
                srChan.WriteLine("   <WindowWidth>20490</WindowWidth> ");
                srChan.WriteLine("   <WindowTopX>0</WindowTopX> ");
                srChan.WriteLine("   <WindowTopY>0</WindowTopY> ");
                srChan.WriteLine("   <ProtectStructure>False</ProtectStructure> ");
                srChan.WriteLine("   <ProtectWindows>False</ProtectWindows> ");
                srChan.WriteLine("  </ExcelWorkbook> ");
                srChan.WriteLine(" <Styles> ");
                srChan.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'> ");
                srChan.WriteLine(" <Alignment ss:Vertical='Bottom'/> ");
                srChan.WriteLine(" <Borders/> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Color='#000000'/> ");
                srChan.WriteLine(" <Interior/> ");
                srChan.WriteLine(" <NumberFormat/> ");
                srChan.WriteLine(" <Protection/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s61'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" </Borders> ");
                if (italic)
                {
                    // The even file uses the same inline province test as the odd file for the s61
                    // strike-through, with the same four possible outcomes.
                    srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'  ss:Color='#000000'" + (msTinh == "40" ? "" : " ss:StrikeThrough='1'") + "/> ");
                }
                else
                {
                    srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'    ss:Color='#000000'" + (msTinh == "40" ? "" : " ss:StrikeThrough='1'") + "/> ");
                }
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s62'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s63'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" </Borders> ");
                if (italic)
                {
                    srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                }
                else
                {
                    srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                }
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s64'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" </Borders> ");
                if (italic)
                {
                    srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                }
                else
                {
                    srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                }
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s65'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" </Borders> ");
                if (italic)
                {
                    srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                }
                else
                {
                    srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                }
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s66'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" </Borders> ");
                if (italic)
                {
                    srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                }
                else
                {
                    srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                }
                // The even file's s66 also shows one decimal with negatives in red, like the other
                // two files.
                srChan.WriteLine(" <NumberFormat ss:Format='0.0;[Red]0.0'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s67'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='0'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" </Borders> ");
                if (italic)
                {
                    srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                }
                else
                {
                    srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                }
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s68'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s69'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s70'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s71'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s72'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s73'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s74'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s75'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/> ");
                srChan.WriteLine(" <NumberFormat ss:Format='@'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s76'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/> ");
                srChan.WriteLine(" <NumberFormat ss:Format='@'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s77'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/> ");
                srChan.WriteLine(" <NumberFormat ss:Format='@'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s78'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'    ss:Color='#000000'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s89'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s91'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s92'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s94'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s96'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11.5'    ss:Color='#000000' ss:Bold='1'/> ");
                srChan.WriteLine(" </Style> ");
                srChan.WriteLine(" <Style ss:ID='s98'> ");
                srChan.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                srChan.WriteLine(" <Borders> ");
                srChan.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                srChan.WriteLine(" </Borders> ");
                srChan.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                srChan.WriteLine(" </Style> ");
                // With the third style table closed, all three writers are ready for worksheets.
                // Nothing more is written to them until the first book opens its Worksheet
                // element, or until the closing tags when no book number is found.
                srChan.WriteLine(" </Styles> ");

                // MAXROW is the row budget per page before the closing border row: 33 in
                // landscape, 52 in portrait.
                int totalsheets = 0;
                // iRow tracks the position within the current page. It is set to 1 before a page,
                // rises with each data row and each spouse row, and is reset to 0 after the
                // closing row. The value 1 also signals that the page header has not been written
                // yet.
                int iRow;
                int MAXROW = 33;
                int iBang;
                int iToBanDo;
                // sRow holds the query text that fetches the map-sheet number of the current page.
                // It is rebuilt for each page from the book number i and the page number j.
                string sRow = "";
                // sTen_CSD is reassigned on each parcel row, in each branch of the HO_CSD checks,
                // before it is written. A name from one row reaches the next row only through the
                // split-row carry-over in sHo_CSDQuaTrang.
                string sTen_CSD = "";
                string pHO_CSD = "";
                // sHOtenVoChong holds the spouse name of the current row. It is cleared at the
                // start of each row, filled from HoTenVoChong, and on main rows later prefixed
                // with its title before being handed to the next row.
                string sHOtenVoChong = "";
                // stieudevochong holds the title returned by getTieuDeVoChong. It is set only in
                // the GDC branches that call that helper. Otherwise it stays empty from the reset
                // at the top of the row.
                string stieudevochong = "";
                // sMDSD is the land-type text for the legal columns. It starts from
                // MucDichSuDungGCN and may gain the dauSao star and a -C or -P suffix, depending
                // on the current use and on whether the row is a split row.
                string sMDSD = "";
                // iTachThua is the split marker of the current row: 0 for a main row and non-zero
                // for a split row. The name, note and spouse carry-over rules branch on it.
                int iTachThua = 0;
                // iTachThuaOld holds the split marker of the row written just before. It starts at
                // 0 and is not reset between pages or books, so the first row of a page is
                // compared with the last row of the previous page.
                int iTachThuaOld = 0;
                if (portrait)
                    MAXROW = 52;
                // sHo_CSDQuaTrang carries the titled spouse text from a row to the next one. A
                // split row that directly follows a main row shows it in the name column.
                string sHo_CSDQuaTrang = "";
                // sGhiChuQuaTrang is the part of the note written on the current data row. It is
                // emptied for split rows after the first and for provinces 51, 52 and 67.
                string sGhiChuQuaTrang = "";
                // sGhiChuConLai is the rest of a main row's note after the cut. The spouse row of
                // the same parcel writes it in its note cell.
                string sGhiChuConLai = "";
                // sGhiChu keeps that rest for one more row, so the first split row after the main
                // row can show it in place of its own note.
                string sGhiChu = "";
                // sLoaiDat is the old land type, MDSDCu, shown next to the old area when the legal
                // columns fall back to the old record.
                string sLoaiDat = "";
                // iTypeGCNSX holds LoaiDon. It is read by the province 68 title and spouse-row
                // rules. It is assigned only on rows with an owner name, so other rows keep the
                // value of the last row that had one.
                int iTypeGCNSX = 0;
                // pNgayCapCu holds the year of the old issue date. Like iTypeGCNSX, it is set only
                // on rows with an owner name and is read by the province 68 spouse-row rule.
                string pNgayCapCu = "";
                int ppos = 0;
                // Lấy ra tổng số quyển
                bangTrangSoMucKe.DefaultView.Sort = "QuyenSoMucKe";
                // sub is appended to land-type codes in the legal columns. Without dauSao it stays
                // empty, so those appends leave the codes unchanged.
                string sub = "";
                // dauSao adds "*" to the land-use codes that the rules below mark.
                if (dauSao)
                    sub = "*";
                // A null book number in the last row leaves totalsheets at 0. The workbooks then
                // contain only styles and the closing tag.
                if (!bangTrangSoMucKe.DefaultView[bangTrangSoMucKe.So_dong - 1].Row.IsNull("QuyenSoMucKe"))
                {
                    // Convert.ToInt32 takes the book number as stored. A value that cannot be
                    // converted throws, which ends the export with the three files still open.
                    totalsheets = System.Convert.ToInt32(
                        bangTrangSoMucKe.DefaultView[bangTrangSoMucKe.So_dong - 1]["QuyenSoMucKe"]);
                }
                // A highest book number of 0 or below writes no worksheet, so the three files get
                // only the prolog, the styles and the closing Workbook tag.
                if (totalsheets > 0)
                {
                    // iTo reads the same cell as totalsheets, so the loop bound equals the highest
                    // book number in the page table.
                    int iTo = System.Convert.ToInt32(
                        bangTrangSoMucKe.DefaultView[bangTrangSoMucKe.So_dong - 1]["QuyenSoMucKe"]);
                    // Books are numbered 1..iTo and each becomes one worksheet named SMKQuyen<i>
                    // in all three files. A missing book number still produces an empty sheet.
                    for (int i = 1; i <= iTo; ++i)
                    {
                        //Build du lieu cho quyen nay
                        bangTrangSoMucKe.Loc_du_lieu("QuyenSoMucKe = " + i);
                        // The worksheet names stay distinct because i rises by one per book, and
                        // Excel needs distinct sheet names within a workbook. Each writer opens
                        // its Worksheet here and closes it after the WorksheetOptions at the end
                        // of the book, so all three files get a sheet for every book.
                        sr.WriteLine("<Worksheet ss:Name='SMKQuyen" + i + "'>");
                        // The odd-page file opens a sheet for this book even if none of its pages
                        // turns out to be odd.
                        srLe.WriteLine("<Worksheet ss:Name='SMKQuyen" + i + "'>");
                        // The even-page file likewise opens a sheet for every book, whatever its
                        // pages are.
                        srChan.WriteLine("<Worksheet ss:Name='SMKQuyen" + i + "'>");
                        // Landscape columns are wider overall. The note column alone is 475.5
                        // points wide, and the nine widths add up to 1044.5 points.
                        if (!portrait)
                        {
                            // The full workbook, the odd-page workbook and the even-page workbook
                            // must declare the same nine columns, because every row below writes
                            // nine cells.
                            sr.WriteLine("  <Table ss:ExpandedColumnCount='9' ss:ExpandedRowCount='99999' x:FullColumns='1' ");
                            // ExpandedRowCount is a declared upper bound on rows, set high so that
                            // pages of any length fit. DefaultRowHeight applies to rows without
                            // their own Height, which includes the data, spouse and filler rows
                            // written below.
                            sr.WriteLine("   x:FullRows='1' ss:DefaultRowHeight='18.9275'> ");
                            // Columns run in this order: map sheet, parcel number, name, owner
                            // code, current area, current land type, legal area, legal land type
                            // and note. Every row written below places its nine cells in this
                            // order.
                            sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                            sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                            sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='171'/> ");
                            sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='57'/> ");
                            sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='66.5'/> ");
                            sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='62.75'/> ");
                            sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='66.5'/> ");
                            sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='62.75'/> ");
                            sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='475.5'/> ");
                            // The odd-page table repeats the landscape widths of the full file
                            // exactly.
                            srLe.WriteLine("  <Table ss:ExpandedColumnCount='9' ss:ExpandedRowCount='99999' x:FullColumns='1' ");
                            srLe.WriteLine("   x:FullRows='1' ss:DefaultRowHeight='18.9275'> ");
                            srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                            srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                            srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='171'/> ");
                            srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='57'/> ");
                            srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='66.5'/> ");
                            srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='62.75'/> ");
                            srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='66.5'/> ");
                            srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='62.75'/> ");
                            srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='475.5'/> ");
                            // The even-page table repeats the same landscape widths as well.
                            srChan.WriteLine("  <Table ss:ExpandedColumnCount='9' ss:ExpandedRowCount='99999' x:FullColumns='1' ");
                            srChan.WriteLine("   x:FullRows='1' ss:DefaultRowHeight='18.9275'> ");
                            srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                            srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                            srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='171'/> ");
                            srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='57'/> ");
                            srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='66.5'/> ");
                            srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='62.75'/> ");
                            srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='66.5'/> ");
                            srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='62.75'/> ");
                            srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='475.5'/> ");
                        }
                        else
                        {
                            // Portrait narrows the name column to 151 points and the note column
                            // to 186.8 or 146.8 points. In both province variants the nine widths
                            // total 695.8 points.
                            sr.WriteLine("  <Table ss:ExpandedColumnCount='9' ss:ExpandedRowCount='99999' x:FullColumns='1' ");
                            sr.WriteLine("   x:FullRows='1' ss:DefaultRowHeight='18.9275'> ");
                            sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                            sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                            sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='151'/> ");
                            sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='57'/> ");
                            sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='56.5'/> ");
                            // In portrait, province "40" widens the two area columns and narrows
                            // the note column. The total width stays close to the other layout.
                            if (LIS.Components.GlobalDefining.strMaTinh != "40")
                            {
                                sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='52.75'/> ");
                                sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='56.5'/> ");
                                sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='52.75'/> ");
                                sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='186.8'/> ");
                            }
                            else
                            {
                                // For province 40 the full file widens columns 6 and 8, the two
                                // land-type columns, from 52.75 to 72.75 points. It narrows the
                                // note column by the same 40 points, from 186.8 to 146.8.
                                sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='72.75'/> ");
                                sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='56.5'/> ");
                                sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='72.75'/> ");
                                sr.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='146.8'/> ");
                            }
                            srLe.WriteLine("  <Table ss:ExpandedColumnCount='9' ss:ExpandedRowCount='99999' x:FullColumns='1' ");
                            srLe.WriteLine("   x:FullRows='1' ss:DefaultRowHeight='18.9275'> ");
                            srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                            srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                            srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='151'/> ");
                            srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='57'/> ");
                            srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='56.5'/> ");
                            // The odd-page file checks the same global province code for its
                            // portrait widths.
                            if (LIS.Components.GlobalDefining.strMaTinh != "40")
                            {
                                srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='52.75'/> ");
                                srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='56.5'/> ");
                                srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='52.75'/> ");
                                srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='186.8'/> ");
                            }
                            else
                            {
                                // In the odd-page file the province 40 widths for columns 6 to 9
                                // are 52.75, 76.5, 72.75 and 146.8. This widens columns 7 and 8
                                // rather than 6 and 8, and the total again comes to 695.8 points.
                                srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='52.75'/> ");
                                srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='76.5'/> ");
                                srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='72.75'/> ");
                                srLe.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='146.8'/> ");
                            }
                            srChan.WriteLine("  <Table ss:ExpandedColumnCount='9' ss:ExpandedRowCount='99999' x:FullColumns='1' ");
                            srChan.WriteLine("   x:FullRows='1' ss:DefaultRowHeight='18.9275'> ");
                            srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                            srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                            srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='151'/> ");
                            srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='57'/> ");
                            srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='56.5'/> ");
                            // The even-page file makes the same province test for its portrait
                            // widths.
                            if (LIS.Components.GlobalDefining.strMaTinh != "40")
                            {
                                srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='52.75'/> ");
                                srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='56.5'/> ");
                                srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='52.75'/> ");
                                srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='186.8'/> ");
                            }
                            else
                            {
                                // The even-page file uses the same province 40 widths as the full
                                // file: 72.75, 56.5, 72.75 and 146.8 for columns 6 to 9.
                                srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='72.75'/> ");
                                srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='56.5'/> ");
                                srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='72.75'/> ");
                                srChan.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='146.8'/> ");
                            }
                        }
                        // khoatrang is true for odd pages, which go to the odd-page workbook, and
                        // false for even pages.
                        bool khoatrang = true;
                        //Build du lieu cho tung trang
                        bangTrangSoMucKe.DefaultView.Sort = "Trang";
                        // jTo is the highest page number. With no rows it is 0 and the page loop
                        // does not run, which leaves each of the three sheets with column
                        // definitions only.
                        int jTo = bangTrangSoMucKe.So_dong > 0 ? System.Convert.ToInt32(bangTrangSoMucKe.DefaultView[bangTrangSoMucKe.So_dong - 1]["Trang"]) : 0;
                        // The loop starts at the lowest page of the book, not at 1, and visits
                        // every number up to jTo, including numbers that have no row in the page
                        // table. For a book holding pages 41 to 80, j runs from 41 to 80, and a
                        // missing page 57 is still written as an empty page.
                        for (int j = bangTrangSoMucKe.So_dong > 0 ? int.Parse(bangTrangSoMucKe.DefaultView[0]["Trang"].ToString()) : 1; j <= jTo; ++j)
                        {
                            // Parity follows the absolute page number. Page 41, the first page of
                            // a book starting there, goes to the odd-page file, and a book
                            // starting at an even page opens its odd-page sheet with its second
                            // page.
                            if (j % 2 != 0)
                            {
                                khoatrang = true;
                            }
                            else
                            {
                                khoatrang = false;
                            }
                            // The parcel table is filtered per book and page. It is cleared only
                            // after the whole book is done.
                            tableSoMucKe.Loc_du_lieu("QuyenSoMucKe= " + i + " And TrangMucKe  = " + j);

                            // Setting iRow to 1 marks the page as having no header yet. The first
                            // parcel row writes the header before its own cells.
                            iRow = 1;
                            iBang = 0;
                            // The query text is built by joining the two loop integers, so only
                            // numbers enter it. For book 2, page 41 the condition reads
                            // QuyenSoMucKe =2 And Trang =41.
                            sRow = "Select ToBanDo ";
                            sRow += " from TrangSoMucKe ";
                            sRow += " Where (QuyenSoMucKe =" + i +
                                    " And Trang =" + j + " )";
                            // The previous page's map-sheet query is disposed before a new one is
                            // made, so only one stays open.
                            if (BangThuaDatBieu123 != null)
                            {
                                // Dispose is called on the object left from the previous page
                                // before the field is replaced.
                                BangThuaDatBieu123.Dispose();
                            }
                            // The constructor receives the table name and the query. Its rows are
                            // then read through So_dong and DefaultView, like the other tables.
                            BangThuaDatBieu123 = new clXu_ly_bang("TrangSoMucKe", sRow);
                            if (BangThuaDatBieu123.So_dong > 0)
                            {
                                // If the page has no map-sheet row, iToBanDo is 0.
                                iToBanDo = System.Convert.ToInt32(BangThuaDatBieu123.DefaultView[0]["ToBanDo"]);
                            }
                            else
                            {
                                iToBanDo = 0;
                            }


                            // The sort keeps the split rows (TachThua != 0) of a parcel right
                            // after its main row. Within a parcel the main land use comes first.
                            // The carry-over of names and notes below depends on this order.
                            tableSoMucKe.DefaultView.Sort = "Ma_Thua, TachThua, MucDichChinh desc, MDSuDung DESC ";
                            // A page with parcel rows follows the branch below. A page without
                            // them gets the empty page of the else branch, which has the same
                            // header and closing row.
                            if (tableSoMucKe.So_dong > 0)
                            {
                                iBang = tableSoMucKe.So_dong;
                                //Build header
                                for (int k = 0; k <= tableSoMucKe.So_dong - 1; ++k)
                                {
                                    // iRow is 1 only before the first data row of a page, so the
                                    // header block is written once per page.
                                    if (iRow == 1)
                                    {
                                        // The page-number line has a single cell, placed with
                                        // ss:Index in column 9 above the note column. The number
                                        // shown is j, so book 2 with pages 41 to 80 prints 41 to
                                        // 80 rather than restarting at 1.
                                        sr.WriteLine("   <Row ss:Height='19.5'> ");
                                        sr.WriteLine("    <Cell ss:Index='9' ss:StyleID='s78'><ss:Data ss:Type='String' ");
                                        sr.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Size='12' ");
                                        sr.WriteLine("       html:Color='#000000'>Trang số:  " + j + "</Font><Font html:Color='#000000'> </Font></ss:Data></Cell> ");
                                        sr.WriteLine("   </Row> ");
                                        // The header spans three rows. MergeDown='2' makes a cell
                                        // cover this row and the next two, and MergeAcross='1'
                                        // makes it cover two columns. Columns 1 to 4 and 9 are
                                        // therefore tall cells, and columns 5 to 8 hold two wide
                                        // group headings.
                                        sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                                        sr.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s92'><Data ss:Type='String'>Tờ&#10; bản đồ&#10;số</Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s94'><Data ss:Type='String'>Thửa&#10;đất số</Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s94'><Data ss:Type='String'>Tên người sử dụng, &#10;quản lý đất</Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s96'><Data ss:Type='String'>Mã&#10;đối tượng&#10;sử dụng, quản lý đất</Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s91'><Data ss:Type='String'>Hiện trạng</Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s91'><Data ss:Type='String'>Giấy tờ pháp lý</Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s89'><Data ss:Type='String'>Ghi chú</Data></Cell> ");
                                        sr.WriteLine("   </Row> ");
                                        // The second header row starts at ss:Index='5' because
                                        // columns 1 to 4 are already covered by the merged cells
                                        // above. Without the index the cells would land in column
                                        // 1, inside merged space.
                                        sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                                        sr.WriteLine("    <Cell ss:Index='5' ss:MergeAcross='1' ss:StyleID='s98'><Data ss:Type='String'>sử dụng đất</Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s98'><Data ss:Type='String'>về QSDĐ</Data></Cell> ");
                                        sr.WriteLine("   </Row> ");
                                        // The third header row again starts at column 5 and writes
                                        // one cell for each of columns 5 to 8. The area headings
                                        // use rich text so that the 2 of the square-metre unit is
                                        // a superscript.
                                        sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='39'> ");
                                        sr.WriteLine("    <Cell ss:Index='5' ss:StyleID='s62'><ss:Data ss:Type='String' ");
                                        sr.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Color='#000000'>Diện tích&#10;(m</Font><Sup><Font ");
                                        sr.WriteLine("        html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></ss:Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:StyleID='s62'><Data ss:Type='String'>Loại đất</Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:StyleID='s62'><ss:Data ss:Type='String' ");
                                        sr.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Color='#000000'>Diện tích&#10;(m</Font><Sup><Font ");
                                        sr.WriteLine("        html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></ss:Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:StyleID='s62'><Data ss:Type='String'>Loại đất</Data></Cell> ");
                                        sr.WriteLine("   </Row> ");
                                        // The column-number row has nine cells, one per column. It
                                        // closes the header block with the heavy bottom edge drawn
                                        // by s75 to s77.
                                        sr.WriteLine("   <Row > ");
                                        sr.WriteLine("    <Cell ss:StyleID='s75'><Data ss:Type='String'>(1)</Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(2)</Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(3)</Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(4)</Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(5)</Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(6)</Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(7)</Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(8)</Data></Cell> ");
                                        sr.WriteLine("    <Cell ss:StyleID='s77'><Data ss:Type='String'>(9)</Data></Cell> ");
                                        sr.WriteLine("   </Row> ");
                                        // The odd or even file receives the same header block as
                                        // the full file, chosen by the parity of j. The header of
                                        // a page therefore appears in exactly two of the three
                                        // files.
                                        if (khoatrang)
                                        {
                                            srLe.WriteLine("   <Row ss:Height='19.5'> ");
                                            srLe.WriteLine("    <Cell ss:Index='9' ss:StyleID='s78'><ss:Data ss:Type='String' ");
                                            srLe.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Size='12' ");
                                            srLe.WriteLine("       html:Color='#000000'>Trang số:  " + j + "</Font><Font html:Color='#000000'> </Font></ss:Data></Cell> ");
                                            srLe.WriteLine("   </Row> ");
                                            srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                                            srLe.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s92'><Data ss:Type='String'>Tờ&#10; bản đồ&#10;số</Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s94'><Data ss:Type='String'>Thửa&#10;đất số</Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s94'><Data ss:Type='String'>Tên người sử dụng, &#10;quản lý đất</Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s96'><Data ss:Type='String'>Mã&#10;đối tượng&#10;sử dụng, quản lý đất</Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s91'><Data ss:Type='String'>Hiện trạng</Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s91'><Data ss:Type='String'>Giấy tờ pháp lý</Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s89'><Data ss:Type='String'>Ghi chú</Data></Cell> ");
                                            srLe.WriteLine("   </Row> ");
                                            srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                                            srLe.WriteLine("    <Cell ss:Index='5' ss:MergeAcross='1' ss:StyleID='s98'><Data ss:Type='String'>sử dụng đất</Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s98'><Data ss:Type='String'>về QSDĐ</Data></Cell> ");
                                            srLe.WriteLine("   </Row> ");
                                            srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='39'> ");
                                            srLe.WriteLine("    <Cell ss:Index='5' ss:StyleID='s62'><ss:Data ss:Type='String' ");
                                            srLe.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Color='#000000'>Diện tích&#10;(m</Font><Sup><Font ");
                                            srLe.WriteLine("        html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></ss:Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:StyleID='s62'><Data ss:Type='String'>Loại đất</Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:StyleID='s62'><ss:Data ss:Type='String' ");
                                            srLe.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Color='#000000'>Diện tích&#10;(m</Font><Sup><Font ");
                                            srLe.WriteLine("        html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></ss:Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:StyleID='s62'><Data ss:Type='String'>Loại đất</Data></Cell> ");
                                            srLe.WriteLine("   </Row> ");
                                            srLe.WriteLine("   <Row > ");
                                            srLe.WriteLine("    <Cell ss:StyleID='s75'><Data ss:Type='String'>(1)</Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(2)</Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(3)</Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(4)</Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(5)</Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(6)</Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(7)</Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(8)</Data></Cell> ");
                                            srLe.WriteLine("    <Cell ss:StyleID='s77'><Data ss:Type='String'>(9)</Data></Cell> ");
                                            srLe.WriteLine("   </Row> ");
                                        }
                                        else
                                        {
                                            // The even-page copy of the header shows the same page
                                            // number j as the full file.
                                            srChan.WriteLine("   <Row ss:Height='19.5'> ");
                                            srChan.WriteLine("    <Cell ss:Index='9' ss:StyleID='s78'><ss:Data ss:Type='String' ");
                                            srChan.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Size='12' ");
                                            srChan.WriteLine("       html:Color='#000000'>Trang số:  " + j + "</Font><Font html:Color='#000000'> </Font></ss:Data></Cell> ");
                                            srChan.WriteLine("   </Row> ");
                                            srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                                            srChan.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s92'><Data ss:Type='String'>Tờ&#10; bản đồ&#10;số</Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s94'><Data ss:Type='String'>Thửa&#10;đất số</Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s94'><Data ss:Type='String'>Tên người sử dụng, &#10;quản lý đất</Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s96'><Data ss:Type='String'>Mã&#10;đối tượng&#10;sử dụng, quản lý đất</Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s91'><Data ss:Type='String'>Hiện trạng</Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s91'><Data ss:Type='String'>Giấy tờ pháp lý</Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s89'><Data ss:Type='String'>Ghi chú</Data></Cell> ");
                                            srChan.WriteLine("   </Row> ");
                                            srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                                            srChan.WriteLine("    <Cell ss:Index='5' ss:MergeAcross='1' ss:StyleID='s98'><Data ss:Type='String'>sử dụng đất</Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s98'><Data ss:Type='String'>về QSDĐ</Data></Cell> ");
                                            srChan.WriteLine("   </Row> ");
                                            srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='39'> ");
                                            srChan.WriteLine("    <Cell ss:Index='5' ss:StyleID='s62'><ss:Data ss:Type='String' ");
                                            srChan.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Color='#000000'>Diện tích&#10;(m</Font><Sup><Font ");
                                            srChan.WriteLine("        html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></ss:Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:StyleID='s62'><Data ss:Type='String'>Loại đất</Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:StyleID='s62'><ss:Data ss:Type='String' ");
                                            srChan.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Color='#000000'>Diện tích&#10;(m</Font><Sup><Font ");
                                            srChan.WriteLine("        html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></ss:Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:StyleID='s62'><Data ss:Type='String'>Loại đất</Data></Cell> ");
                                            srChan.WriteLine("   </Row> ");
                                            srChan.WriteLine("   <Row > ");
                                            srChan.WriteLine("    <Cell ss:StyleID='s75'><Data ss:Type='String'>(1)</Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(2)</Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(3)</Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(4)</Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(5)</Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(6)</Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(7)</Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(8)</Data></Cell> ");
                                            srChan.WriteLine("    <Cell ss:StyleID='s77'><Data ss:Type='String'>(9)</Data></Cell> ");
                                            srChan.WriteLine("   </Row> ");
                                        }
                                    }
                                    // The title, spouse name and prefix are cleared for every row,
                                    // so values never leak from the previous parcel except through
                                    // sHo_CSDQuaTrang and sGhiChu.
                                    stieudevochong = "";
                                    sHOtenVoChong = "";
                                    pHO_CSD = "";
                                    // Ve dong ten text 
                                    iTachThua = System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["TachThua"]);
                                    // The data row opens here in the full file and, just below, in
                                    // the parity file. The branches that follow each write one
                                    // cell to both, so the nine cells stay aligned across the two
                                    // files.
                                    sr.WriteLine(" <Row ss:AutoFitHeight='0' > ");
                                    if (khoatrang)
                                    {
                                        srLe.WriteLine(" <Row ss:AutoFitHeight='0' > ");
                                    }
                                    else
                                    {
                                        srChan.WriteLine(" <Row ss:AutoFitHeight='0' > ");
                                    }
                                    // Split rows leave the map-sheet cell blank. Main rows leave
                                    // it blank too when Ma_thua is empty or "0".
                                    if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["TachThua"]) == 0)
                                    {
                                        // Both checks trim Ma_thua, so a value made of spaces
                                        // counts as empty, and a 0 counts as no parcel number.
                                        // Either case leaves the map-sheet cell empty.
                                        if (tableSoMucKe.DefaultView[k]["Ma_thua"].ToString().Trim() != ""
                                        && tableSoMucKe.DefaultView[k]["Ma_thua"].ToString().Trim() != "0")
                                        {
                                            // SH_BD is joined to the text as an object, so a null
                                            // value prints as an empty cell.
                                            sr.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'>"
                                            + tableSoMucKe.DefaultView[k]["SH_BD"] + "</Data></Cell> ");
                                            if (khoatrang)
                                            {
                                                srLe.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'>"
                                                + tableSoMucKe.DefaultView[k]["SH_BD"] + "</Data></Cell> ");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'>"
                                                + tableSoMucKe.DefaultView[k]["SH_BD"] + "</Data></Cell> ");
                                            }

                                        }
                                        else
                                        {
                                            // A main row without a usable Ma_thua still writes the
                                            // styled cell, so column 1 keeps its heavy left border
                                            // on that row.
                                            sr.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell> ");
                                            if (khoatrang)
                                            {
                                                srLe.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell> ");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell> ");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Split rows write an empty map-sheet cell, so the map
                                        // sheet appears once per parcel, on its main row.
                                        sr.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell> ");
                                        if (khoatrang)
                                        {
                                            srLe.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell> ");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell> ");
                                        }
                                    }
                                    // A filled ThuaSo takes precedence over Ma_thua in the
                                    // parcel-number column. It is ignored on split rows.
                                    if (tableSoMucKe.DefaultView[k]["ThuaSo"].ToString().Trim() == "")
                                    {
                                        // Without ThuaSo, the parcel number comes from Ma_thua,
                                        // under the same empty-or-0 test as the map-sheet cell.
                                        if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["TachThua"]) == 0)
                                        {
                                            if (tableSoMucKe.DefaultView[k]["Ma_thua"].ToString().Trim() != ""
                                                && tableSoMucKe.DefaultView[k]["Ma_thua"].ToString().Trim() != "0")
                                            {
                                                sr.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                                + tableSoMucKe.DefaultView[k]["Ma_thua"] + "</Data></Cell> ");
                                                if (khoatrang)
                                                {
                                                    srLe.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                                + tableSoMucKe.DefaultView[k]["Ma_thua"] + "</Data></Cell> ");
                                                }
                                                else
                                                {
                                                    srChan.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                                + tableSoMucKe.DefaultView[k]["Ma_thua"] + "</Data></Cell> ");
                                                }
                                            }
                                            else
                                            {
                                                // A main row whose Ma_thua is empty or 0 gets an
                                                // empty parcel-number cell, but its other cells are
                                                // still filled.
                                                sr.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                if (khoatrang)
                                                {
                                                    srLe.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                }
                                                else
                                                {
                                                    srChan.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Split rows leave the parcel number empty as well,
                                            // matching the map-sheet cell.
                                            sr.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            if (khoatrang)
                                            {
                                                srLe.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["TachThua"]) == 0)
                                        {
                                            // ThuaSo is printed as stored, without the 0 test used
                                            // for Ma_thua, so a ThuaSo of 45a prints as 45a.
                                            sr.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                            + tableSoMucKe.DefaultView[k]["ThuaSo"] + "</Data></Cell> ");
                                            if (khoatrang)
                                            {
                                                srLe.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                            + tableSoMucKe.DefaultView[k]["ThuaSo"] + "</Data></Cell> ");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                            + tableSoMucKe.DefaultView[k]["ThuaSo"] + "</Data></Cell> ");
                                            }
                                        }
                                        else
                                        {
                                            sr.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            if (khoatrang)
                                            {
                                                srLe.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            }
                                        }
                                    }
                                    // A null HO_CSD clears the name. An HO_CSD and Ten_CSD that
                                    // are both blank clear it as well.
                                    if (tableSoMucKe.DefaultView[k].Row.IsNull("HO_CSD"))
                                    {
                                        pHO_CSD = "";
                                        sTen_CSD = "";
                                    }
                                    else
                                    {
                                        // When both name parts are blank, the owner branch is also
                                        // skipped, and LoaiDon, DN and the title columns are not
                                        // read on that row.
                                        if (tableSoMucKe.DefaultView[k]["HO_CSD"].ToString().Trim() == ""
                                        && tableSoMucKe.DefaultView[k]["Ten_CSD"].ToString().Trim() == "")
                                        {
                                            pHO_CSD = "";
                                            sTen_CSD = "";
                                        }
                                        else
                                        {
                                            // pHO_CSD is cleared here and then set by the title
                                            // branches below. A path that sets no title leaves the
                                            // name without a prefix.
                                            pHO_CSD = "";
                                            // '<' and '>' are replaced by spaces; the whole name
                                            // is escaped before it is written.
                                            sTen_CSD = tableSoMucKe.DefaultView[k]["HO_CSD"].ToString() + " "
                                                   + tableSoMucKe.DefaultView[k]["TEN_CSD"].ToString().Replace('<', ' ').Replace('>', ' ');
                                            // The spouse name is trimmed and its angle brackets
                                            // are replaced. A blank HoTenVoChong leaves it empty,
                                            // which later means no spouse row unless hangTrang
                                            // adds an empty one.
                                            if (tableSoMucKe.DefaultView[k]["HoTenVoChong"].ToString().Trim() == "")
                                            {
                                                sHOtenVoChong = "";
                                            }
                                            else
                                            {
                                                sHOtenVoChong = tableSoMucKe.DefaultView[k]["HoTenVoChong"].ToString()
                                                    .Replace('<', ' ')
                                                    .Replace('>', ' ').Trim();
                                            }
                                            // LoaiDon must convert to an integer, otherwise the
                                            // row throws. Only province "68" reads it, to choose
                                            // between a personal title and a household title.
                                            iTypeGCNSX = System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["LoaiDon"].ToString());
                                            // A blank NgayCapCu gives an empty year. The province
                                            // 68 rule later treats that as leaving the spouse-row
                                            // decision unchanged.
                                            if (tableSoMucKe.DefaultView[k]["NgayCapCu"].ToString().Trim() == "")
                                            {
                                                pNgayCapCu = "";
                                            }
                                            else
                                            {
                                                // Only the year is kept from the old issue date.
                                                // "12/05/2009" becomes "2009". A value without '/'
                                                // is kept whole.
                                                pNgayCapCu = tableSoMucKe.DefaultView[k]["NgayCapCu"].ToString().Trim();
                                                // LastIndexOf finds the last slash, so both
                                                // 12/05/2009 and 05/2009 give 2009. A slash at
                                                // position 0, as in /2009, is not cut because ppos
                                                // must be above 0, so the value stays /2009.
                                                ppos = pNgayCapCu.LastIndexOf("/");
                                                if (ppos > 0)
                                                {
                                                    pNgayCapCu = pNgayCapCu.Substring(ppos + 1);
                                                }
                                            }
                                            bool bChuHo = true;
                                            // If CHUHO cannot be parsed, TryParse sets bChuHo to
                                            // false, which overrides the true it was initialised
                                            // with.
                                            bool.TryParse(tableSoMucKe.DefaultView[k]["CHUHO"].ToString(), out bChuHo);

                                            // bChuHoCu decides whether a title is shown when the
                                            // full-owner option is off. Its value comes from DN
                                            // just below.
                                            bool bChuHoCu = true;
                                            bool bDeCapDoi = false;
                                            // bVoChongCu is not changed after this line, so
                                            // getTieuDeVoChong receives true for that argument on
                                            // every call.
                                            bool bVoChongCu = true;
                                            // A non-zero DN marks an owner whose name is printed
                                            // when the full-owner option is off.
                                            if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["DN"]) != 0)
                                            {
                                                bChuHoCu = true;
                                            }
                                            else
                                            {
                                                bChuHoCu = false;
                                            }
                                            // bDeCapDoi is set only when DongChuSuDung is non-zero
                                            // and gioiTinhDongSuDung is non-zero. It is passed on
                                            // to getTieuDeVoChong.
                                            if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["DongChuSuDung"]) != 0)
                                                bDeCapDoi = true;
                                            // The second test can only clear the flag.
                                            // DongChuSuDung 1 with gioiTinhDongSuDung 0 gives
                                            // false, and DongChuSuDung 0 gives false whatever the
                                            // second column holds.
                                            if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["gioiTinhDongSuDung"]) == 0)
                                                bDeCapDoi = false;
                                            // Three branches choose the name prefix. hienChuCDK
                                            // with hienDayDuChuCDK shows every owner. hienChuCDK
                                            // alone shows only rows with DN set. Without
                                            // hienChuCDK the result matches the second branch,
                                            // except that rows without DN are cleared completely.
                                            if (hienChuCDK)
                                            {
                                                // hienDayDuChuCDK skips the DN test, so owners whose
                                                // DN is 0 still receive a title in this branch.
                                                if (hienDayDuChuCDK)
                                                {
                                                    // Only "GDC" owners get a personal title. For other
                                                    // owners the TENTC organisation name replaces the
                                                    // name when it is present.
                                                    if ((string)tableSoMucKe.DefaultView[k]["LoaiDoiTuong"] == "GDC")
                                                    {
                                                        // dauHaiCham selects the titles written with a
                                                        // colon, such as Ông: , over the plain forms such as
                                                        // Ông followed by a space.
                                                        if (dauHaiCham)
                                                        {
                                                            // An HO_CSD of "." marks a row without a personal
                                                            // surname. The prefix becomes three spaces here, or
                                                            // empty in the other branches.
                                                            if (tableSoMucKe.DefaultView[k]["HO_CSD"].ToString() != ".")
                                                            {
                                                                // A person who is not head of the household (CHUHO
                                                                // false) gets "Ông"/"Bà". A head of the household
                                                                // gets "Hộ ông"/"Hộ bà". dauHaiCham adds a colon
                                                                // after the title.
                                                                if (!bChuHo)
                                                                {
                                                                    // GIOI_TINH 0 gives the female title. Any other
                                                                    // value gives the male title.
                                                                    if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                    {
                                                                        pHO_CSD = "Bà: ";
                                                                    }
                                                                    else
                                                                    {
                                                                        pHO_CSD = "Ông: ";
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Province "68" uses the personal title for a head
                                                                    // of household when LoaiDon is 0.
                                                                    if (msTinh == "68")
                                                                    {
                                                                        // In province 68, a head of household with LoaiDon 0
                                                                        // gets Ông: or Bà:, and any other LoaiDon gives Hộ
                                                                        // ông: or Hộ bà:.
                                                                        if (iTypeGCNSX == 0)
                                                                        {
                                                                            if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                            {
                                                                                pHO_CSD = "Bà: ";
                                                                            }
                                                                            else
                                                                            {
                                                                                pHO_CSD = "Ông: ";
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                            {
                                                                                pHO_CSD = "Hộ bà: ";
                                                                            }
                                                                            else
                                                                            {
                                                                                pHO_CSD = "Hộ ông: ";
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                        {
                                                                            pHO_CSD = "Hộ bà: ";
                                                                        }
                                                                        else
                                                                        {
                                                                            pHO_CSD = "Hộ ông: ";
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // The three spaces of an HO_CSD equal to a dot stay
                                                                // in front of the name as an indent.
                                                                pHO_CSD = "   ";
                                                            }

                                                            // Provinces 51, 52 and 67 always use the household
                                                            // title when DN is 0. There GIOI_TINH must be
                                                            // exactly -1 to get the male form, so other non-zero
                                                            // values keep the earlier prefix.
                                                            if (msTinh == "51" || msTinh == "52" || msTinh == "67")
                                                            {
                                                                if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["DN"]) == 0)
                                                                {
                                                                    if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0
                                                                       && (string)tableSoMucKe.DefaultView[k]["HO_CSD"] != ".")
                                                                    {
                                                                        pHO_CSD = "Hộ bà: ";
                                                                    }
                                                                    else if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == -1
                                                                       && (string)tableSoMucKe.DefaultView[k]["HO_CSD"] != ".")
                                                                    {
                                                                        pHO_CSD = "Hộ ông: ";
                                                                    }
                                                                }
                                                            }

                                                            // The spouse title is computed even when no spouse
                                                            // name exists. It is prefixed only when
                                                            // sHOtenVoChong is not empty.
                                                            if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                            {
                                                                // The second argument is 0 for a female owner and 1
                                                                // otherwise. The fifth argument is true in this
                                                                // colon branch and false in the plain branch, and
                                                                // the last passes bChuHo on.
                                                                stieudevochong = getTieuDeVoChong(iOngBa, 0, bDeCapDoi, bVoChongCu, true, bChuHo);
                                                            }
                                                            else
                                                            {
                                                                stieudevochong = getTieuDeVoChong(iOngBa, 1, bDeCapDoi, bVoChongCu, true, bChuHo);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The plain branch repeats the colon branch without
                                                            // the province 68 LoaiDon rule. A head of household
                                                            // gets Hộ ông or Hộ bà whatever LoaiDon holds.
                                                            if (tableSoMucKe.DefaultView[k]["HO_CSD"].ToString() != ".")
                                                            {
                                                                if (!bChuHo)
                                                                {
                                                                    if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                    {
                                                                        pHO_CSD = "Bà ";
                                                                    }
                                                                    else
                                                                    {
                                                                        pHO_CSD = "Ông ";
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                    {
                                                                        pHO_CSD = "Hộ bà ";
                                                                    }
                                                                    else
                                                                    {
                                                                        pHO_CSD = "Hộ ông ";
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                pHO_CSD = "   ";
                                                            }

                                                            // Provinces 51, 52 and 67 apply the same DN override
                                                            // in the plain form, without the colon.
                                                            if (msTinh == "51" || msTinh == "52" || msTinh == "67")
                                                            {
                                                                if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["DN"]) == 0)
                                                                {
                                                                    if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0
                                                                       && (string)tableSoMucKe.DefaultView[k]["HO_CSD"] != ".")
                                                                    {
                                                                        pHO_CSD = "Hộ bà ";
                                                                    }
                                                                    else if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == -1
                                                                       && (string)tableSoMucKe.DefaultView[k]["HO_CSD"] != ".")
                                                                    {
                                                                        pHO_CSD = "Hộ ông ";
                                                                    }
                                                                }
                                                            }

                                                            // The spouse title call passes false as its fifth
                                                            // argument here, the value used in the branches
                                                            // without a colon.
                                                            if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                            {
                                                                stieudevochong = getTieuDeVoChong(iOngBa, 0, bDeCapDoi, bVoChongCu, false, bChuHo);
                                                            }
                                                            else
                                                            {
                                                                stieudevochong = getTieuDeVoChong(iOngBa, 1, bDeCapDoi, bVoChongCu, false, bChuHo);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Owners other than GDC get no title. When TENTC is
                                                        // null, the HO_CSD and TEN_CSD name built above
                                                        // stays.
                                                        pHO_CSD = "";
                                                        // The organisation name is taken as it is stored,
                                                        // without the angle-bracket replacement used in the
                                                        // branch that checks DN.
                                                        if (!tableSoMucKe.DefaultView[k].Row.IsNull("TENTC"))
                                                        {
                                                            sTen_CSD = tableSoMucKe.DefaultView[k]["TENTC"].ToString();
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // With hienChuCDK on and hienDayDuChuCDK off, rows
                                                    // whose DN is 0 skip the title logic, and the name
                                                    // built above remains without a prefix.
                                                    if (bChuHoCu)
                                                    {
                                                        if ((string)tableSoMucKe.DefaultView[k]["LoaiDoiTuong"] == "GDC")
                                                        {
                                                            if (dauHaiCham)
                                                            {
                                                                if (tableSoMucKe.DefaultView[k]["HO_CSD"].ToString() != ".")
                                                                {
                                                                    if (!bChuHo)
                                                                    {
                                                                        if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                        {
                                                                            pHO_CSD = "Bà: ";
                                                                        }
                                                                        else
                                                                        {
                                                                            pHO_CSD = "Ông: ";
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // The province 68 LoaiDon rule appears in this
                                                                        // branch as well, so it applies whether or not the
                                                                        // full-owner option is set.
                                                                        if (msTinh == "68")
                                                                        {
                                                                            if (iTypeGCNSX == 0)
                                                                            {
                                                                                if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                                {
                                                                                    pHO_CSD = "Bà: ";
                                                                                }
                                                                                else
                                                                                {
                                                                                    pHO_CSD = "Ông: ";
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                                {
                                                                                    pHO_CSD = "Hộ bà: ";
                                                                                }
                                                                                else
                                                                                {
                                                                                    pHO_CSD = "Hộ ông: ";
                                                                                }
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                            {
                                                                                pHO_CSD = "Hộ bà: ";
                                                                            }
                                                                            else
                                                                            {
                                                                                pHO_CSD = "Hộ ông: ";
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // In this branch an HO_CSD equal to a dot gives an
                                                                    // empty prefix, not the three spaces of the
                                                                    // full-owner branch.
                                                                    pHO_CSD = "";
                                                                }

                                                                if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                {
                                                                    stieudevochong = getTieuDeVoChong(iOngBa, 0, bDeCapDoi, bVoChongCu, true, bChuHo);
                                                                }
                                                                else
                                                                {
                                                                    stieudevochong = getTieuDeVoChong(iOngBa, 1, bDeCapDoi, bVoChongCu, true, bChuHo);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (tableSoMucKe.DefaultView[k]["HO_CSD"].ToString() != ".")
                                                                {
                                                                    if (!bChuHo)
                                                                    {
                                                                        if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                        {
                                                                            pHO_CSD = "Bà ";
                                                                        }
                                                                        else
                                                                        {
                                                                            pHO_CSD = "Ông ";
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                        {
                                                                            pHO_CSD = "Hộ bà ";
                                                                        }
                                                                        else
                                                                        {
                                                                            pHO_CSD = "Hộ ông ";
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    pHO_CSD = "";
                                                                }

                                                                if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                {
                                                                    stieudevochong = getTieuDeVoChong(iOngBa, 0, bDeCapDoi, bVoChongCu, false, bChuHo);
                                                                }
                                                                else
                                                                {
                                                                    stieudevochong = getTieuDeVoChong(iOngBa, 1, bDeCapDoi, bVoChongCu, false, bChuHo);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Non-GDC owners in this branch lose the title and
                                                            // take TENTC when it is present.
                                                            pHO_CSD = "";
                                                            if (!tableSoMucKe.DefaultView[k].Row.IsNull("TENTC"))
                                                            {
                                                                // Here the organisation name has its angle brackets
                                                                // replaced, like the personal name.
                                                                sTen_CSD = tableSoMucKe.DefaultView[k]["TENTC"].ToString().Replace('<', ' ').Replace('>', ' ');
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Without DN the prefix is cleared but the name
                                                        // already built is kept.
                                                        pHO_CSD = "";
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Without hienChuCDK the title logic for rows with
                                                // DN matches the DN-checked branch above, including
                                                // the colon and province 68 rules.
                                                if (bChuHoCu)
                                                {
                                                    if ((string)tableSoMucKe.DefaultView[k]["LoaiDoiTuong"] == "GDC")
                                                    {
                                                        if (dauHaiCham)
                                                        {
                                                            if (tableSoMucKe.DefaultView[k]["HO_CSD"].ToString() != ".")
                                                            {
                                                                if (!bChuHo)
                                                                {
                                                                    if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                    {
                                                                        pHO_CSD = "Bà: ";
                                                                    }
                                                                    else
                                                                    {
                                                                        pHO_CSD = "Ông: ";
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (msTinh == "68")
                                                                    {
                                                                        if (iTypeGCNSX == 0)
                                                                        {
                                                                            if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                            {
                                                                                pHO_CSD = "Bà: ";
                                                                            }
                                                                            else
                                                                            {
                                                                                pHO_CSD = "Ông: ";
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                            {
                                                                                pHO_CSD = "Hộ bà: ";
                                                                            }
                                                                            else
                                                                            {
                                                                                pHO_CSD = "Hộ ông: ";
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                        {
                                                                            pHO_CSD = "Hộ bà: ";
                                                                        }
                                                                        else
                                                                        {
                                                                            pHO_CSD = "Hộ ông: ";
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                pHO_CSD = "";
                                                            }

                                                            if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                            {
                                                                stieudevochong = getTieuDeVoChong(iOngBa, 0, bDeCapDoi, bVoChongCu, true, bChuHo);
                                                            }
                                                            else
                                                            {
                                                                stieudevochong = getTieuDeVoChong(iOngBa, 1, bDeCapDoi, bVoChongCu, true, bChuHo);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (tableSoMucKe.DefaultView[k]["HO_CSD"].ToString() != ".")
                                                            {
                                                                if (!bChuHo)
                                                                {
                                                                    if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                    {
                                                                        pHO_CSD = "Bà ";
                                                                    }
                                                                    else
                                                                    {
                                                                        pHO_CSD = "Ông ";
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                                    {
                                                                        pHO_CSD = "Hộ bà ";
                                                                    }
                                                                    else
                                                                    {
                                                                        pHO_CSD = "Hộ ông ";
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                pHO_CSD = "";
                                                            }

                                                            if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["GIOI_TINH"]) == 0)
                                                            {
                                                                stieudevochong = getTieuDeVoChong(iOngBa, 0, bDeCapDoi, bVoChongCu, false, bChuHo);
                                                            }
                                                            else
                                                            {
                                                                stieudevochong = getTieuDeVoChong(iOngBa, 1, bDeCapDoi, bVoChongCu, false, bChuHo);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // For non-GDC owners without hienChuCDK, the
                                                        // organisation name is taken unchanged, as in the
                                                        // full-owner branch.
                                                        pHO_CSD = "";
                                                        if (!tableSoMucKe.DefaultView[k].Row.IsNull("TENTC"))
                                                        {
                                                            sTen_CSD = tableSoMucKe.DefaultView[k]["TENTC"].ToString();
                                                        }

                                                    }
                                                }
                                                else
                                                {
                                                    // Without hienChuCDK, a row without DN has its name
                                                    // and spouse fields all cleared.
                                                    pHO_CSD = "";
                                                    sTen_CSD = "";
                                                    stieudevochong = "";
                                                    sHOtenVoChong = "";
                                                }

                                            }
                                        }
                                    }
                                    // The name cell is prefix + name, for example "Hộ ông: " +
                                    // "Nguyen Van A".
                                    sTen_CSD = pHO_CSD + sTen_CSD;

                                    // The first split row after a main row shows the previous
                                    // row's spouse text. Later split rows show nothing.
                                    // chiHienChuHo blanks even the first one.
                                    if (iTachThua != 0)
                                    {
                                        if (iTachThuaOld == 0)
                                        {
                                            // sHo_CSDQuaTrang was saved after the spouse title was
                                            // prefixed, so this split row shows the same text as
                                            // the main row's spouse row.
                                            sTen_CSD = sHo_CSDQuaTrang;
                                            if (chiHienChuHo)
                                            {
                                                // chiHienChuHo limits the listing to the head of
                                                // household, so the carried spouse text is dropped.
                                                sTen_CSD = "";
                                            }
                                        }
                                        else
                                        {
                                            // Second and later split rows of a parcel leave the
                                            // name empty.
                                            sTen_CSD = "";
                                        }
                                    }
                                    // A Ma_CSD of "-1" always blanks the name cell, after all the
                                    // rules above.
                                    if (tableSoMucKe.DefaultView[k]["Ma_CSD"].ToString().Trim() == "-1") sTen_CSD = "";
                                    // SecurityElement.Escape turns <, >, &, quotes and apostrophes
                                    // into XML entities. A name such as A & B is written as A
                                    // &amp; B, which keeps the markup of the row intact.
                                    sTen_CSD = System.Security.SecurityElement.Escape(sTen_CSD);

                                    // A note on a main row is cut to at most 96 characters at the
                                    // position that getKhoangTrang returns. When that position is
                                    // 0, the cut is made hard at 96. For a 130-character note cut
                                    // at 90, the first 90 characters go on this row and the other
                                    // 40 go on the spouse row or the next split row.
                                    if (iTachThua == 0)
                                    {
                                        // The note is trimmed before its length is measured, so
                                        // leading and trailing spaces do not count toward the
                                        // limit of 96.
                                        sGhiChuQuaTrang = tableSoMucKe.DefaultView[k]["GhiChu"].ToString().Trim();
                                        if (sGhiChuQuaTrang.Length > 96)
                                        {
                                            // getKhoangTrang is given the limit 96, and its result
                                            // is used as the cut position. The remainder starts
                                            // with the character at that position.
                                            int pos = getKhoangTrang(sGhiChuQuaTrang, 96);
                                            // A result of 0 is replaced by 96, a hard cut that can
                                            // split a word in two.
                                            if (pos == 0)
                                                pos = 96;
                                            string sSub = sGhiChuQuaTrang.Substring(0, pos);
                                            sGhiChuConLai = sGhiChuQuaTrang.Substring(pos);
                                            sGhiChuQuaTrang = sSub;
                                        }
                                        else
                                        {
                                            // A note of 96 characters or fewer is written whole
                                            // and leaves no remainder.
                                            sGhiChuConLai = "";
                                        }
                                    }
                                    else
                                    {
                                        // A split row takes the saved remainder only when it
                                        // directly follows a main row.
                                        if (iTachThuaOld == 0)
                                        {
                                            // sGhiChu holds the remainder saved from the previous
                                            // main row, so the first split row shows the text that
                                            // was cut off.
                                            sGhiChuQuaTrang = sGhiChu;
                                            sGhiChuConLai = "";
                                        }
                                        else
                                        {
                                            // Later split rows of the same parcel have no note.
                                            sGhiChuQuaTrang = "";
                                            sGhiChuConLai = "";
                                        }
                                    }
                                    // Every row saves its own remainder, so only the row right
                                    // after a main row can inherit it.
                                    sGhiChu = sGhiChuConLai;

                                    // Provinces 51, 52 and 67 replace the note with "Đồng sử dụng
                                    // đất". This happens only on main rows with a spouse name
                                    // where CHUHO is false. When CHUHO is true the spouse name is
                                    // dropped.
                                    if (msTinh == "51" || msTinh == "52" || msTinh == "67")
                                    {
                                        // The remainder was saved to sGhiChu before this point,
                                        // but a following split row passes through this block too.
                                        // In these provinces no GhiChu text is printed on data or
                                        // spouse rows.
                                        sGhiChuQuaTrang = "";
                                        sGhiChuConLai = "";
                                        // Thua chung ghi đồng sử dụng đất
                                        bool bHienGCN = true;
                                        // CHUHO is parsed again into a separate flag with the same
                                        // TryParse rule, so a value other than True or False
                                        // counts as false here too.
                                        bool.TryParse(tableSoMucKe.DefaultView[k]["CHUHO"].ToString(), out bHienGCN);
                                        if (!bHienGCN)
                                        {
                                            if (sHOtenVoChong.Trim() != "")
                                            {
                                                if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["TachThua"]) == 0)
                                                {
                                                    // Only a main row gets this text. Split rows in
                                                    // these provinces keep an empty note.
                                                    sGhiChuQuaTrang = "Đồng sử dụng đất";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Clearing the spouse name of a head of household
                                            // removes the spouse row for that parcel, unless
                                            // hangTrang adds an empty one.
                                            sHOtenVoChong = "";
                                        }
                                    }

                                    // A row with a ThuaSo and a surname uses s61, which is struck
                                    // through unless the province is "40".
                                    // All other rows use s65.
                                    if (tableSoMucKe.DefaultView[k]["ThuaSo"].ToString().Trim() == "")
                                    {
                                        // The name is written after a leading space inside the
                                        // Data element, so each name cell starts with a space.
                                        sr.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'> " + sTen_CSD + "</Data></Cell> ");
                                        if (khoatrang)
                                        {
                                            srLe.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'> " + sTen_CSD + "</Data></Cell> ");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'> " + sTen_CSD + "</Data></Cell> ");
                                        }
                                    }
                                    else
                                    {
                                        // DataRow lookup by name ignores letter case when no exact
                                        // match exists, so Ho_CSD reads the same column as HO_CSD.
                                        // A blank surname keeps the row in s65 even when ThuaSo is
                                        // set.
                                        if (tableSoMucKe.DefaultView[k]["Ho_CSD"].ToString().Trim() == "")
                                        {
                                            sr.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'> " + sTen_CSD + "</Data></Cell> ");
                                            if (khoatrang)
                                            {
                                                srLe.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'> " + sTen_CSD + "</Data></Cell> ");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'> " + sTen_CSD + "</Data></Cell> ");
                                            }
                                        }
                                        else
                                        {
                                            // This is the only case that uses s61: ThuaSo is
                                            // filled and the surname is not blank.
                                            sr.WriteLine("    <Cell ss:StyleID='s61'><Data ss:Type='String'> " + sTen_CSD + "</Data></Cell> ");
                                            if (khoatrang)
                                            {
                                                srLe.WriteLine("    <Cell ss:StyleID='s61'><Data ss:Type='String'> " + sTen_CSD + "</Data></Cell> ");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("    <Cell ss:StyleID='s61'><Data ss:Type='String'> " + sTen_CSD + "</Data></Cell> ");
                                            }
                                        }
                                    }


                                    // The owner-type column is left blank on split rows. The
                                    // LoaiDoiTuong flag adds "-MSCSDSH" to the code.
                                    if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["TachThua"]) == 0)
                                    {
                                        // With the LoaiDoiTuong flag off, the code alone is
                                        // printed, for example GDC. With it on, MSCSDSH is joined
                                        // with a hyphen, giving GDC-05 for an MSCSDSH of 05, and a
                                        // null MSCSDSH leaves a trailing hyphen.
                                        if (!LoaiDoiTuong)
                                        {
                                            sr.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                                + tableSoMucKe.DefaultView[k]["LoaiDoiTuong"] + "</Data></Cell> ");
                                            if (khoatrang)
                                            {
                                                srLe.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                                + tableSoMucKe.DefaultView[k]["LoaiDoiTuong"] + "</Data></Cell> ");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                                + tableSoMucKe.DefaultView[k]["LoaiDoiTuong"] + "</Data></Cell> ");
                                            }
                                        }
                                        else
                                        {
                                            sr.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                                + tableSoMucKe.DefaultView[k]["LoaiDoiTuong"] + "-"
                                                + tableSoMucKe.DefaultView[k]["MSCSDSH"]
                                                + "</Data></Cell> ");
                                            if (khoatrang)
                                            {
                                                srLe.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                                + tableSoMucKe.DefaultView[k]["LoaiDoiTuong"] + "-"
                                                + tableSoMucKe.DefaultView[k]["MSCSDSH"]
                                                + "</Data></Cell> ");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                                + tableSoMucKe.DefaultView[k]["LoaiDoiTuong"] + "-"
                                                + tableSoMucKe.DefaultView[k]["MSCSDSH"]
                                                + "</Data></Cell> ");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Split rows leave the owner code empty, like the map
                                        // sheet and the parcel number.
                                        sr.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                        if (khoatrang)
                                        {
                                            srLe.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                        }
                                    }


                                    // DienTich is written with the invariant culture into a cell
                                    // typed Number, so its text is a valid number regardless of
                                    // the current culture.
                                    sr.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                            System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                    // The same invariant-culture text goes to the parity file, so
                                    // a value of 125.5 keeps its dot in every file. A null
                                    // DienTich gives an empty Number cell.
                                    if (khoatrang)
                                    {
                                        srLe.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                            System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                    }
                                    else
                                    {
                                        srChan.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                            System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                    }
                                    #region Hien thi loai dat
                                    // A null MDSuDung leaves the current land-type cell empty on
                                    // main and split rows alike.
                                    if (!tableSoMucKe.DefaultView[k].Row.IsNull("MDSuDung"))
                                    {
                                        // With mdsdChinhPhu, split rows get "-C" for ONT/ODT and
                                        // "-P" for all other codes. For example, ONT becomes
                                        // "ONT-C" and LUC becomes "LUC-P".
                                        if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["TachThua"]) == 1)
                                        {
                                            // Without mdsdChinhPhu the code is printed as stored,
                                            // untrimmed and without a suffix.
                                            if (!mdsdChinhPhu)
                                            {
                                                sr.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                                    + tableSoMucKe.DefaultView[k]["MDSuDung"] + "</Data></Cell> ");
                                                if (khoatrang)
                                                {
                                                    srLe.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                                    + tableSoMucKe.DefaultView[k]["MDSuDung"] + "</Data></Cell> ");
                                                }
                                                else
                                                {
                                                    srChan.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                                    + tableSoMucKe.DefaultView[k]["MDSuDung"] + "</Data></Cell> ");
                                                }
                                            }
                                            else
                                            {
                                                // The trimmed code is compared, so ONT with trailing
                                                // spaces still counts as ONT.
                                                string sNMDSD = tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim();
                                                if (sNMDSD == "ONT" || sNMDSD == "ODT")
                                                {
                                                    sr.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sNMDSD + "-C</Data></Cell> ");
                                                    if (khoatrang)
                                                    {
                                                        srLe.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sNMDSD + "-C</Data></Cell> ");
                                                    }
                                                    else
                                                    {
                                                        srChan.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sNMDSD + "-C</Data></Cell> ");
                                                    }
                                                }
                                                else
                                                {
                                                    sr.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sNMDSD + "-P</Data></Cell> ");
                                                    if (khoatrang)
                                                    {
                                                        srLe.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sNMDSD + "-P</Data></Cell> ");
                                                    }
                                                    else
                                                    {
                                                        srChan.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sNMDSD + "-P</Data></Cell> ");
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Main rows print the code as stored, without -C or
                                            // -P, even when mdsdChinhPhu is set.
                                            sr.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                            + tableSoMucKe.DefaultView[k]["MDSuDung"] + "</Data></Cell> ");
                                            if (khoatrang)
                                            {
                                                srLe.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                            + tableSoMucKe.DefaultView[k]["MDSuDung"] + "</Data></Cell> ");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>"
                                            + tableSoMucKe.DefaultView[k]["MDSuDung"] + "</Data></Cell> ");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With a null current use, the parity file also gets an
                                        // empty land-type cell, so the nine cells stay aligned.
                                        sr.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                        if (khoatrang)
                                        {
                                            srLe.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                        }
                                    }
                                    // When dienTichCuLaPhapLy is 1, the legal columns show the old
                                    // area and MDSDCu. When it is 0, they show DienTichPhapLy. Any
                                    // other value shows the current area, or the old area for rows
                                    // that are not eligible.
                                    if (dienTichCuLaPhapLy != 1)
                                    {
                                        // sMDSD starts from the certificate land type,
                                        // MucDichSuDungGCN, not from the current use. The current
                                        // use only decides which suffixes are added to it.
                                        sMDSD = tableSoMucKe.DefaultView[k]["MucDichSuDungGCN"].ToString().Trim();
                                        if (sMDSD != "")
                                        {
                                            // Without mdsdChinhPhu, only the star can be added,
                                            // never -C or -P.
                                            if (!mdsdChinhPhu)
                                            {
                                                // The "*" from dauSao is added when khuVucDanCu
                                                // accepts the current land use. On split rows it is
                                                // also added when MucDichSuDungGhep contains ONT or
                                                // ODT.
                                                if (khuVucDanCu(tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim()))
                                                {
                                                    // The star is added only when the current use is not
                                                    // empty. A row with a blank MDSuDung keeps its
                                                    // certificate code plain, whatever khuVucDanCu
                                                    // returns for an empty string.
                                                    if (tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim() != "")
                                                        sMDSD += sub;
                                                }
                                                else
                                                {
                                                    // For split rows outside khuVucDanCu, the combined
                                                    // code MucDichSuDungGhep decides: a combination
                                                    // containing ONT or ODT still gets the star.
                                                    if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["TachThua"]) == 1)
                                                    {
                                                        if (tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim() != ""
                                                            && (tableSoMucKe.DefaultView[k]["MucDichSuDungGhep"].ToString().Trim().Contains("ONT")
                                                            || tableSoMucKe.DefaultView[k]["MucDichSuDungGhep"].ToString().Trim().Contains("ODT")
                                                            ))
                                                            sMDSD += sub;

                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // slMDSD is the trimmed current use, compared below
                                                // to choose -C or -P.
                                                string slMDSD = tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim();
                                                // With mdsdChinhPhu, split rows skip the khuVucDanCu
                                                // test and use the current use directly. ONT or ODT
                                                // gives the star and then -C, and any other
                                                // non-empty use gives the star and then -P.
                                                if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["TachThua"]) == 1)
                                                {
                                                    if (slMDSD == "ONT" || slMDSD == "ODT")
                                                    {
                                                        // With dauSao on, a certificate code LUC on a split
                                                        // row whose current use is ONT becomes LUC*-C. With
                                                        // dauSao off it becomes LUC-C.
                                                        if (tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim() != "")
                                                            sMDSD += sub + "-C";
                                                    }
                                                    else
                                                    {
                                                        // A current use of CLN with certificate code CLN
                                                        // gives CLN*-P with dauSao on, and CLN-P with it
                                                        // off.
                                                        if (tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim() != "" && sMDSD != "")
                                                            sMDSD += sub + "-P";
                                                    }

                                                }
                                                else
                                                {
                                                    // Main rows under mdsdChinhPhu follow the same star
                                                    // rules as without it.
                                                    if (khuVucDanCu(tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim()))
                                                    {
                                                        if (tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim() != "")
                                                            sMDSD += sub;
                                                    }
                                                    else
                                                    {
                                                        if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["TachThua"]) == 1)
                                                        {
                                                            if (tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim() != ""
                                                                && (tableSoMucKe.DefaultView[k]["MucDichSuDungGhep"].ToString().Trim().Contains("ONT")
                                                                || tableSoMucKe.DefaultView[k]["MucDichSuDungGhep"].ToString().Trim().Contains("ODT")
                                                                ))
                                                                sMDSD += sub;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // This branch covers every mode except 0 and 1, for
                                        // example 2.
                                        if (dienTichCuLaPhapLy != 0)
                                        {
                                            // DN and DuDieuKienCapGiay each count as true when
                                            // they are -1 or convert to true. Both must be true
                                            // before the legal area is printed.
                                            if ((System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["DN"]) == -1
                                                  || System.Convert.ToBoolean(tableSoMucKe.DefaultView[k]["DN"]))
                                                  && (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["DuDieuKienCapGiay"]) == -1
                                                  || System.Convert.ToBoolean(tableSoMucKe.DefaultView[k]["DuDieuKienCapGiay"])))
                                            {
                                                // Both TachThua branches write the current area and
                                                // sMDSD, so eligible split and main rows look alike
                                                // in these columns.
                                                if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["TachThua"]) == 1)
                                                {
                                                    // The current area, DienTich, fills the legal area
                                                    // column in this mode, not DienTichPhapLy.
                                                    sr.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                                        System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                    sr.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sMDSD + "</Data></Cell> ");
                                                    if (khoatrang)
                                                    {
                                                        srLe.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                                        System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                        srLe.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sMDSD + "</Data></Cell> ");
                                                    }
                                                    else
                                                    {
                                                        srChan.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                                        System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                        srChan.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sMDSD + "</Data></Cell> ");
                                                    }
                                                }
                                                else
                                                {
                                                    sr.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                                        System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                    sr.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sMDSD + "</Data></Cell> ");
                                                    if (khoatrang)
                                                    {
                                                        srLe.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                                        System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                        srLe.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sMDSD + "</Data></Cell> ");
                                                    }
                                                    else
                                                    {
                                                        srChan.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                                        System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                        srChan.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sMDSD + "</Data></Cell> ");
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                //Chua đủ điều kiện cấp GCN
                                                if (tableSoMucKe.DefaultView[k]["DienTichCu"].ToString() != "")
                                                {
                                                    // sLoaiDat starts from MDSDCu, the old land type,
                                                    // for rows that fail the DN and DuDieuKienCapGiay
                                                    // test.
                                                    sLoaiDat = tableSoMucKe.DefaultView[k]["MDSDCu"].ToString().Trim();
                                                    if (tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim() == "")
                                                    {
                                                        // With no current land use, a combined old code
                                                        // containing "+" is dropped.
                                                        if (sLoaiDat.Contains("+"))
                                                            sLoaiDat = "";
                                                    }
                                                    // An empty old type gets no suffix and is written as
                                                    // an empty land-type cell next to the old area.
                                                    if (sLoaiDat != "")
                                                    {
                                                        // Main rows add the star when khuVucDanCu accepts
                                                        // the current use. Split rows use the -C and -P
                                                        // rules below instead.
                                                        if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["TachThua"]) != 1)
                                                        {
                                                            if (khuVucDanCu(tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim()))
                                                            {
                                                                if (tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim() != "")
                                                                    sLoaiDat += sub;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // On split rows, "T" is treated like ONT/ODT and
                                                            // gets "-C".
                                                            if (sLoaiDat == "ONT" || sLoaiDat == "ODT" || sLoaiDat == "T")
                                                            {
                                                                // With dauSao on, MDSDCu T with a current use of CLN
                                                                // on a split row gives T*-C, because only the old
                                                                // code is tested here.
                                                                if (tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim() != "")
                                                                    sLoaiDat = sLoaiDat + sub + "-C";
                                                            }
                                                            else
                                                            {
                                                                // Any other non-empty old code on a split row gets
                                                                // the star and then -P, for example BHK*-P.
                                                                if (tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim() != "" && sLoaiDat != "")
                                                                    sLoaiDat = sLoaiDat + sub + "-P";
                                                            }
                                                        }
                                                    }
                                                    // The old area fills the legal area column, so a row
                                                    // failing the DN and DuDieuKienCapGiay test shows
                                                    // its old recorded area there.
                                                    sr.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                                       System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTichCu"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                    sr.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sLoaiDat + "</Data></Cell> ");
                                                    if (khoatrang)
                                                    {
                                                        srLe.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                                       System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTichCu"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                        srLe.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sLoaiDat + "</Data></Cell> ");
                                                    }
                                                    else
                                                    {
                                                        srChan.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                                       System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTichCu"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                        srChan.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sLoaiDat + "</Data></Cell> ");
                                                    }

                                                }
                                                else
                                                {
                                                    // With no old area, both legal cells stay empty.
                                                    sr.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                    sr.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                    if (khoatrang)
                                                    {
                                                        srLe.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                        srLe.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                    }
                                                    else
                                                    {
                                                        srChan.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                        srChan.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Mode 0 uses the same DN and DuDieuKienCapGiay test
                                            // as the other modes.
                                            if ((System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["DN"]) == -1
                                                  || System.Convert.ToBoolean(tableSoMucKe.DefaultView[k]["DN"]))
                                                  && (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["DuDieuKienCapGiay"]) == -1
                                                  || System.Convert.ToBoolean(tableSoMucKe.DefaultView[k]["DuDieuKienCapGiay"])))
                                            {
                                                // In mode 0, split rows print the land type but
                                                // leave the legal area blank, so the parcel area
                                                // appears only once.
                                                if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["TachThua"]) == 0)
                                                {
                                                    // Main rows print DienTichPhapLy, the legal area
                                                    // column of the parcel table, together with sMDSD.
                                                    sr.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                                        System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTichPhapLy"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                    sr.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sMDSD + "</Data></Cell> ");
                                                    if (khoatrang)
                                                    {
                                                        srLe.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                                        System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTichPhapLy"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                        srLe.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sMDSD + "</Data></Cell> ");
                                                    }
                                                    else
                                                    {
                                                        srChan.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                                        System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTichPhapLy"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                        srChan.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sMDSD + "</Data></Cell> ");
                                                    }
                                                }
                                                else
                                                {
                                                    // The empty area cell keeps its Number type and
                                                    // style, so the frame and alignment match the filled
                                                    // cells.
                                                    sr.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                    sr.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sMDSD + "</Data></Cell> ");
                                                    if (khoatrang)
                                                    {
                                                        srLe.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                        srLe.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sMDSD + "</Data></Cell> ");
                                                    }
                                                    else
                                                    {
                                                        srChan.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                        srChan.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sMDSD + "</Data></Cell> ");
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Rows failing the test get both legal cells empty
                                                // in mode 0, with no fallback to the old area.
                                                sr.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                sr.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                if (khoatrang)
                                                {
                                                    srLe.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                    srLe.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                }
                                                else
                                                {
                                                    srChan.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                    srChan.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // In mode 1, rows with an empty DienTichCu print both
                                        // legal cells blank.
                                        if (tableSoMucKe.DefaultView[k]["DienTichCu"].ToString() != "")
                                        {
                                            // Mode 1 takes the old type from MDSDCu for every row,
                                            // with no eligibility test.
                                            sLoaiDat = tableSoMucKe.DefaultView[k]["MDSDCu"].ToString().Trim();
                                            // In mode 1 an empty current use clears the old type
                                            // completely, while the other modes drop only combined
                                            // codes containing +.
                                            if (tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim() == "") sLoaiDat = "";
                                            if (sLoaiDat != "")
                                            {
                                                // Main and split rows both get the star here when
                                                // khuVucDanCu accepts the current use. There is no
                                                // -C or -P in this mode.
                                                if (khuVucDanCu(tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim()))
                                                {
                                                    if (tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim() != "")
                                                        sLoaiDat += sub;
                                                }
                                                else
                                                {
                                                    // On split rows outside khuVucDanCu, a combined code
                                                    // containing ONT or ODT adds the star, as for the
                                                    // certificate code.
                                                    if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["TachThua"]) == 1
                                                        && (tableSoMucKe.DefaultView[k]["MucDichSuDungGhep"].ToString().Trim().Contains("ONT")
                                                        || tableSoMucKe.DefaultView[k]["MucDichSuDungGhep"].ToString().Trim().Contains("ODT")
                                                        )
                                                        
                                                        )
                                                    {
                                                        if (tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim() != "")
                                                        sLoaiDat += sub;
                                                    }
                                                }
                                            }


                                            // Mode 1 writes the old area whether or not the row
                                            // passes the DN and DuDieuKienCapGiay test.
                                            sr.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                                  System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTichCu"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                            sr.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sLoaiDat + "</Data></Cell> ");
                                            if (khoatrang)
                                            {
                                                srLe.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                                  System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTichCu"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                srLe.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sLoaiDat + "</Data></Cell> ");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" +
                                                  System.Convert.ToString(tableSoMucKe.DefaultView[k]["DienTichCu"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                srChan.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + sLoaiDat + "</Data></Cell> ");
                                            }
                                        }
                                        else
                                        {
                                            // Rows with no old area get both legal cells empty in
                                            // mode 1.
                                            sr.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                            sr.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            if (khoatrang)
                                            {
                                                srLe.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                srLe.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            }
                                            else
                                            {
                                                srChan.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                srChan.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            }
                                        }
                                    }
                                    #endregion
                                    // When ghiChu is false, the note cell is written empty, so the
                                    // nine-column layout is kept.
                                    if (ghiChu)
                                    {
                                        // The note is escaped and written after a leading space,
                                        // like the name cell.
                                        sr.WriteLine("     <Cell ss:StyleID='s67'><Data ss:Type='String'> "
                                            + System.Security.SecurityElement.Escape(sGhiChuQuaTrang) + "</Data></Cell> ");
                                        if (khoatrang)
                                        {
                                            srLe.WriteLine("     <Cell ss:StyleID='s67'><Data ss:Type='String'> "
                                            + System.Security.SecurityElement.Escape(sGhiChuQuaTrang) + "</Data></Cell> ");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("     <Cell ss:StyleID='s67'><Data ss:Type='String'> "
                                            + System.Security.SecurityElement.Escape(sGhiChuQuaTrang) + "</Data></Cell> ");
                                        }
                                    }
                                    else
                                    {
                                        // With ghiChu off the note cell keeps its s67 borders, so
                                        // the heavy right edge continues.
                                        sr.WriteLine("     <Cell ss:StyleID='s67'><Data ss:Type='String'></Data></Cell> ");
                                        if (khoatrang)
                                        {
                                            srLe.WriteLine("     <Cell ss:StyleID='s67'><Data ss:Type='String'></Data></Cell> ");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("     <Cell ss:StyleID='s67'><Data ss:Type='String'></Data></Cell> ");
                                        }
                                    }
                                    // The data row ends here, with nine cells in each of the two
                                    // files it was written to.
                                    sr.WriteLine("    </Row> ");
                                    if (khoatrang)
                                    {
                                        srLe.WriteLine("    </Row> ");
                                    }
                                    else
                                    {
                                        srChan.WriteLine("    </Row> ");
                                    }
                                    // iRow counts data rows on this page, including the spouse
                                    // rows below. The filler rows rely on it.
                                    ++iRow;
                                    // Only main rows can be followed by a spouse row; split rows
                                    // go straight to the carry-over step.
                                    if (System.Convert.ToInt32(tableSoMucKe.DefaultView[k]["TachThua"]) == 0)
                                    {
                                        #region Tạo dòng ghi chú
                                        // Only main rows can add a second row for the spouse name.
                                        string sLoaiDatChinh = tableSoMucKe.DefaultView[k]["MDSuDung"].ToString().Trim();
                                        // This reads the global province code, not msTinh.
                                        if (LIS.Components.GlobalDefining.strMaTinh == "40")
                                        {
                                            // Province "40" treats a land-use code longer than 5
                                            // characters as having no main land type.
                                            if (sLoaiDatChinh.Length > 5)
                                                sLoaiDatChinh = "";
                                        }
                                        // The owner type is trimmed before the GDC comparison in
                                        // the land-type rule below.
                                        string sLoaiDoiTuong = tableSoMucKe.DefaultView[k]["LoaiDoiTuong"].ToString().Trim();
                                        int iMaThua = 0;
                                        // A Ma_Thua that is not an integer, such as 12a, leaves
                                        // iMaThua at 0 and later rules out the spouse row.
                                        int.TryParse(tableSoMucKe.DefaultView[k]["Ma_Thua"].ToString().Trim(), out iMaThua);
                                        // bHienThiNguoiSDDat starts true only when the main land
                                        // type is not empty. Several of the steps below overwrite
                                        // it outright rather than narrowing it.
                                        bool bHienThiNguoiSDDat = (sLoaiDatChinh != "");
                                        bool bHienThiGhiChu = true;
                                        bool bHienThiLoaiDat = true;
                                        bool bHienThiGCN = true;
                                        // bHienThiGCN uses the same CHUHO parse: False, or text
                                        // that does not parse, means the person is not head of the
                                        // household.
                                        bool.TryParse(tableSoMucKe.DefaultView[k]["CHUHO"].ToString(), out bHienThiGCN);
                                        // Without hangTrang, a row with no spouse name adds no
                                        // second row.
                                        if (!hangTrang)
                                        {
                                            // Without hangTrang, an empty spouse name turns
                                            // bHienThiGhiChu off.
                                            if (sHOtenVoChong == "")
                                            {
                                                bHienThiGhiChu = false;
                                            }
                                        }
                                        // The result here is replaced by the spouse-name test just
                                        // below in both of its branches.
                                        bHienThiNguoiSDDat = bHienThiNguoiSDDat && bHienThiGhiChu;

                                        // When a spouse name exists, a non-head (CHUHO false)
                                        // always gets the row. A head of household gets it unless
                                        // chiHienChuHo is set.
                                        if (sHOtenVoChong != "")
                                        {
                                            // A person who is not head of the household gets the
                                            // row whatever the earlier land-type result was.
                                            if (!bHienThiGCN)
                                            {
                                                bHienThiNguoiSDDat = true;
                                            }
                                            else
                                            {
                                                if (chiHienChuHo)
                                                {
                                                    bHienThiNguoiSDDat = false;
                                                }
                                                else
                                                {
                                                    bHienThiNguoiSDDat = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            bHienThiNguoiSDDat = false;
                                        }

                                        if (msTinh == "68")
                                        {
                                            // The year rule applies only when LoaiDon is 1; other
                                            // values leave the decision as it is.
                                            if (iTypeGCNSX == 1)
                                            {
                                                // An empty year leaves the decision unchanged, even
                                                // when LoaiDon is 1.
                                                if (pNgayCapCu != "")
                                                {
                                                    // IsInteger is checked before Convert.ToInt32, so a
                                                    // year such as /2009 hides the row instead of
                                                    // throwing.
                                                    if (IsInteger(pNgayCapCu))
                                                    {
                                                        // For province "68" with LoaiDon 1, the row appears
                                                        // only when the old issue year is after 2008. A year
                                                        // that is not numeric hides it.
                                                        if (System.Convert.ToInt32(pNgayCapCu) > 2008)
                                                        {
                                                            bHienThiNguoiSDDat = true;
                                                        }
                                                        else
                                                        {
                                                            bHienThiNguoiSDDat = false;
                                                        }
                                                    }
                                                    else
                                                        bHienThiNguoiSDDat = false;
                                                }

                                            }
                                        }
                                        // chiHienMotNguoi overrides the rules above and hides the
                                        // row.
                                        if (chiHienMotNguoi)
                                            bHienThiNguoiSDDat = false;
                                        // DGT, DTL, SON and MNC hide the row unless the owner is
                                        // "GDC". DNL hides it when the parcel number is above
                                        // 3000.
                                        if ((sLoaiDatChinh == "DGT" || sLoaiDatChinh == "DTL" || sLoaiDatChinh == "SON" || sLoaiDatChinh == "MNC")
                                            && sLoaiDoiTuong != "GDC")
                                            bHienThiLoaiDat = false;
                                        else bHienThiLoaiDat = true;
                                        // The DNL limit uses the parsed parcel number: a Ma_Thua
                                        // of 3001 hides the row, and 3000 does not.
                                        if (sLoaiDatChinh == "DNL" && iMaThua > 3000) bHienThiLoaiDat = false;
                                        // An empty main land type hides the row. This includes a
                                        // code longer than five characters that was cleared for
                                        // province 40.
                                        if (sLoaiDatChinh == "") bHienThiLoaiDat = false;
                                        // hangTrang shows the row whenever a main land type
                                        // exists, even with an empty spouse name, so a blank row
                                        // is added.
                                        if (hangTrang)
                                        {
                                            // hangTrang sets the result to true ahead of the
                                            // land-type check. It overrides chiHienMotNguoi, the
                                            // head-of-household rules and the province 68 year
                                            // rule.
                                            bHienThiNguoiSDDat = true;
                                            if (sLoaiDatChinh == "") bHienThiNguoiSDDat = false;
                                        }
                                        else
                                        {
                                            // Without hangTrang, the land-type restrictions for
                                            // DGT, DTL, SON, MNC and DNL apply.
                                            bHienThiNguoiSDDat = bHienThiNguoiSDDat && bHienThiLoaiDat;
                                        }
                                        // A parcel number of 0, or one that cannot be parsed,
                                        // never gets the second row.
                                        bHienThiNguoiSDDat = bHienThiNguoiSDDat && iMaThua != 0;
                                        // The spouse title is added here so the split row that
                                        // follows can carry the full text.
                                        if (sHOtenVoChong != "")
                                            sHOtenVoChong = stieudevochong + sHOtenVoChong;
                                        #endregion

                                        // The spouse row has nine cells matching the data row.
                                        // Only the name and note cells can hold text.
                                        if (bHienThiNguoiSDDat)
                                        {
                                            sr.WriteLine(" <Row ss:AutoFitHeight='0' > ");
                                            sr.WriteLine("  <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell> ");
                                            sr.WriteLine("  <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            // The spouse text is written with its title already in
                                            // front of it.
                                            sr.WriteLine("  <Cell ss:StyleID='s65'><Data ss:Type='String'> " + sHOtenVoChong + "</Data></Cell> ");
                                            sr.WriteLine("  <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            sr.WriteLine("  <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                            sr.WriteLine("  <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            sr.WriteLine("  <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                            sr.WriteLine("  <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            // The note cell of the spouse row carries the rest of
                                            // the main row's note. With ghiChu off it stays empty.
                                            if (ghiChu)
                                            {
                                                sr.WriteLine("   <Cell ss:StyleID='s67'><Data ss:Type='String'> " + System.Security.SecurityElement.Escape(sGhiChuConLai) + "</Data></Cell> ");
                                            }
                                            else
                                            {
                                                sr.WriteLine("   <Cell ss:StyleID='s67'><Data ss:Type='String'></Data></Cell> ");
                                            }
                                            sr.WriteLine(" </Row>");
                                            // The spouse row goes to the same parity file as the
                                            // data row above it.
                                            if (khoatrang)
                                            {
                                                srLe.WriteLine(" <Row ss:AutoFitHeight='0' > ");
                                                srLe.WriteLine("  <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell> ");
                                                srLe.WriteLine("  <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                srLe.WriteLine("  <Cell ss:StyleID='s65'><Data ss:Type='String'> " + sHOtenVoChong + "</Data></Cell> ");
                                                srLe.WriteLine("  <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                srLe.WriteLine("  <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                srLe.WriteLine("  <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                srLe.WriteLine("  <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                srLe.WriteLine("  <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                if (ghiChu)
                                                {
                                                    srLe.WriteLine("   <Cell ss:StyleID='s67'><Data ss:Type='String'> " + System.Security.SecurityElement.Escape(sGhiChuConLai) + "</Data></Cell> ");
                                                }
                                                else
                                                {
                                                    srLe.WriteLine("   <Cell ss:StyleID='s67'><Data ss:Type='String'></Data></Cell> ");
                                                }
                                                srLe.WriteLine(" </Row>");
                                            }
                                            else
                                            {
                                                srChan.WriteLine(" <Row ss:AutoFitHeight='0' > ");
                                                srChan.WriteLine("  <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell> ");
                                                srChan.WriteLine("  <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                srChan.WriteLine("  <Cell ss:StyleID='s65'><Data ss:Type='String'> " + sHOtenVoChong + "</Data></Cell> ");
                                                srChan.WriteLine("  <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                srChan.WriteLine("  <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                srChan.WriteLine("  <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                srChan.WriteLine("  <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                srChan.WriteLine("  <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                if (ghiChu)
                                                {
                                                    srChan.WriteLine("   <Cell ss:StyleID='s67'><Data ss:Type='String'> " + System.Security.SecurityElement.Escape(sGhiChuConLai) + "</Data></Cell> ");
                                                }
                                                else
                                                {
                                                    srChan.WriteLine("   <Cell ss:StyleID='s67'><Data ss:Type='String'></Data></Cell> ");
                                                }
                                                srChan.WriteLine(" </Row>");
                                            }
                                            // The spouse row counts toward the page budget, so a
                                            // page with 20 parcel rows and 5 spouse rows leaves
                                            // iRow at 26.
                                            ++iRow;
                                        }
                                    }
                                    // The spouse text is saved for the next row. It is read only
                                    // when that row is a split row.
                                    sHo_CSDQuaTrang = sHOtenVoChong;
                                    // Saving the marker after the row lets the next row tell
                                    // whether it directly follows a main row.
                                    iTachThuaOld = iTachThua;
                                    // The progress bar advances one step per parcel row and
                                    // returns to 0 after 100. It shows activity, not a percentage.
                                    if (prbar.Value < 100)
                                        prbar.Value += 1;
                                    else
                                        prbar.Value = 0;
                                }
                                #region Tạo các dòng trống
                                // Empty bordered rows fill the page up to MAXROW. With 10 data
                                // rows in landscape, iRow is 11 and rows 11..33 are added, which
                                // is 23 rows. A page with more than MAXROW rows gets none and runs
                                // past the row budget.
                                if (iRow <= MAXROW)
                                {
                                    // In portrait, 40 data and spouse rows leave iRow at 41, so
                                    // rows 41 to 52 add 12 filler rows and the page body has
                                    // exactly MAXROW rows.
                                    for (int b = iRow; b <= MAXROW; b++)
                                    {
                                        // Filler rows use the data styles for columns 1 to 4, 6
                                        // and 8, s69 for the two area columns and s68 for the
                                        // note. The ruled look therefore continues down to the
                                        // closing row.
                                        sr.WriteLine("<Row >");
                                        sr.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'></Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s69'><Data ss:Type='Number'></Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s69'><Data ss:Type='Number'></Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                        sr.WriteLine("    <Cell ss:StyleID='s68'><Data ss:Type='String'></Data></Cell>");
                                        sr.WriteLine("   </Row>");
                                        // Filler rows go to the same parity file as the data rows
                                        // of the page.
                                        if (khoatrang)
                                        {
                                            srLe.WriteLine("<Row >");
                                            srLe.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'></Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s69'><Data ss:Type='Number'></Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s69'><Data ss:Type='Number'></Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                            srLe.WriteLine("    <Cell ss:StyleID='s68'><Data ss:Type='String'></Data></Cell>");
                                            srLe.WriteLine("   </Row>");
                                        }
                                        else
                                        {
                                            srChan.WriteLine("<Row >");
                                            srChan.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'></Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s69'><Data ss:Type='Number'></Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s69'><Data ss:Type='Number'></Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                            srChan.WriteLine("    <Cell ss:StyleID='s68'><Data ss:Type='String'></Data></Cell>");
                                            srChan.WriteLine("   </Row>");
                                        }
                                        // iRow still rises with each filler row and ends at MAXROW
                                        // plus 1. The loop itself is driven by b.
                                        ++iRow;
                                    }
                                }
                                // The closing row draws the thick bottom border of the page table.
                                sr.WriteLine(" <Row ss:Height='19.5'>");
                                // Cells without a Data element, such as the s71 cells, still draw
                                // their borders.
                                sr.WriteLine("     <Cell ss:StyleID='s70'><Data ss:Type='String'></Data></Cell>");
                                sr.WriteLine("     <Cell ss:StyleID='s71'/>");
                                sr.WriteLine("     <Cell ss:StyleID='s72'><Data ss:Type='String'></Data></Cell>");
                                sr.WriteLine("     <Cell ss:StyleID='s71'/>");
                                sr.WriteLine("     <Cell ss:StyleID='s73'/>");
                                sr.WriteLine("     <Cell ss:StyleID='s71'/>");
                                sr.WriteLine("     <Cell ss:StyleID='s73'/>");
                                sr.WriteLine("     <Cell ss:StyleID='s71'/>");
                                sr.WriteLine("     <Cell ss:StyleID='s74'/>");
                                sr.WriteLine("    </Row>");
                                // The closing row goes to the parity file as well, so each page
                                // there also ends with the heavy line.
                                if (khoatrang)
                                {
                                    srLe.WriteLine(" <Row ss:Height='19.5'>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s70'><Data ss:Type='String'></Data></Cell>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s71'/>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s72'><Data ss:Type='String'></Data></Cell>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s71'/>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s73'/>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s71'/>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s73'/>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s71'/>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s74'/>");
                                    srLe.WriteLine("    </Row>");
                                }
                                else
                                {
                                    srChan.WriteLine(" <Row ss:Height='19.5'>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s70'><Data ss:Type='String'></Data></Cell>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s71'/>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s72'><Data ss:Type='String'></Data></Cell>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s71'/>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s73'/>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s71'/>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s73'/>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s71'/>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s74'/>");
                                    srChan.WriteLine("    </Row>");
                                }
                                // iRow is reset to 0 here and set back to 1 at the start of the
                                // next page.
                                iRow = 0;
                                #endregion
                            }
                            else
                            {
                                // A page without parcels still gets the header, MAXROW empty rows
                                // and the closing row, so the page numbering of the printed book
                                // stays continuous.
                                if (iRow == 1)
                                {
                                    // The empty page writes the same header as a page with
                                    // parcels, to the full file and to its parity file.
                                    sr.WriteLine("   <Row ss:Height='19.5'> ");
                                    sr.WriteLine("    <Cell ss:Index='9' ss:StyleID='s78'><ss:Data ss:Type='String' ");
                                    sr.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Size='12' ");
                                    sr.WriteLine("       html:Color='#000000'>Trang số:  " + j + "</Font><Font html:Color='#000000'> </Font></ss:Data></Cell> ");
                                    sr.WriteLine("   </Row> ");
                                    sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                                    sr.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s92'><Data ss:Type='String'>Tờ&#10; bản đồ&#10;số</Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s94'><Data ss:Type='String'>Thửa&#10;đất số</Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s94'><Data ss:Type='String'>Tên người sử dụng, &#10;quản lý đất</Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s96'><Data ss:Type='String'>Mã&#10;đối tượng&#10;sử dụng, quản lý đất</Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s91'><Data ss:Type='String'>Hiện trạng</Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s91'><Data ss:Type='String'>Giấy tờ pháp lý</Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s89'><Data ss:Type='String'>Ghi chú</Data></Cell> ");
                                    sr.WriteLine("   </Row> ");
                                    sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                                    sr.WriteLine("    <Cell ss:Index='5' ss:MergeAcross='1' ss:StyleID='s98'><Data ss:Type='String'>sử dụng đất</Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s98'><Data ss:Type='String'>về QSDĐ</Data></Cell> ");
                                    sr.WriteLine("   </Row> ");
                                    sr.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='39'> ");
                                    sr.WriteLine("    <Cell ss:Index='5' ss:StyleID='s62'><ss:Data ss:Type='String' ");
                                    sr.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Color='#000000'>Diện tích&#10;(m</Font><Sup><Font ");
                                    sr.WriteLine("        html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></ss:Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:StyleID='s62'><Data ss:Type='String'>Loại đất</Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:StyleID='s62'><ss:Data ss:Type='String' ");
                                    sr.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Color='#000000'>Diện tích&#10;(m</Font><Sup><Font ");
                                    sr.WriteLine("        html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></ss:Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:StyleID='s62'><Data ss:Type='String'>Loại đất</Data></Cell> ");
                                    sr.WriteLine("   </Row> ");
                                    sr.WriteLine("   <Row > ");
                                    sr.WriteLine("    <Cell ss:StyleID='s75'><Data ss:Type='String'>(1)</Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(2)</Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(3)</Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(4)</Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(5)</Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(6)</Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(7)</Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(8)</Data></Cell> ");
                                    sr.WriteLine("    <Cell ss:StyleID='s77'><Data ss:Type='String'>(9)</Data></Cell> ");
                                    sr.WriteLine("   </Row> ");
                                    if (khoatrang)
                                    {
                                        srLe.WriteLine("   <Row ss:Height='19.5'> ");
                                        srLe.WriteLine("    <Cell ss:Index='9' ss:StyleID='s78'><ss:Data ss:Type='String' ");
                                        srLe.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Size='12' ");
                                        srLe.WriteLine("       html:Color='#000000'>Trang số:  " + j + "</Font><Font html:Color='#000000'> </Font></ss:Data></Cell> ");
                                        srLe.WriteLine("   </Row> ");
                                        srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                                        srLe.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s92'><Data ss:Type='String'>Tờ&#10; bản đồ&#10;số</Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s94'><Data ss:Type='String'>Thửa&#10;đất số</Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s94'><Data ss:Type='String'>Tên người sử dụng, &#10;quản lý đất</Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s96'><Data ss:Type='String'>Mã&#10;đối tượng&#10;sử dụng, quản lý đất</Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s91'><Data ss:Type='String'>Hiện trạng</Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s91'><Data ss:Type='String'>Giấy tờ pháp lý</Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s89'><Data ss:Type='String'>Ghi chú</Data></Cell> ");
                                        srLe.WriteLine("   </Row> ");
                                        srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                                        srLe.WriteLine("    <Cell ss:Index='5' ss:MergeAcross='1' ss:StyleID='s98'><Data ss:Type='String'>sử dụng đất</Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s98'><Data ss:Type='String'>về QSDĐ</Data></Cell> ");
                                        srLe.WriteLine("   </Row> ");
                                        srLe.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='39'> ");
                                        srLe.WriteLine("    <Cell ss:Index='5' ss:StyleID='s62'><ss:Data ss:Type='String' ");
                                        srLe.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Color='#000000'>Diện tích&#10;(m</Font><Sup><Font ");
                                        srLe.WriteLine("        html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></ss:Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:StyleID='s62'><Data ss:Type='String'>Loại đất</Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:StyleID='s62'><ss:Data ss:Type='String' ");
                                        srLe.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Color='#000000'>Diện tích&#10;(m</Font><Sup><Font ");
                                        srLe.WriteLine("        html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></ss:Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:StyleID='s62'><Data ss:Type='String'>Loại đất</Data></Cell> ");
                                        srLe.WriteLine("   </Row> ");
                                        srLe.WriteLine("   <Row > ");
                                        srLe.WriteLine("    <Cell ss:StyleID='s75'><Data ss:Type='String'>(1)</Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(2)</Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(3)</Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(4)</Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(5)</Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(6)</Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(7)</Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(8)</Data></Cell> ");
                                        srLe.WriteLine("    <Cell ss:StyleID='s77'><Data ss:Type='String'>(9)</Data></Cell> ");
                                        srLe.WriteLine("   </Row> ");
                                    }
                                    else
                                    {
                                        srChan.WriteLine("   <Row ss:Height='19.5'> ");
                                        srChan.WriteLine("    <Cell ss:Index='9' ss:StyleID='s78'><ss:Data ss:Type='String' ");
                                        srChan.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Size='12' ");
                                        srChan.WriteLine("       html:Color='#000000'>Trang số:  " + j + "</Font><Font html:Color='#000000'> </Font></ss:Data></Cell> ");
                                        srChan.WriteLine("   </Row> ");
                                        srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                                        srChan.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s92'><Data ss:Type='String'>Tờ&#10; bản đồ&#10;số</Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s94'><Data ss:Type='String'>Thửa&#10;đất số</Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s94'><Data ss:Type='String'>Tên người sử dụng, &#10;quản lý đất</Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s96'><Data ss:Type='String'>Mã&#10;đối tượng&#10;sử dụng, quản lý đất</Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s91'><Data ss:Type='String'>Hiện trạng</Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s91'><Data ss:Type='String'>Giấy tờ pháp lý</Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s89'><Data ss:Type='String'>Ghi chú</Data></Cell> ");
                                        srChan.WriteLine("   </Row> ");
                                        srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                                        srChan.WriteLine("    <Cell ss:Index='5' ss:MergeAcross='1' ss:StyleID='s98'><Data ss:Type='String'>sử dụng đất</Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s98'><Data ss:Type='String'>về QSDĐ</Data></Cell> ");
                                        srChan.WriteLine("   </Row> ");
                                        srChan.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='39'> ");
                                        srChan.WriteLine("    <Cell ss:Index='5' ss:StyleID='s62'><ss:Data ss:Type='String' ");
                                        srChan.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Color='#000000'>Diện tích&#10;(m</Font><Sup><Font ");
                                        srChan.WriteLine("        html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></ss:Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:StyleID='s62'><Data ss:Type='String'>Loại đất</Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:StyleID='s62'><ss:Data ss:Type='String' ");
                                        srChan.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Color='#000000'>Diện tích&#10;(m</Font><Sup><Font ");
                                        srChan.WriteLine("        html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></ss:Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:StyleID='s62'><Data ss:Type='String'>Loại đất</Data></Cell> ");
                                        srChan.WriteLine("   </Row> ");
                                        srChan.WriteLine("   <Row > ");
                                        srChan.WriteLine("    <Cell ss:StyleID='s75'><Data ss:Type='String'>(1)</Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(2)</Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(3)</Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(4)</Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(5)</Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(6)</Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(7)</Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(8)</Data></Cell> ");
                                        srChan.WriteLine("    <Cell ss:StyleID='s77'><Data ss:Type='String'>(9)</Data></Cell> ");
                                        srChan.WriteLine("   </Row> ");
                                    }
                                }
                                // An empty page gets exactly MAXROW filler rows, 33 in landscape,
                                // so it is as tall as a page whose rows fill the budget.
                                for (int b = 1; b <= MAXROW; b++)
                                {
                                    sr.WriteLine("<Row >");
                                    sr.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'></Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s69'><Data ss:Type='Number'></Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s69'><Data ss:Type='Number'></Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                    sr.WriteLine("    <Cell ss:StyleID='s68'><Data ss:Type='String'></Data></Cell>");
                                    sr.WriteLine("   </Row>");
                                    if (khoatrang)
                                    {
                                        srLe.WriteLine("<Row >");
                                        srLe.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'></Data></Cell>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s69'><Data ss:Type='Number'></Data></Cell>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s69'><Data ss:Type='Number'></Data></Cell>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                        srLe.WriteLine("    <Cell ss:StyleID='s68'><Data ss:Type='String'></Data></Cell>");
                                        srLe.WriteLine("   </Row>");
                                    }
                                    else
                                    {
                                        srChan.WriteLine("<Row >");
                                        srChan.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'></Data></Cell>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s69'><Data ss:Type='Number'></Data></Cell>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s69'><Data ss:Type='Number'></Data></Cell>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                        srChan.WriteLine("    <Cell ss:StyleID='s68'><Data ss:Type='String'></Data></Cell>");
                                        srChan.WriteLine("   </Row>");
                                    }
                                    // iRow rises here too, but it is reset to 0 right after the
                                    // closing row.
                                    ++iRow;
                                }
                                // The closing row of an empty page is the same as on pages with
                                // parcels.
                                sr.WriteLine(" <Row ss:Height='19.5'>");
                                sr.WriteLine("     <Cell ss:StyleID='s70'><Data ss:Type='String'></Data></Cell>");
                                sr.WriteLine("     <Cell ss:StyleID='s71'/>");
                                sr.WriteLine("     <Cell ss:StyleID='s72'><Data ss:Type='String'></Data></Cell>");
                                sr.WriteLine("     <Cell ss:StyleID='s71'/>");
                                sr.WriteLine("     <Cell ss:StyleID='s73'/>");
                                sr.WriteLine("     <Cell ss:StyleID='s71'/>");
                                sr.WriteLine("     <Cell ss:StyleID='s73'/>");
                                sr.WriteLine("     <Cell ss:StyleID='s71'/>");
                                sr.WriteLine("     <Cell ss:StyleID='s74'/>");
                                sr.WriteLine("    </Row>");
                                if (khoatrang)
                                {
                                    srLe.WriteLine(" <Row ss:Height='19.5'>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s70'><Data ss:Type='String'></Data></Cell>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s71'/>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s72'><Data ss:Type='String'></Data></Cell>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s71'/>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s73'/>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s71'/>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s73'/>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s71'/>");
                                    srLe.WriteLine("     <Cell ss:StyleID='s74'/>");
                                    srLe.WriteLine("    </Row>");
                                }
                                else
                                {
                                    srChan.WriteLine(" <Row ss:Height='19.5'>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s70'><Data ss:Type='String'></Data></Cell>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s71'/>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s72'><Data ss:Type='String'></Data></Cell>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s71'/>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s73'/>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s71'/>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s73'/>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s71'/>");
                                    srChan.WriteLine("     <Cell ss:StyleID='s74'/>");
                                    srChan.WriteLine("    </Row>");
                                }
                                // iRow is reset here as well, and the next page sets it to 1
                                // again.
                                iRow = 0;
                            }
                        }
                        // The parcel filter is cleared after each book, so the next filter starts
                        // from the whole table.
                        tableSoMucKe.Loc_du_lieu("");
                        // Each of the three workbooks closes its own table and writes its own
                        // worksheet options for this book.
                        sr.WriteLine("</Table> ");
                        // WorksheetOptions follow the table of each book and set the print layout
                        // of that sheet.
                        sr.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
                        sr.WriteLine("   <PageSetup> ");
                        // The orientation matches the column widths chosen for this run.
                        if (!portrait)
                        {
                            sr.WriteLine("    <Layout x:Orientation='Landscape'/> ");
                        }
                        else
                        {
                            sr.WriteLine("    <Layout x:Orientation='Portrait'/> ");
                        }
                        // The margins are in inches: 0.2 for header and footer, 0.8 at top and
                        // bottom, and 1 at left and right.
                        sr.WriteLine("    <Header x:Margin='0.2'/> ");
                        sr.WriteLine("    <Footer x:Margin='0.2'/> ");
                        sr.WriteLine("    <PageMargins x:Bottom='0.8' x:Left='1' x:Right='1' x:Top='0.8'/> ");
                        sr.WriteLine("   </PageSetup> ");
                        sr.WriteLine("   <Print> ");
                        sr.WriteLine("    <ValidPrinterInfo/> ");
                        // The paper size is fixed and does not change with orientation.
                        sr.WriteLine("    <PaperSizeIndex>8</PaperSizeIndex> ");
                        sr.WriteLine("    <HorizontalResolution>600</HorizontalResolution> ");
                        sr.WriteLine("    <VerticalResolution>600</VerticalResolution> ");
                        sr.WriteLine("   </Print> ");
                        sr.WriteLine("   <Selected/> ");
                        // DoNotDisplayZeros hides zero values, so a parcel with a DienTich of 0
                        // shows an empty area cell.
                        sr.WriteLine("   <DoNotDisplayZeros/>");
                        // The pane settings give every sheet the same active cell when the file is
                        // opened.
                        sr.WriteLine("   <Panes> ");
                        sr.WriteLine("    <Pane> ");
                        sr.WriteLine("     <Number>3</Number> ");
                        sr.WriteLine("     <ActiveRow>40</ActiveRow> ");
                        sr.WriteLine("     <ActiveCol>2</ActiveCol> ");
                        sr.WriteLine("    </Pane> ");
                        sr.WriteLine("   </Panes> ");
                        sr.WriteLine("   <ProtectObjects>False</ProtectObjects> ");
                        sr.WriteLine("   <ProtectScenarios>False</ProtectScenarios> ");
                        sr.WriteLine("  </WorksheetOptions> ");
                        sr.WriteLine(" </Worksheet> ");

                        // The odd-page file closes its table for this book even when none of the
                        // book's pages was odd, which leaves an empty sheet.
                        srLe.WriteLine("</Table> ");
                        srLe.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
                        srLe.WriteLine("   <PageSetup> ");
                        if (!portrait)
                        {
                            srLe.WriteLine("    <Layout x:Orientation='Landscape'/> ");
                        }
                        else
                        {
                            srLe.WriteLine("    <Layout x:Orientation='Portrait'/> ");
                        }
                        srLe.WriteLine("    <Header x:Margin='0.2'/> ");
                        srLe.WriteLine("    <Footer x:Margin='0.2'/> ");
                        srLe.WriteLine("    <PageMargins x:Bottom='0.8' x:Left='1' x:Right='1' x:Top='0.8'/> ");
                        srLe.WriteLine("   </PageSetup> ");
                        srLe.WriteLine("   <Print> ");
                        srLe.WriteLine("    <ValidPrinterInfo/> ");
                        srLe.WriteLine("    <PaperSizeIndex>8</PaperSizeIndex> ");
                        srLe.WriteLine("    <HorizontalResolution>600</HorizontalResolution> ");
                        srLe.WriteLine("    <VerticalResolution>600</VerticalResolution> ");
                        srLe.WriteLine("   </Print> ");
                        srLe.WriteLine("   <Selected/> ");
                        srLe.WriteLine("   <DoNotDisplayZeros/>");
                        srLe.WriteLine("   <Panes> ");
                        srLe.WriteLine("    <Pane> ");
                        srLe.WriteLine("     <Number>3</Number> ");
                        srLe.WriteLine("     <ActiveRow>40</ActiveRow> ");
                        srLe.WriteLine("     <ActiveCol>2</ActiveCol> ");
                        srLe.WriteLine("    </Pane> ");
                        srLe.WriteLine("   </Panes> ");
                        srLe.WriteLine("   <ProtectObjects>False</ProtectObjects> ");
                        srLe.WriteLine("   <ProtectScenarios>False</ProtectScenarios> ");
                        srLe.WriteLine("  </WorksheetOptions> ");
                        srLe.WriteLine(" </Worksheet> ");

                        // A book with a single page, page 1, leaves its even-page sheet with
                        // column definitions only.
                        srChan.WriteLine("</Table> ");
                        srChan.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
                        srChan.WriteLine("   <PageSetup> ");
                        if (!portrait)
                        {
                            srChan.WriteLine("    <Layout x:Orientation='Landscape'/> ");
                        }
                        else
                        {
                            srChan.WriteLine("    <Layout x:Orientation='Portrait'/> ");
                        }
                        srChan.WriteLine("    <Header x:Margin='0.2'/> ");
                        srChan.WriteLine("    <Footer x:Margin='0.2'/> ");
                        srChan.WriteLine("    <PageMargins x:Bottom='0.8' x:Left='1' x:Right='1' x:Top='0.8'/> ");
                        srChan.WriteLine("   </PageSetup> ");
                        srChan.WriteLine("   <Print> ");
                        srChan.WriteLine("    <ValidPrinterInfo/> ");
                        srChan.WriteLine("    <PaperSizeIndex>8</PaperSizeIndex> ");
                        srChan.WriteLine("    <HorizontalResolution>600</HorizontalResolution> ");
                        srChan.WriteLine("    <VerticalResolution>600</VerticalResolution> ");
                        srChan.WriteLine("   </Print> ");
                        srChan.WriteLine("   <Selected/> ");
                        srChan.WriteLine("   <DoNotDisplayZeros/>");
                        srChan.WriteLine("   <Panes> ");
                        srChan.WriteLine("    <Pane> ");
                        srChan.WriteLine("     <Number>3</Number> ");
                        srChan.WriteLine("     <ActiveRow>40</ActiveRow> ");
                        srChan.WriteLine("     <ActiveCol>2</ActiveCol> ");
                        srChan.WriteLine("    </Pane> ");
                        srChan.WriteLine("   </Panes> ");
                        srChan.WriteLine("   <ProtectObjects>False</ProtectObjects> ");
                        srChan.WriteLine("   <ProtectScenarios>False</ProtectScenarios> ");
                        srChan.WriteLine("  </WorksheetOptions> ");
                        srChan.WriteLine(" </Worksheet> ");
                    }
                }
                // The three files are closed only at the end. An exception before this point
                // leaves them open and incomplete.
                sr.WriteLine("  </Workbook> ");
                // Each file gets its own closing tag, because the three workbooks are separate
                // documents.
                srLe.WriteLine("  </Workbook> ");
                srChan.WriteLine("  </Workbook> ");
                // Close flushes the buffered text and releases the file. Until then, part of the
                // output may exist only in memory.
                sr.Close();
                srLe.Close();
                srChan.Close();
                // The progress bar is reset to 0 once the export is finished.
                prbar.Value = 0;
            }
        }
        #endregion
    }

}
