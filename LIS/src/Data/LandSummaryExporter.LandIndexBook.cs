/*
 * Writes a parcel listing as an Excel 2003 XML (SpreadsheetML) text file. There is one worksheet
 * per book number and, for each page of that book, a framed block with a fixed number of body
 * rows. WriteWorkbook first builds IndexPageTable (books and pages) and LandIndexTable (parcel
 * rows). It then streams XML through one StreamWriter: a shared style sheet, then for each book a
 * table, and for each page a header, one row per parcel plus optional extra rows, blank padding
 * rows and a closing border row. A few locals (k, Ho_Ten_nhieu, tachthua) carry values from one
 * parcel row to the next, so split-parcel rows can reuse the owner text and note overflow of the
 * row before them. The options change titles, cell contents, fonts and layout, but not the walk
 * over books and pages.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using LIS.ExcelComponents;

namespace Data
{
    partial class LandSummaryExporter
    {
        /// <summary>
        /// Builds and writes the whole workbook in one pass, with no return value. progressBar is
        /// stepped once per parcel row and set back to 0 at the end. provinceCode is compared with
        /// a few fixed codes that switch title and note rules. areaMode chooses what columns 7 and
        /// 8 hold. salutationMode is only passed on to BuildSalutation. The other flags switch
        /// fonts, layout, titles and extra rows. The file is fully written only when the method
        /// reaches s.Close at the end.
        /// </summary>
        public void WriteWorkbook(ProgressBar progressBar, bool showOwnerCode, bool useProvinceRules, bool skipApprovalCheck, string provinceCode,
                        bool italicFont, bool colonAfterTitle, bool markPurpose, bool showNotes, int areaMode, bool alwaysShowCoOwner, bool portraitLayout,
                        bool hideRepeatedOwner, bool hideCoOwnerRow, bool appendPurposeSuffix, int salutationMode, bool officialCopy)
        {
            // Both tables are built anew on every call, and So_dong and DefaultView are read from
            // them right away. Any rows they hold therefore come from their construction, and
            // nothing from an earlier export is reused.
            IndexPageTable = new CLSXuLyBangTrangSoMucKe();
            LandIndexTable = new clsTableSoMucKe();
            // fontConverter is applied to every text taken from the data that ends up in a name,
            // note or purpose cell, before it is written.
            fontConverter = new FontConverter();
         

            // When the page table has no rows, the method writes nothing at all, so no file is
            // created and an existing export at the same path is left untouched.
            if (IndexPageTable.So_dong > 0)
            {
                // Four file names are possible: officialCopy picks the SoMucKe names over the
                // SoMucKeTam names, and portraitLayout adds "2". For example, officialCopy true
                // with portrait gives "SoMucKe2.xls".
                String fileName;
                if (officialCopy)
                {
                    if (!portraitLayout)
                        fileName = "SoMucKe.xls";
                    else
                        fileName = "SoMucKe2.xls";
                }
                else
                {
                    if (!portraitLayout)
                        fileName = "SoMucKeTam.xls";
                    else
                        fileName = "SoMucKeTam2.xls";
                }
                // The file goes into a folder named after strMaXa under the application folder,
                // and its name is also prefixed with strMaXa. With strMaXa "X", the path is
                // StartupPath\X\XSoMucKe.xls. StreamWriter does not create folders, so that folder
                // must already exist, or the constructor below throws.
                string path = Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + fileName;

                // StreamWriter(string) creates or overwrites the file and writes UTF-8. The XML
                // declaration below names no encoding, so readers take it as UTF-8, which matches
                // the Vietnamese text written into the cells.
                StreamWriter s = new StreamWriter(path);
                // y counts the rows written on the current page. It is set to 1 at the start of
                // each page, and the first data row sees y == 1 and writes the page header before
                // itself.
                int y = 1;
                #region Write xml header
                // The mso-application processing instruction marks the text file as an Excel
                // spreadsheet, even though it is plain XML with an .xls name.
                s.WriteLine ("<?xml version='1.0'?> ");
                s.WriteLine (" <?mso-application progid='Excel.Sheet'?> ");
                // The default namespace and the ss prefix share one URI, so unprefixed elements
                // such as Style, Row and Cell and ss: attributes both resolve to the spreadsheet
                // schema. The html prefix is used by the rich-text Font and Sup elements in the
                // header cells.
                s.WriteLine (" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' "); 
                s.WriteLine ("  xmlns:o='urn:schemas-microsoft-com:office:office' "); 
                s.WriteLine ("  xmlns:x='urn:schemas-microsoft-com:office:excel' "); 
                s.WriteLine ("  xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' "); 
                s.WriteLine ("  xmlns:html='http://www.w3.org/TR/REC-html40'> "); 
                // The document property block is fixed text and does not depend on the data or on
                // any option.
                s.WriteLine ("  <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> "); 
                s.WriteLine ("   <Author>Tran Minh Duc</Author> "); 
                s.WriteLine ("   <LastAuthor>Tran Minh Duc</LastAuthor> "); 
                s.WriteLine ("   <LastPrinted>2014-08-14T07:48:49Z</LastPrinted> "); 
                s.WriteLine ("   <Created>2014-08-14T06:41:35Z</Created> "); 
                s.WriteLine ("   <LastSaved>2014-08-14T07:54:57Z</LastSaved> "); 
                s.WriteLine ("   <Version>15.00</Version> "); 
                s.WriteLine ("  </DocumentProperties> "); 
                s.WriteLine ("  <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'> "); 
                s.WriteLine ("   <AllowPNG/> "); 
                s.WriteLine ("  </OfficeDocumentSettings> "); 
                // The ExcelWorkbook block only sets the size and position of the window Excel
                // opens and turns off workbook protection; it does not affect cell contents.
                s.WriteLine ("  <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> "); 
                s.WriteLine ("   <WindowHeight>7755</WindowHeight> "); 
                s.WriteLine ("   <WindowWidth>20490</WindowWidth> "); 
                s.WriteLine ("   <WindowTopX>0</WindowTopX> "); 
                s.WriteLine ("   <WindowTopY>0</WindowTopY> "); 
                s.WriteLine ("   <ProtectStructure>False</ProtectStructure> "); 
                s.WriteLine ("   <ProtectWindows>False</ProtectWindows> "); 
                s.WriteLine ("  </ExcelWorkbook> "); 
                // Every ss:StyleID used by the rows below names one of the styles defined here.
                // Renaming or removing a style here means changing each cell that uses it, in the
                // header, data, padding and closing rows alike.
                s.WriteLine (" <Styles> "); 
                // The Default style sets Times New Roman 12 for any cell that gives no StyleID of
                // its own.
                s.WriteLine (" <Style ss:ID='Default' ss:Name='Normal'> "); 
                s.WriteLine (" <Alignment ss:Vertical='Bottom'/> "); 
                s.WriteLine (" <Borders/> "); 
                s.WriteLine (" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Color='#000000'/> "); 
                s.WriteLine (" <Interior/> "); 
                s.WriteLine (" <NumberFormat/> "); 
                s.WriteLine (" <Protection/> "); 
                s.WriteLine (" </Style> "); 
                // s62 is used for the four sub-heading cells of the third header row. It is
                // centred vertically and horizontally, wraps, and has thin borders on all four
                // sides, so the headings sit inside their grid squares.
                s.WriteLine (" <Style ss:ID='s62'> "); 
                s.WriteLine (" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> "); 
                s.WriteLine (" <Borders> "); 
                s.WriteLine (" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" </Borders> "); 
                s.WriteLine (" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> "); 
                s.WriteLine (" </Style> "); 
                // s63 styles column 1 of every data and padding row. Its weight-2 left border
                // draws the thick left edge of the page frame, and its dotted bottom border
                // separates the parcel rows.
                s.WriteLine (" <Style ss:ID='s63'> "); 
                s.WriteLine (" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> "); 
                s.WriteLine (" <Borders> "); 
                s.WriteLine (" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine (" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" </Borders> "); 
                // italicFont makes the same font choice in styles s63 to s67, which hold every
                // data and extra row with content. s68 and s69 are used only by blank padding rows
                // and always stay upright.
                if (italicFont)
                    s.WriteLine (" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                else
                    s.WriteLine (" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> "); 
                s.WriteLine (" </Style> "); 
                // s64 is the centred data style used for the parcel number, object code and
                // land-type columns, and for the blank cells of those columns on extra rows.
                s.WriteLine (" <Style ss:ID='s64'> "); 
                s.WriteLine (" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> "); 
                s.WriteLine (" <Borders> "); 
                s.WriteLine (" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" </Borders> "); 
                if (italicFont)
                    s.WriteLine (" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                else
                    s.WriteLine (" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> "); 
                s.WriteLine (" </Style> "); 
                // s65 is left-aligned with wrapping on and is used for the name column, so a long
                // name grows the row height instead of running into the next column.
                s.WriteLine (" <Style ss:ID='s65'> "); 
                s.WriteLine (" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/> "); 
                s.WriteLine (" <Borders> "); 
                s.WriteLine (" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" </Borders> "); 
                if (italicFont)
                    s.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                else
                    s.WriteLine (" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> "); 
                s.WriteLine (" </Style> "); 
                // s66 is the right-aligned style used for the area columns 5 and 7 in data and
                // extra rows.
                s.WriteLine (" <Style ss:ID='s66'> "); 
                s.WriteLine (" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom' ss:WrapText='1'/> "); 
                s.WriteLine (" <Borders> "); 
                s.WriteLine (" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" </Borders> "); 
                if (italicFont)
                    s.WriteLine (" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                else
                    s.WriteLine (" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> "); 
                // The format shows positive numbers with one decimal place. Negative numbers are
                // shown in red with one decimal place and no minus sign, so 125.36 shows as 125.4
                // and -3 as a red 3.0.
                s.WriteLine (" <NumberFormat ss:Format='0.0;[Red]0.0'/> "); 
                s.WriteLine (" </Style> "); 
                // s67 is the notes column. Its weight-2 right border draws the right edge of the
                // frame, and wrapping is off, so a note stays on one line. Notes over 96
                // characters are split below, and the rest goes on a second row.
                s.WriteLine (" <Style ss:ID='s67'> "); 
                s.WriteLine (" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='0'/> "); 
                s.WriteLine (" <Borders> "); 
                s.WriteLine (" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine (" </Borders> "); 
                 if (italicFont)
                    s.WriteLine (" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'  ss:Color='#000000'/> ");
                else
                    s.WriteLine (" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> "); 
                s.WriteLine (" </Style> "); 
                // s68 and s69 are the padding-row versions of the notes and area styles. They have
                // the same borders as s67 and s66 but a fixed upright font and no number format.
                s.WriteLine (" <Style ss:ID='s68'> "); 
                s.WriteLine (" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> "); 
                s.WriteLine (" <Borders> "); 
                s.WriteLine (" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine (" </Borders> "); 
                s.WriteLine (" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> "); 
                s.WriteLine (" </Style> "); 
                s.WriteLine (" <Style ss:ID='s69'> "); 
                s.WriteLine (" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom' ss:WrapText='1'/> "); 
                s.WriteLine (" <Borders> "); 
                s.WriteLine (" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" </Borders> "); 
                s.WriteLine (" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> "); 
                s.WriteLine (" </Style> "); 
                // s70 to s74 form the closing row of each page. Each has a weight-2 bottom border
                // for the bottom of the frame. s70 also has a thick left edge and s74 a thick
                // right edge, so the corners of the frame meet.
                s.WriteLine (" <Style ss:ID='s70'> "); 
                s.WriteLine (" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> "); 
                s.WriteLine (" <Borders> "); 
                s.WriteLine (" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine (" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine (" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" </Borders> "); 
                s.WriteLine (" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> "); 
                s.WriteLine (" </Style> "); 
                s.WriteLine (" <Style ss:ID='s71'> "); 
                s.WriteLine (" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> "); 
                s.WriteLine (" <Borders> "); 
                s.WriteLine (" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine (" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" </Borders> "); 
                s.WriteLine (" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> "); 
                s.WriteLine (" </Style> "); 
                s.WriteLine (" <Style ss:ID='s72'> "); 
                s.WriteLine (" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/> "); 
                s.WriteLine (" <Borders> "); 
                s.WriteLine (" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine (" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" </Borders> "); 
                s.WriteLine (" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> "); 
                s.WriteLine (" </Style> "); 
                s.WriteLine (" <Style ss:ID='s73'> "); 
                s.WriteLine (" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom' ss:WrapText='1'/> "); 
                s.WriteLine (" <Borders> "); 
                s.WriteLine (" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine (" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine (" </Borders> "); 
                s.WriteLine ( " <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> "); 
                s.WriteLine ( " </Style> "); 
                s.WriteLine ( " <Style ss:ID='s74'> ");  
                s.WriteLine ( " <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> "); 
                s.WriteLine ( " <Borders> "); 
                s.WriteLine ( " <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine ( " <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine ( " </Borders> "); 
                s.WriteLine ( " <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/> "); 
                s.WriteLine ( " </Style> "); 
                // s75 to s77 style the column-number row "(1)" to "(9)". The text format '@' keeps
                // the labels as text. The weight-2 bottom line separates the header from the data,
                // and s75 and s77 carry the thick left and right frame edges.
                s.WriteLine ( " <Style ss:ID='s75'> ");  
                s.WriteLine ( " <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> "); 
                s.WriteLine ( " <Borders> "); 
                s.WriteLine ( " <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> ");  
                s.WriteLine ( " <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine ( " <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " </Borders> "); 
                s.WriteLine ( " <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/> "); 
                s.WriteLine ( " <NumberFormat ss:Format='@'/> "); 
                s.WriteLine ( " </Style> "); 
                s.WriteLine ( " <Style ss:ID='s76'> "); 
                s.WriteLine ( " <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> "); 
                s.WriteLine ( " <Borders> "); 
                s.WriteLine ( " <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine ( " <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " </Borders> "); 
                s.WriteLine ( " <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/> "); 
                s.WriteLine ( " <NumberFormat ss:Format='@'/> "); 
                s.WriteLine ( " </Style> "); 
                s.WriteLine ( " <Style ss:ID='s77'> "); 
                s.WriteLine ( " <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> "); 
                s.WriteLine ( " <Borders> "); 
                s.WriteLine ( " <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine ( " <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine ( " <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " </Borders> "); 
                s.WriteLine ( " <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/> "); 
                s.WriteLine ( " <NumberFormat ss:Format='@'/> "); 
                s.WriteLine ( " </Style> "); 
                // s78 is the borderless, right-aligned page-number cell above the frame, at size
                // 11.
                s.WriteLine ( " <Style ss:ID='s78'> "); 
                s.WriteLine ( " <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> "); 
                s.WriteLine ( " <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'    ss:Color='#000000'/> "); 
                s.WriteLine ( " </Style> "); 
                // s89 to s98 are the bold header styles. s89, s91, s92, s94 and s96 have a
                // weight-2 top border for the top of the frame. s92 adds the thick left edge
                // (column 1) and s89 the thick right edge (column 9). s91 has no bottom border,
                // and s98 has no top border. As a result, a group title written with s91 and its
                // second line written with s98 on the next row read as one heading.
                s.WriteLine ( " <Style ss:ID='s89'> "); 
                s.WriteLine ( " <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> "); 
                s.WriteLine ( " <Borders> "); 
                s.WriteLine ( " <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine ( " <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine ( " </Borders> "); 
                s.WriteLine ( " <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> "); 
                s.WriteLine ( " </Style> "); 
                s.WriteLine ( " <Style ss:ID='s91'> "); 
                s.WriteLine ( " <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> "); 
                s.WriteLine ( " <Borders> "); 
                s.WriteLine ( " <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine ( " </Borders> "); 
                s.WriteLine ( " <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> "); 
                s.WriteLine ( " </Style> "); 
                s.WriteLine ( " <Style ss:ID='s92'> "); 
                s.WriteLine ( " <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> "); 
                s.WriteLine ( " <Borders> "); 
                s.WriteLine ( " <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine ( " <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine ( " </Borders> "); 
                s.WriteLine ( " <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> "); 
                s.WriteLine ( " </Style> "); 
                s.WriteLine ( " <Style ss:ID='s94'> "); 
                s.WriteLine ( " <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> "); 
                s.WriteLine ( " <Borders> "); 
                s.WriteLine ( " <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine ( " <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine ( " </Borders> "); 
                s.WriteLine ( " <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> "); 
                s.WriteLine ( " </Style> "); 
                s.WriteLine ( " <Style ss:ID='s96'> "); 
                s.WriteLine ( " <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> "); 
                s.WriteLine ( " <Borders> "); 
                s.WriteLine ( " <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='2'/> "); 
                s.WriteLine ( " </Borders> "); 
                // s96 is the same as s94 except for size 11.5, and is used only for the column 4
                // heading, which is the longest.
                s.WriteLine ( " <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11.5'    ss:Color='#000000' ss:Bold='1'/> "); 
                s.WriteLine ( " </Style> "); 
                s.WriteLine ( " <Style ss:ID='s98'> "); 
                s.WriteLine ( " <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> "); 
                s.WriteLine ( " <Borders> "); 
                s.WriteLine ( " <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> "); 
                s.WriteLine ( " </Borders> "); 
                s.WriteLine ( " <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> "); 
                s.WriteLine(" </Style> "); 
                s.WriteLine (" </Styles> ");
                #endregion
                // i receives the highest book number. k holds the TachThua value of the previous
                // parcel row; it starts at 0, so a split row that comes first is treated as
                // following a main row. w is the number of body rows per page: 33 in landscape,
                // raised to 52 below for portrait.
                int i = 0, k = 0, w = 33;
                int row;
                // File_Name holds the title prefix placed before the holder's name, not a path.
                // Ho_Ten_nhieu and tachthua are declared here, outside all loops, so they keep the
                // previous row's co-owner text and note overflow across rows, pages and books.
                string File_Name = "";
                string Ho_Ten = "";
                string Ho_Ten_nhieu = "";
                string Dia_chi = "";
                string Cap_so_trong = "";
                string hoTenVoChong = "";
                String tachthua = "";
                // so_tach_thua is the TachThua value of the current row. Zero marks a main parcel
                // row; any other value marks a split row that follows it.
                int so_tach_thua = 0;
                if (portraitLayout)
                    w = 52;
                // m is reused as the index of the last '/' in NgayCap. LoaiDon and NgayCap are
                // assigned only on rows with a non-blank holder name. On other rows they still
                // hold the last assigned values when the province "68" rule for the extra row
                // reads them.
                int m = 0;
                int LoaiDon = 0;
                string NgayCap = "";
                int lastPosition = 0;
                // Sorting by QuyenSoMucKe puts the highest book number in the last row of the
                // view, which the next lines read.
                IndexPageTable.DefaultView.Sort = "QuyenSoMucKe";
                // This marker is added to purpose texts in columns 8 under the rules further down.
                // The assignment below always replaces the initial value: "*" when markPurpose is
                // set and "" otherwise, in which case the appends change nothing.
                string sTaiSaoPhaiShowDMSD = "*";
                if (markPurpose)
                    sTaiSaoPhaiShowDMSD = "*";
                else
                    sTaiSaoPhaiShowDMSD = "";
                
                // A null book number in the last row leaves i at 0. The book loop is then skipped,
                // and the file holds only the header, the styles and the closing Workbook tag.
                if (IndexPageTable.So_dong > 0)
                    if (!IndexPageTable.DefaultView[IndexPageTable.So_dong - 1].Row.IsNull("QuyenSoMucKe"))
                        i = Convert.ToInt32(IndexPageTable.DefaultView[IndexPageTable.So_dong - 1]["QuyenSoMucKe"]);
                // Xuat file
                if (i > 0)
                {

                    // So_quyen is read once, when the loop starts, before the view is sorted by
                    // Trang further down. Every number from 1 to the highest gets a worksheet: a
                    // highest book of 3 gives SMKQuyen1, SMKQuyen2 and SMKQuyen3, even if a book
                    // in between has no pages.
                    for (int So_quyen = Convert.ToInt32(IndexPageTable.DefaultView[IndexPageTable.So_dong - 1]["QuyenSoMucKe"]), Quyen = 1; Quyen <= So_quyen; Quyen++)
                    {
                        // The filter limits IndexPageTable to the current book. The page range
                        // below is taken from the rows left after this call.
                        IndexPageTable.Loc_du_lieu("QuyenSoMucKe = " + Quyen);
                        // Worksheet names must be unique within a workbook. Appending the
                        // increasing book number to a fixed prefix keeps them distinct.
                        s.WriteLine("<Worksheet ss:Name='SMKQuyen" + Quyen + "'>");
                        #region Viết Header của table
                        // Column widths are in points. Portrait narrows the name column from 171
                        // to 151, each area and type column by 10, and the notes column from 475.5
                        // to 186.8. The page orientation written at the end of the sheet matches
                        // this choice.
                        if (!portraitLayout)
                        {
                            // ExpandedColumnCount matches the nine cells every row writes.
                            // ExpandedRowCount must be at least the number of rows written; the
                            // fixed large bound means the count need not be known before rows are
                            // streamed.
                            s.WriteLine("  <Table ss:ExpandedColumnCount='9' ss:ExpandedRowCount='99999' x:FullColumns='1' ");
                            s.WriteLine("   x:FullRows='1' ss:DefaultRowHeight='18.9275'> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='171'/> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='57'/> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='66.5'/> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='62.75'/> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='66.5'/> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='62.75'/> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='475.5'/> ");
                        }
                        else
                        {
                            s.WriteLine("  <Table ss:ExpandedColumnCount='9' ss:ExpandedRowCount='99999' x:FullColumns='1' ");
                            s.WriteLine("   x:FullRows='1' ss:DefaultRowHeight='18.9275'> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='151'/> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='57'/> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='56.5'/> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='52.75'/> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='56.5'/> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='52.75'/> ");
                            s.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='186.8'/> ");
                        }
                        #endregion
                        // Sorting the book's pages by Trang makes the first and last rows of the
                        // view hold the lowest and highest page numbers.
                        IndexPageTable.DefaultView.Sort = "Trang";
                        // With no pages in the book, Trang_so is 0 and the start is 1, so no page
                        // block is written and the sheet holds only its column definitions. With
                        // pages 2 and 5, the loop visits 2, 3, 4 and 5, and a page with no parcel
                        // rows gets an empty frame.
                        int Trang_so = IndexPageTable.So_dong > 0 ? Convert.ToInt32(IndexPageTable.DefaultView[IndexPageTable.So_dong - 1]["Trang"]) : 0;
                        for (int trang = IndexPageTable.So_dong > 0 ? int.Parse(IndexPageTable.DefaultView[0]["Trang"].ToString()) : 1; trang <= Trang_so; trang++)
                        {
                            // The parcel table is filtered to the rows of this book and page. The
                            // code below uses So_dong and DefaultView of the filtered table.
                            LandIndexTable.Loc_du_lieu("QuyenSoMucKe= " + Quyen + " And TrangMucKe  = " + trang);
                            
                            // Resetting y to 1 makes the first parcel row of each page write the
                            // page header, and starts the row count that decides how many padding
                            // rows follow.
                            y = 1;
                            #region Lấy số tờ nếu có
                            string sql_so_to;
                            int to_ban_do_so = 0;
                            row = 0;
                            // This query reads the ToBanDo value of this book and page from
                            // TrangSoMucKe. to_ban_do_so becomes 0 when no page row matches.
                            sql_so_to = "Select ToBanDo ";
                            sql_so_to += " from TrangSoMucKe ";
                            sql_so_to += " Where (QuyenSoMucKe =" + Quyen + " And Trang =" + trang + " )";
                            // The table from the previous page is disposed before it is replaced,
                            // so only one GenericTable is held at a time.
                            if (GenericTable !=null)
                                    GenericTable.Dispose();
                            GenericTable = new clXu_ly_bang("TrangSoMucKe", sql_so_to);
                            if (GenericTable.So_dong > 0)
                                to_ban_do_so = Convert.ToInt32(GenericTable.DefaultView[0]["ToBanDo"]);
                            else
                                to_ban_do_so = 0;
                            #endregion
                            // The sort keeps each parcel's rows together. TachThua ascending puts
                            // the main row (0) before its split rows, so when the first split row
                            // is reached, k and Ho_Ten_nhieu still describe that main row. Within
                            // one TachThua value, rows with MucDichChinh set come first, then
                            // MDSuDung in descending order.
                            LandIndexTable.DefaultView.Sort = "Ma_Thua, TachThua, MucDichChinh desc, MDSuDung DESC ";
                            if (LandIndexTable.So_dong > 0)
                            {

                                row = LandIndexTable.So_dong;
                                for (int j = 0; j <= LandIndexTable.So_dong-1; j++)
                                {
                                    string Xung_ho;
                                    // The header is written only before the first row of a page.
                                    // It is five rows: the page number, three heading rows with
                                    // merged cells, and the column-number row.
                                    if (y == 1)
                                    {
                                        // ss:Index='9' places the page number in the last column
                                        // and leaves columns 1 to 8 of this row empty.
                                        s.WriteLine("   <Row ss:Height='19.5'> ");
                                        s.WriteLine("    <Cell ss:Index='9' ss:StyleID='s78'><ss:Data ss:Type='String' ");
                                        s.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Size='12' ");
                                        s.WriteLine("       html:Color='#000000'>Trang số:  " + trang + "</Font><Font html:Color='#000000'> </Font></ss:Data></Cell> ");
                                        s.WriteLine("   </Row> ");
                                        // MergeDown='2' makes a cell span this row and the two
                                        // below it. MergeAcross='1' spans two columns. Together
                                        // the merged cells take exactly nine columns: 4 single, 2
                                        // pairs, 1 single.
                                        s.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                                        s.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s92'><Data ss:Type='String'>Tờ&#10; bản đồ&#10;sô</Data></Cell> ");
                                        s.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s94'><Data ss:Type='String'>Thửa&#10;đất số</Data></Cell> ");
                                        s.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s94'><Data ss:Type='String'>Tên người sử dụng, &#10;quản lý đất</Data></Cell> ");
                                        s.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s96'><Data ss:Type='String'>Mã&#10;đối tượng&#10;sử dụng, quản lý đất</Data></Cell> ");
                                        s.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s91'><Data ss:Type='String'>Hiện trạng</Data></Cell> ");
                                        s.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s91'><Data ss:Type='String'>Giấy tờ pháp lý</Data></Cell> ");
                                        s.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s89'><Data ss:Type='String'>Ghi chú</Data></Cell> ");
                                        s.WriteLine("   </Row> ");
                                        // The next two header rows start at ss:Index='5' because
                                        // columns 1 to 4 are still covered by the MergeDown cells
                                        // above. Changing a merge above means changing these
                                        // indexes too.
                                        s.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                                        s.WriteLine("    <Cell ss:Index='5' ss:MergeAcross='1' ss:StyleID='s98'><Data ss:Type='String'>sử dụng đất</Data></Cell> ");
                                        s.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s98'><Data ss:Type='String'>về QSDĐ</Data></Cell> ");
                                        s.WriteLine("   </Row> ");
                                        // The area heading uses ss:Data with html Font and Sup
                                        // elements, so the "2" of m² is written as a superscript
                                        // inside one cell.
                                        s.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='39'> ");
                                        s.WriteLine("    <Cell ss:Index='5' ss:StyleID='s62'><ss:Data ss:Type='String' ");
                                        s.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Color='#000000'>Diện tích&#10;(m</Font><Sup><Font ");
                                        s.WriteLine("        html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></ss:Data></Cell> ");
                                        s.WriteLine("    <Cell ss:StyleID='s62'><Data ss:Type='String'>Loại đất</Data></Cell> ");
                                        s.WriteLine("    <Cell ss:StyleID='s62'><ss:Data ss:Type='String' ");
                                        s.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Color='#000000'>Diện tích&#10;(m</Font><Sup><Font ");
                                        s.WriteLine("        html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></ss:Data></Cell> ");
                                        s.WriteLine("    <Cell ss:StyleID='s62'><Data ss:Type='String'>Loại đất</Data></Cell> ");
                                        s.WriteLine("   </Row> ");
                                        // This row numbers the nine columns. The four header rows
                                        // above it are the reason for ss:Index offsets and merges;
                                        // the data rows that follow need none.
                                        s.WriteLine("   <Row > ");
                                        s.WriteLine("    <Cell ss:StyleID='s75'><Data ss:Type='String'>(1)</Data></Cell> ");
                                        s.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(2)</Data></Cell> ");
                                        s.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(3)</Data></Cell> ");
                                        s.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(4)</Data></Cell> ");
                                        s.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(5)</Data></Cell> ");
                                        s.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(6)</Data></Cell> ");
                                        s.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(7)</Data></Cell> ");
                                        s.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(8)</Data></Cell> ");
                                        s.WriteLine("    <Cell ss:StyleID='s77'><Data ss:Type='String'>(9)</Data></Cell> ");
                                        s.WriteLine("   </Row> ");
                                    }

                                    // These values are cleared for every parcel row so that
                                    // nothing from the previous row shows up in this one.
                                    // Ho_Ten_nhieu, tachthua and k are not cleared and carry over
                                    // on purpose for split rows.
                                    Xung_ho = "";
                                    hoTenVoChong = "";
                                    File_Name = "";
                                    Ho_Ten = "";
                                    Dia_chi = "";
                                    so_tach_thua = Convert.ToInt32(LandIndexTable.DefaultView[j]["TachThua"]);
                                    // Each parcel row writes exactly nine cells in column order
                                    // with no ss:Index. Adding or removing a cell in any branch
                                    // below would shift every later column of that row.
                                    s.WriteLine(" <Row ss:AutoFitHeight='0' > ");
                                    // Column 1 shows the map sheet SH_BD only on main rows whose
                                    // Ma_thua is neither blank nor "0". Split rows leave it blank,
                                    // so the sheet number appears once per parcel.
                                    if (Convert.ToInt32(LandIndexTable.DefaultView[j]["TachThua"]) == 0)
                                    {
                                        if (LandIndexTable.DefaultView[j]["Ma_thua"].ToString().Trim() != "" && LandIndexTable.DefaultView[j]["Ma_thua"].ToString().Trim() != "0")
                                            s.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'>" + LandIndexTable.DefaultView[j]["SH_BD"] + "</Data></Cell> ");
                                        else
                                            s.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell> ");
                                    }
                                    else
                                        s.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell> ");

                                    // Column 2 shows ThuaSo when it has text. When ThuaSo is
                                    // blank, it falls back to Ma_thua under the same blank and "0"
                                    // rules as column 1. Split rows leave it blank in both cases.
                                    if (LandIndexTable.DefaultView[j]["ThuaSo"].ToString().Trim() == "")
                                    {
                                        if (Convert.ToInt32(LandIndexTable.DefaultView[j]["TachThua"]) == 0)
                                        {
                                            if (LandIndexTable.DefaultView[j]["Ma_thua"].ToString().Trim() != "" && LandIndexTable.DefaultView[j]["Ma_thua"].ToString().Trim() != "0")
                                                s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + LandIndexTable.DefaultView[j]["Ma_thua"] + "</Data></Cell> ");
                                            else
                                                s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                        }
                                        else
                                            s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                    }
                                    else
                                    {
                                        if (Convert.ToInt32(LandIndexTable.DefaultView[j]["TachThua"]) == 0)
                                            s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + LandIndexTable.DefaultView[j]["ThuaSo"] + "</Data></Cell> ");
                                        else
                                            s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                    }
                                    // A null HO_CSD, or both name parts blank, gives an empty name
                                    // and prefix. The whole title and co-owner block below is then
                                    // skipped, so hoTenVoChong and Xung_ho stay empty from the
                                    // resets above.
                                    if (LandIndexTable.DefaultView[j].Row.IsNull("HO_CSD"))
                                    {
                                        File_Name = "";
                                        Ho_Ten = "";
                                    }
                                    else
                                        if (LandIndexTable.DefaultView[j]["HO_CSD"].ToString().Trim() == "" && LandIndexTable.DefaultView[j]["Ten_CSD"].ToString().Trim() == "")
                                        {
                                            File_Name = "";
                                            Ho_Ten = "";
                                        }
                                        else
                                        {
                                            File_Name = "";
                                            // The name is HO_CSD, a space and TEN_CSD, passed
                                            // through ConvertToUnicode. Its angle brackets are
                                            // replaced with spaces because the text goes straight
                                            // between XML tags. Later branches may replace this
                                            // name with TENTC.
                                            Ho_Ten = fontConverter.ConvertToUnicode((LandIndexTable.DefaultView[j]["HO_CSD"] + " " + LandIndexTable.DefaultView[j]["TEN_CSD"])).Replace('<',' ').Replace('>',' ');
                                            // hoTenVoChong is the co-owner name for the extra row
                                            // written after the main row. It stays empty when the
                                            // column is blank; otherwise it is converted, cleaned
                                            // of angle brackets and trimmed.
                                            if (LandIndexTable.DefaultView[j]["HoTenVoChong"].ToString().Trim() == "")
                                                hoTenVoChong = "";
                                            else
                                                hoTenVoChong = fontConverter.ConvertToUnicode(LandIndexTable.DefaultView[j]["HoTenVoChong"].ToString()).Replace('<',' ').Replace('>',' ').Trim();
                                            // LoaiDon is read through its string form. It is used
                                            // by the province "68" rules for the title prefix and
                                            // for the extra row.
                                            LoaiDon = Convert.ToInt32(LandIndexTable.DefaultView[j]["LoaiDon"].ToString());
                                            if (LandIndexTable.DefaultView[j]["NgayCapCu"].ToString().Trim() == "")
                                                NgayCap = "";
                                            else
                                            {
                                                // Only the text after the last '/' is kept. For
                                                // "10/01/2009", the last '/' is at index 5, so
                                                // NgayCap becomes "2009". Text without a '/' gives m
                                                // = -1 and is kept whole, as is text whose only '/'
                                                // is its first character.
                                                NgayCap = LandIndexTable.DefaultView[j]["NgayCapCu"].ToString().Trim();
                                                m = NgayCap.LastIndexOf("/");// 10/01/2009
                                                if (m > 0)
                                                    NgayCap = NgayCap.Substring(m + 1);
                                            }
                                            //  nguoi chu ho
                                            bool CHUHO = true;
                                            // bool.TryParse always assigns its out value and sets
                                            // it to false when the text is not "True" or "False".
                                            // A blank, null or numeric CHUHO therefore counts as
                                            // false, and the initial true never survives.
                                            bool.TryParse(LandIndexTable.DefaultView[j]["CHUHO"].ToString(), out CHUHO);

                                            bool DN = true;
                                            bool DCSDGT = false;
                                            bool ThongNhat = true;
                                            // DN is true for any non-zero value and false only for
                                            // 0.
                                            if (Convert.ToInt32(LandIndexTable.DefaultView[j]["DN"]) != 0)
                                            {
                                                DN = true;
                                            }
                                            else
                                            {
                                                DN = false;
                                            }
                                            // DCSDGT ends up true only when DongChuSuDung is
                                            // non-zero and gioiTinhDongSuDung is also non-zero.
                                            // DongChuSuDung 1 with gioiTinhDongSuDung 0 gives
                                            // false. The value and ThongNhat (always true here)
                                            // are passed to BuildSalutation.
                                            if (Convert.ToInt32(LandIndexTable.DefaultView[j]["DongChuSuDung"]) != 0)
                                                DCSDGT = true;
                                            if (Convert.ToInt32(LandIndexTable.DefaultView[j]["gioiTinhDongSuDung"]) == 0)
                                                DCSDGT = false;

                                            // Three rule sets follow. With province rules and
                                            // skipApprovalCheck, DN is not checked. With province
                                            // rules alone, a title needs DN true, and a DN-false
                                            // row keeps its plain name. Without province rules, a
                                            // title also needs DN true, and a DN-false row loses
                                            // its name and co-owner text altogether.
                                            if (useProvinceRules)
                                            {
                                                if (skipApprovalCheck)
                                                {
                                                    // Rows with object type "GDC" get a title prefix.
                                                    // For other types the prefix is empty, and TENTC,
                                                    // when not null, replaces the HO_CSD/TEN_CSD name.
                                                    if ((string)LandIndexTable.DefaultView[j]["LoaiDoiTuong"] == "GDC")
                                                    {

                                                        // colonAfterTitle chooses prefixes ending in ": ",
                                                        // such as "Ông: ", over prefixes ending in a space,
                                                        // such as "Ông ". The same flag is passed as the
                                                        // last argument of BuildSalutation.
                                                        if (colonAfterTitle)
                                                        {
                                                            // A HO_CSD of "." gets no title. In this branch the
                                                            // prefix is three spaces, while the branches without
                                                            // skipApprovalCheck use an empty prefix.
                                                            if (LandIndexTable.DefaultView[j]["HO_CSD"].ToString() != ".")
                                                            {

                                                                // When CHUHO is false, the prefix is "Bà" or "Ông"
                                                                // alone. Otherwise it is the "Hộ bà" or "Hộ ông"
                                                                // form. GIOI_TINH 0 chooses "Bà" and any other value
                                                                // chooses "Ông".
                                                                if (CHUHO == false)
                                                                {
                                                                    if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                        File_Name = "Bà: ";                                               // nu
                                                                    else
                                                                        File_Name = "Ông: ";

                                                                }
                                                                else
                                                                {
                                                                    // Under province code "68", a row with CHUHO true
                                                                    // and LoaiDon 0 still gets the "Bà: " or "Ông: "
                                                                    // prefix. Only a non-zero LoaiDon gets the "Hộ"
                                                                    // form.
                                                                    if (provinceCode == "68")
                                                                    {
                                                                        if (LoaiDon == 0)
                                                                        {
                                                                            if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                                File_Name = "Bà: ";
                                                                            else
                                                                                File_Name = "Ông: ";
                                                                        }
                                                                        else
                                                                        {
                                                                            if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                                File_Name = "Hộ bà: ";
                                                                            else
                                                                                File_Name = "Hộ ông: ";
                                                                        }
                                                                    }
                                                                    else
                                                                        if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                            File_Name = "Hộ bà: ";                                               // nu
                                                                        else
                                                                            File_Name = "Hộ ông: ";
                                                                }
                                                            }
                                                            else
                                                            {
                                                                File_Name = "   ";
                                                            }
                                                            // For province codes "51", "52" and "67", a row with
                                                            // DN 0 has its prefix overwritten with the "Hộ"
                                                            // form. GIOI_TINH 0 gives "Hộ bà: " and -1 gives "Hộ
                                                            // ông: ". Any other GIOI_TINH value keeps the prefix
                                                            // chosen above. HO_CSD cannot be null here, because
                                                            // the enclosing branch excludes null.
                                                            if (provinceCode == "51" || provinceCode == "52" || provinceCode == "67")
                                                            {
                                                                if (Convert.ToInt32(LandIndexTable.DefaultView[j]["DN"]) == 0)
                                                                {
                                                                    if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0 && (string)LandIndexTable.DefaultView[j]["HO_CSD"] != ".")
                                                                        File_Name = "Hộ bà: ";                                               // nu
                                                                    else if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == -1 && (string)LandIndexTable.DefaultView[j]["HO_CSD"] != ".")
                                                                        File_Name = "Hộ ông: ";
                                                                }
                                                            }
                                                            // Xung_ho is computed here but not written yet. It
                                                            // is put in front of hoTenVoChong just before the
                                                            // extra row, so it only appears on that row or on
                                                            // the split row that inherits it.
                                                            if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                Xung_ho = BuildSalutation(salutationMode, 0, DCSDGT, ThongNhat, true);
                                                            else
                                                                Xung_ho = BuildSalutation(salutationMode, 1, DCSDGT, ThongNhat, true);
                                                        }
                                                        else
                                                        {

                                                            // This plain-title version follows the same rules as
                                                            // the colon version, except that the province "68"
                                                            // LoaiDon rule does not apply: every CHUHO-true row
                                                            // gets the "Hộ" form.
                                                            if (LandIndexTable.DefaultView[j]["HO_CSD"].ToString() != ".")
                                                            {
                                                                if (CHUHO == false)
                                                                {
                                                                    if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                        File_Name = "Bà ";                                               // nu
                                                                    else
                                                                        File_Name = "Ông ";
                                                                }
                                                                else
                                                                {
                                                                    if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                        File_Name = "Hộ bà ";                                               // nu
                                                                    else
                                                                        File_Name = "Hộ ông ";
                                                                }
                                                            }
                                                            else
                                                            {
                                                                File_Name = "   ";
                                                            }
                                                            // This is the same province "51", "52" and "67"
                                                            // override as above, with prefixes ending in a space
                                                            // instead of ": ".
                                                            if (provinceCode == "51" || provinceCode == "52" || provinceCode == "67")
                                                            {
                                                                if (Convert.ToInt32(LandIndexTable.DefaultView[j]["DN"]) == 0)
                                                                {
                                                                    if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0 && (string)LandIndexTable.DefaultView[j]["HO_CSD"] != ".")
                                                                        File_Name = "Hộ bà ";                                               // nu
                                                                    else if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == -1 && (string)LandIndexTable.DefaultView[j]["HO_CSD"] != ".")
                                                                        File_Name = "Hộ ông ";
                                                                }
                                                            }
                                                            if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                Xung_ho = BuildSalutation(salutationMode, 0, DCSDGT, ThongNhat, false);
                                                            else
                                                                Xung_ho = BuildSalutation(salutationMode, 1, DCSDGT, ThongNhat, false);
                                                        }
                                                    }
                                                    else
                                                    {

                                                        // For non-"GDC" objects, the name column shows TENTC
                                                        // without a title. A null TENTC leaves the
                                                        // HO_CSD/TEN_CSD name in place.
                                                        File_Name = "";

                                                        if (!LandIndexTable.DefaultView[j].Row.IsNull("TENTC"))
                                                            Ho_Ten = fontConverter.ConvertToUnicode(LandIndexTable.DefaultView[j]["TENTC"].ToString());
                                                    }

                                                }
                                                else
                                                {
                                                    // Without skipApprovalCheck, titles and salutations
                                                    // are built only for rows whose DN is non-zero.
                                                    if (DN == true)
                                                    {
                                                        if ((string)LandIndexTable.DefaultView[j]["LoaiDoiTuong"] == "GDC")
                                                        {
                                                            if (colonAfterTitle)
                                                            {
                                                                if (LandIndexTable.DefaultView[j]["HO_CSD"].ToString() != ".")
                                                                {
                                                                    if (CHUHO == false)
                                                                    {
                                                                        if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                            File_Name = "Bà: ";                                               // nu
                                                                        else
                                                                            File_Name = "Ông: ";
                                                                    }
                                                                    else
                                                                    {
                                                                        if (provinceCode == "68")
                                                                        {
                                                                            if (LoaiDon == 0)
                                                                            {
                                                                                if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                                    File_Name = "Bà: ";
                                                                                else
                                                                                    File_Name = "Ông: ";
                                                                            }
                                                                            else
                                                                            {
                                                                                if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                                    File_Name = "Hộ bà: ";
                                                                                else
                                                                                    File_Name = "Hộ ông: ";
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                                File_Name = "Hộ bà: ";                                               // nu
                                                                            else
                                                                                File_Name = "Hộ ông: ";
                                                                        }
                                                                    }

                                                                }
                                                                else
                                                                {
                                                                    // A HO_CSD of "." gets an empty prefix here, unlike
                                                                    // the three spaces used when skipApprovalCheck is
                                                                    // set.
                                                                    File_Name = "";

                                                                }

                                                                if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                    Xung_ho = BuildSalutation(salutationMode, 0, DCSDGT, ThongNhat, true);
                                                                else
                                                                    Xung_ho = BuildSalutation(salutationMode, 1, DCSDGT, ThongNhat, true);
                                                            }
                                                            else
                                                            {
                                                                if (LandIndexTable.DefaultView[j]["HO_CSD"].ToString() != ".")
                                                                {
                                                                    if (CHUHO == false)
                                                                    {
                                                                        if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                            File_Name = "Bà ";                                               // nu
                                                                        else
                                                                            File_Name = "Ông ";
                                                                    }
                                                                    else
                                                                    {
                                                                        if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                            File_Name = "Hộ bà ";                                               // nu
                                                                        else
                                                                            File_Name = "Hộ ông ";
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    File_Name = "";
                                                                }
                                                                if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                    Xung_ho = BuildSalutation(salutationMode, 0, DCSDGT, ThongNhat, false);
                                                                else
                                                                    Xung_ho = BuildSalutation(salutationMode, 1, DCSDGT, ThongNhat, false);
                                                            }

                                                        }
                                                        else
                                                        {
                                                            File_Name = "";
                                                            if (!LandIndexTable.DefaultView[j].Row.IsNull("TENTC"))
                                                                Ho_Ten = fontConverter.ConvertToUnicode(LandIndexTable.DefaultView[j]["TENTC"].ToString()).Replace('<',' ').Replace('>',' ');
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A DN-false row under province rules keeps its
                                                        // HO_CSD/TEN_CSD name and co-owner text but gets no
                                                        // title and no salutation.
                                                        File_Name = "";
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Without province rules, the DN-true path matches
                                                // the one above but skips the province "51", "52"
                                                // and "67" override.
                                                if (DN == true)
                                                {
                                                    if ((string)LandIndexTable.DefaultView[j]["LoaiDoiTuong"] == "GDC")
                                                    {
                                                        if (colonAfterTitle)
                                                        {
                                                            if (LandIndexTable.DefaultView[j]["HO_CSD"].ToString() != ".")
                                                            {

                                                                if (CHUHO == false)
                                                                {
                                                                    if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                        File_Name = "Bà: ";                                               // nu
                                                                    else
                                                                        File_Name = "Ông: ";

                                                                }
                                                                else
                                                                {
                                                                    if (provinceCode == "68")
                                                                    {
                                                                        if (LoaiDon == 0)
                                                                        {
                                                                            if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                                File_Name = "Bà: ";
                                                                            else
                                                                                File_Name = "Ông: ";
                                                                        }
                                                                        else
                                                                        {
                                                                            if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                                File_Name = "Hộ bà: ";
                                                                            else
                                                                                File_Name = "Hộ ông: ";
                                                                        }
                                                                    }
                                                                    else
                                                                        if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                            File_Name = "Hộ bà: ";                                               // nu
                                                                        else
                                                                            File_Name = "Hộ ông: ";
                                                                }
                                                            }
                                                            else
                                                            {
                                                                File_Name = "";
                                                            }
                                                            if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                Xung_ho = BuildSalutation(salutationMode, 0, DCSDGT, ThongNhat, true);
                                                            else
                                                                Xung_ho = BuildSalutation(salutationMode, 1, DCSDGT, ThongNhat, true);
                                                        }
                                                        else
                                                        {
                                                            if (LandIndexTable.DefaultView[j]["HO_CSD"].ToString() != ".")
                                                            {
                                                                if (CHUHO == false)
                                                                {
                                                                    if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                        File_Name = "Bà ";                                               // nu
                                                                    else
                                                                        File_Name = "Ông ";
                                                                }
                                                                else
                                                                {
                                                                    if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                        File_Name = "Hộ bà ";                                               // nu
                                                                    else
                                                                        File_Name = "Hộ ông ";
                                                                }
                                                            }
                                                            else
                                                            {
                                                                File_Name = "";
                                                            }
                                                            if (Convert.ToInt32(LandIndexTable.DefaultView[j]["GIOI_TINH"]) == 0)
                                                                Xung_ho = BuildSalutation(salutationMode, 0, DCSDGT, ThongNhat, false);
                                                            else
                                                                Xung_ho = BuildSalutation(salutationMode, 1, DCSDGT, ThongNhat, false);
                                                        }

                                                    }
                                                    else
                                                    {
                                                        File_Name = "";
                                                        if (!LandIndexTable.DefaultView[j].Row.IsNull("TENTC"))
                                                            Ho_Ten = fontConverter.ConvertToUnicode(LandIndexTable.DefaultView[j]["TENTC"].ToString());
                                                    }
                                                }
                                                else
                                                {
                                                    // Without province rules, a DN-false row has an
                                                    // empty name cell. Its co-owner text is also
                                                    // cleared, so it gets no extra row unless a note
                                                    // overflow forces one.
                                                    File_Name = "";
                                                    Ho_Ten = "";
                                                    Xung_ho = "";
                                                    hoTenVoChong = "";
                                                }
                                            }

                                          
                                        }
                                    // The prefix and the name are joined here. For example, "Hộ
                                    // ông: " followed by the name, or just the name when the
                                    // prefix is empty.
                                    Ho_Ten = File_Name + Ho_Ten;
                                    // A split row right after a main row (k == 0) shows the
                                    // previous row's co-owner text, already prefixed with its
                                    // salutation, or nothing when hideRepeatedOwner is set. Later
                                    // split rows of the same parcel show no name. For a main row
                                    // followed by two split rows, column 3 shows the name, then
                                    // the co-owner text, then nothing.
                                    if (so_tach_thua != 0)
                                    {
                                        if (k == 0)
                                        {
                                            Ho_Ten = Ho_Ten_nhieu;
                                            if (hideRepeatedOwner)
                                                Ho_Ten = "";
                                        }

                                        else
                                            Ho_Ten = "";

                                    }
                                    // A Ma_CSD of "-1" empties the name cell, whatever the
                                    // branches above built.
                                    if (LandIndexTable.DefaultView[j]["Ma_CSD"].ToString().Trim() == "-1")
                                        Ho_Ten = "";
                                    // Main rows take their note from GhiChu. Split rows only pass
                                    // on the overflow left by the main row.
                                    if (so_tach_thua == 0)
                                    {
                                        Cap_so_trong = fontConverter.ConvertToUnicode(LandIndexTable.DefaultView[j]["GhiChu"].ToString().Trim());
                                        #region Hien thi ghi chu tren 2 dong
                                        // A note longer than 96 characters is split. If
                                        // FindLastSpace returns 90 for a 130-character note, the
                                        // first 90 characters stay in column 9 of this row, and
                                        // the other 40 go to Dia_chi for a second row.
                                        if (Cap_so_trong.Length > 96)
                                        {
                                            lastPosition = FindLastSpace(Cap_so_trong, 96);
                                            // When FindLastSpace returns 0, the note is cut at
                                            // exactly 96 characters.
                                            if (lastPosition == 0)
                                                lastPosition = 96;
                                            string s1 = Cap_so_trong.Substring(0, lastPosition);
                                            string s2 = Cap_so_trong.Substring(lastPosition);
                                            Cap_so_trong = s1;
                                            Dia_chi = s2;
                                        }
                                        else
                                            Dia_chi = "";
                                        #endregion
                                    }
                                    else
                                    {
                                        // The first split row after a main row shows in its notes
                                        // column the overflow the main row left in tachthua. Any
                                        // later split rows show no note.
                                        if (k == 0)
                                        {
                                            Cap_so_trong = tachthua;
                                            Dia_chi = "";
                                        }
                                        else
                                        {
                                            Cap_so_trong = "";
                                            Dia_chi = "";
                                        }
                                    }
                                    // Main rows store their overflow, or "", in tachthua. Split
                                    // rows store "", so only the first split row after a main row
                                    // can take it. tachthua is also cleared further down when the
                                    // extra row has already printed the overflow.
                                    tachthua = Dia_chi;

                                    // Ket thuc format va hien thi ghi chu
                                    if (provinceCode == "51" || provinceCode == "52" || provinceCode == "67")
                                    {
                                        Cap_so_trong = "";
                                        Dia_chi = "";
                                        // CHUHO is parsed again here because the earlier variable
                                        // only exists inside the name block. This check also runs
                                        // for rows with a blank holder name, under the same
                                        // TryParse rule.
                                        bool CHUHO = true;
                                        bool.TryParse(LandIndexTable.DefaultView[j]["CHUHO"].ToString(), out CHUHO);
                                        if (CHUHO == false)
                                        {
                                            if (hoTenVoChong.Trim() != "")
                                            {
                                                if (Convert.ToInt32(LandIndexTable.DefaultView[j]["TachThua"]) == 0)
                                                    Cap_so_trong = "Đồng sử dụng đất";

                                            }
                                        }
                                        else
                                        {
                                            hoTenVoChong = "";
                                        }
                                    }
                                    // Column 3 writes a space before the name inside the cell
                                    // text.
                                    s.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'> " + Ho_Ten + "</Data></Cell> ");

                                    // Column 4 shows LoaiDoiTuong, with "-" and MSCSDSH added when
                                    // showOwnerCode is set, so "GDC" becomes "GDC-" followed by
                                    // that code. Split rows leave it blank.
                                    if (Convert.ToInt32(LandIndexTable.DefaultView[j]["TachThua"]) == 0)
                                    {
                                        if (!showOwnerCode)
                                            s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + LandIndexTable.DefaultView[j]["LoaiDoiTuong"] + "</Data></Cell> ");
                                        else
                                            s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + LandIndexTable.DefaultView[j]["LoaiDoiTuong"] + "-" + LandIndexTable.DefaultView[j]["MSCSDSH"] + "</Data></Cell> ");
                                    }
                                    else
                                        s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");

                                    // Column 5 holds the current area. InvariantCulture always
                                    // gives '.' as the decimal separator, which SpreadsheetML
                                    // Number cells need, so 1234.5 is written as "1234.5" under
                                    // any regional setting. A null area gives empty text, the same
                                    // empty Number cell the padding rows write.
                                    s.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + Convert.ToString(LandIndexTable.DefaultView[j]["DienTich"], CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                    // Column 6 holds the MDSuDung code, or an empty cell when it
                                    // is null.
                                    if (!LandIndexTable.DefaultView[j].Row.IsNull("MDSuDung"))
                                    {
                                        if (Convert.ToInt32(LandIndexTable.DefaultView[j]["TachThua"]) == 1)
                                        {
                                            // With appendPurposeSuffix, split rows get a suffix:
                                            // "ONT" and "ODT" become "ONT-C" and "ODT-C", and any
                                            // other code gets "-P", so "CLN" becomes "CLN-P". Main
                                            // rows always show the plain code.
                                            if(!appendPurposeSuffix)
                                                s.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + LandIndexTable.DefaultView[j]["MDSuDung"]+"</Data></Cell> ");
                                            else
                                            {
                                                String temp = LandIndexTable.DefaultView[j]["MDSuDung"].ToString().Trim();
                                                if (temp == "ONT" || temp == "ODT")
                                                {
                                                    s.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + temp + "-C</Data></Cell> ");
                                                }
                                                else
                                                {
                                                    s.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + temp + "-P</Data></Cell> ");                                                    
                                                }
                                                
                                            }
                                            
                                        }
                                        else
                                            s.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + LandIndexTable.DefaultView[j]["MDSuDung"] + "</Data></Cell> ");
                                    }
                                    else
                                        s.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");

                                    // Columns 7 and 8 depend on areaMode. 1 shows only the old
                                    // area and purpose. 0 shows the legal area. Any other value
                                    // shows the current area when the DN and DuDieuKienCapGiay
                                    // test passes, and the old values otherwise.
                                    if (areaMode != 1)
                                    {
                                        // The purpose text starts as MucDichSuDungGCN. The marker
                                        // is added only when that text and MDSuDung are both
                                        // non-blank, and then either IsAllowedCode accepts
                                        // MDSuDung or the row is a split row. For example, with
                                        // markPurpose set, a main row whose code is not accepted
                                        // gets no "*", while a split row with the same code does.
                                        String Mau_sua_ten_MDSD = LandIndexTable.DefaultView[j]["MucDichSuDungGCN"].ToString().Trim();
                                        if (Mau_sua_ten_MDSD != "")
                                        {
                                            if (IsAllowedCode(LandIndexTable.DefaultView[j]["MDSuDung"].ToString().Trim()))
                                            {
                                                if (LandIndexTable.DefaultView[j]["MDSuDung"].ToString().Trim() != "")
                                                    Mau_sua_ten_MDSD += sTaiSaoPhaiShowDMSD;
                                            }
                                            else
                                            {
                                                if (Convert.ToInt32(LandIndexTable.DefaultView[j]["TachThua"]) == 1)
                                                {
                                                    if (LandIndexTable.DefaultView[j]["MDSuDung"].ToString().Trim() != "")
                                                        Mau_sua_ten_MDSD += sTaiSaoPhaiShowDMSD;
                                                }
                                            }


                                        }
                                        if (areaMode != 0)
                                        {
                                            // With integer values, the test passes when DN and
                                            // DuDieuKienCapGiay are both non-zero. -1 passes each
                                            // side directly, and any other non-zero value passes
                                            // through Convert.ToBoolean. The same test guards the
                                            // areaMode 0 path below.
                                            if ((Convert.ToInt32(LandIndexTable.DefaultView[j]["DN"]) == -1 || Convert.ToBoolean(LandIndexTable.DefaultView[j]["DN"])) &&
                                                (Convert.ToInt32(LandIndexTable.DefaultView[j]["DuDieuKienCapGiay"]) != -1 ? Convert.ToBoolean(LandIndexTable.DefaultView[j]["DuDieuKienCapGiay"]) : true))
                                            {
                                                // Main and split rows write the same two cells here:
                                                // the current area and the purpose text.
                                                if (Convert.ToInt32(LandIndexTable.DefaultView[j]["TachThua"]) == 1)
                                                {

                                                    s.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + Convert.ToString(LandIndexTable.DefaultView[j]["DienTich"], CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                    s.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + Mau_sua_ten_MDSD + "</Data></Cell> ");

                                                }
                                                else
                                                {
                                                    s.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + Convert.ToString(LandIndexTable.DefaultView[j]["DienTich"], CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                    s.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + Mau_sua_ten_MDSD + "</Data></Cell> ");
                                                }
                                            }
                                            else
                                            {
                                                // When the test fails, the old area DienTichCu is
                                                // shown if it has text. Its purpose text comes from
                                                // MDSDCu, is blanked when MDSuDung is blank, and
                                                // takes the marker under the same rule as above.
                                                if (LandIndexTable.DefaultView[j]["DienTichCu"].ToString() != "")
                                                {
                                                    Mau_sua_ten_MDSD = fontConverter.ConvertToUnicode(LandIndexTable.DefaultView[j]["MDSDCu"].ToString().Trim());
                                                    if (LandIndexTable.DefaultView[j]["MDSuDung"].ToString().Trim() == "")
                                                        Mau_sua_ten_MDSD = "";
                                                    if (Mau_sua_ten_MDSD != "")
                                                    {
                                                        if (IsAllowedCode(LandIndexTable.DefaultView[j]["MDSuDung"].ToString().Trim()))
                                                        {
                                                            if (LandIndexTable.DefaultView[j]["MDSuDung"].ToString().Trim() != "")
                                                                Mau_sua_ten_MDSD += sTaiSaoPhaiShowDMSD;
                                                        }
                                                        else
                                                        {
                                                            if (Convert.ToInt32(LandIndexTable.DefaultView[j]["TachThua"]) == 1)
                                                            {
                                                                if (LandIndexTable.DefaultView[j]["MDSuDung"].ToString().Trim() != "")
                                                                    Mau_sua_ten_MDSD += sTaiSaoPhaiShowDMSD;
                                                            }
                                                        }
                                                    }
                                                    s.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + Convert.ToString(LandIndexTable.DefaultView[j]["DienTichCu"], CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                    s.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + Mau_sua_ten_MDSD + "</Data></Cell> ");
                                                }
                                                else
                                                {
                                                    // When the test fails and there is no old area,
                                                    // columns 7 and 8 are left as empty cells, keeping
                                                    // the nine-cell layout.
                                                    s.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                    s.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // With areaMode 0, main rows show the legal area
                                            // DienTichPhapLy with the purpose text. Split rows
                                            // show the purpose text under an empty area, so the
                                            // legal area appears once per parcel.
                                            if ((Convert.ToInt32(LandIndexTable.DefaultView[j]["DN"]) == -1 || Convert.ToBoolean(LandIndexTable.DefaultView[j]["DN"])) && (Convert.ToInt32(LandIndexTable.DefaultView[j]["DuDieuKienCapGiay"]) != -1 ? Convert.ToBoolean(LandIndexTable.DefaultView[j]["DuDieuKienCapGiay"]) : true))
                                            {
                                                if (Convert.ToInt32(LandIndexTable.DefaultView[j]["TachThua"]) == 0)
                                                {
                                                    s.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + Convert.ToString(LandIndexTable.DefaultView[j]["DienTichPhapLy"], CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                                    s.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + Mau_sua_ten_MDSD + "</Data></Cell> ");
                                                }
                                                else
                                                {
                                                    s.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                    s.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + Mau_sua_ten_MDSD + "</Data></Cell> ");
                                                }
                                            }
                                            else
                                            {
                                                s.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                                s.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            }

                                        }

                                    }
                                    else
                                    {
                                        // With areaMode 1, only the old area and MDSDCu text are
                                        // shown. The marker is added when IsAllowedCode accepts
                                        // MDSuDung or the row is a split row. MDSuDung is never
                                        // blank at that point, because a blank code has already
                                        // emptied the text.
                                        if (LandIndexTable.DefaultView[j]["DienTichCu"].ToString() != "")
                                        {
                                            String Mau_sua_ten_MDSD = fontConverter.ConvertToUnicode(LandIndexTable.DefaultView[j]["MDSDCu"].ToString().Trim());
                                            if (LandIndexTable.DefaultView[j]["MDSuDung"].ToString().Trim() == "")
                                                Mau_sua_ten_MDSD = "";
                                            if (Mau_sua_ten_MDSD != "")
                                            {
                                                if (IsAllowedCode(LandIndexTable.DefaultView[j]["MDSuDung"].ToString().Trim()))
                                                {
                                                    Mau_sua_ten_MDSD += sTaiSaoPhaiShowDMSD;
                                                }
                                                else
                                                {
                                                    if (Convert.ToInt32(LandIndexTable.DefaultView[j]["TachThua"]) == 1)
                                                    {
                                                        Mau_sua_ten_MDSD += sTaiSaoPhaiShowDMSD;
                                                    }
                                                }
                                            }
                                            s.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'>" + Convert.ToString(LandIndexTable.DefaultView[j]["DienTichCu"], CultureInfo.InvariantCulture) + "</Data></Cell> ");
                                            s.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'>" + Mau_sua_ten_MDSD + "</Data></Cell> ");
                                        }
                                        else
                                        {
                                            s.WriteLine("     <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                            s.WriteLine("     <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                        }
                                    }
                                    // Column 9 goes through SecurityElement.Escape, which turns &,
                                    // <, >, " and ' into XML entities, so "A&B" is written as
                                    // "A&amp;B". With showNotes off, the cell stays empty but is
                                    // still written, keeping the frame.
                                    if (showNotes)
                                        s.WriteLine("     <Cell ss:StyleID='s67'><Data ss:Type='String'> " + System.Security.SecurityElement.Escape(Cap_so_trong) + "</Data></Cell> ");
                                    else
                                        s.WriteLine("     <Cell ss:StyleID='s67'><Data ss:Type='String'></Data></Cell> ");
                                    // The row is closed and counted toward the page height used
                                    // for padding.
                                    s.WriteLine("    </Row> ");
                                    y++;
                                    // Only main rows can be followed by an extra row. The code
                                    // below decides whether to write it.
                                    if (Convert.ToInt32(LandIndexTable.DefaultView[j]["TachThua"]) == 0)
                                    {
                                        string MDSuDung = LandIndexTable.DefaultView[j]["MDSuDung"].ToString().Trim();
                                        string LoaiDoiTuong = LandIndexTable.DefaultView[j]["LoaiDoiTuong"].ToString().Trim();
                                        // A Ma_Thua that does not parse leaves nMaThua at 0, which
                                        // later prevents the extra row.
                                        int nMaThua = 0; int.TryParse(LandIndexTable.DefaultView[j]["Ma_Thua"].ToString().Trim(), out nMaThua);
                                        // Show starts as "the row has a purpose code". The steps
                                        // below then override or narrow it.
                                        bool Show = (MDSuDung != "");
                                        bool Show_NgayCap = true;
                                        bool Show_ChuHo = true;
                                        bool bChuho = true;
                                        // bChuho follows the same TryParse rule as CHUHO: any text
                                        // other than "True" or "False" gives false.
                                        Boolean.TryParse(LandIndexTable.DefaultView[j]["CHUHO"].ToString(), out bChuho);

                                        // Without alwaysShowCoOwner, a missing co-owner name turns
                                        // Show off here.
                                        if (!alwaysShowCoOwner)
                                        {
                                            if (hoTenVoChong == "")
                                            {
                                                Show_ChuHo = false;
                                            }
                                        }
                                        Show &= Show_ChuHo;

                                        // This assignment sets Show from hoTenVoChong alone,
                                        // whatever the two steps above left. A co-owner on a row
                                        // whose bChuho is false always shows. On a CHUHO-true row
                                        // it shows unless hideRepeatedOwner is set. With no
                                        // co-owner, Show is false.
                                        if (hoTenVoChong != "")
                                        {

                                            if (!bChuho)
                                            {
                                                Show = true;
                                            }
                                            else
                                            {
                                                if (hideRepeatedOwner)
                                                {
                                                    Show = false;
                                                }
                                                else
                                                {
                                                    Show = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            Show = false;
                                        }
                            
                                        // Under province code "68", rows with LoaiDon 1 are
                                        // decided by the year in NgayCap: "2009" shows the row and
                                        // "2008" hides it. A blank NgayCap leaves the decision
                                        // above unchanged.
                                        if (provinceCode == "68")
                                        {
                                            if (LoaiDon == 1)
                                            {
                                                if (NgayCap != "")
                                                {
                                                    if (Convert.ToInt32(NgayCap) > 2008)
                                                    {
                                                        Show = true;
                                                    }
                                                    else
                                                    {
                                                        Show = false;
                                                    }
                                                }
                                            }
                                        }
                                        // hideCoOwnerRow turns the row off here, but
                                        // alwaysShowCoOwner just below, or a note overflow, can
                                        // still turn it back on.
                                        if (hideCoOwnerRow)
                                            Show = false;
                                        // The extra row is blocked for the purpose codes DGT, DTL,
                                        // SON and MNC unless the object type is "GDC".
                                        if (((MDSuDung == "DGT" && LoaiDoiTuong != "GDC") || (MDSuDung == "DTL" && LoaiDoiTuong != "GDC") || (MDSuDung == "SON" && LoaiDoiTuong != "GDC") || (MDSuDung == "MNC" && LoaiDoiTuong != "GDC"))) Show_NgayCap = false; else Show_NgayCap = true;
                                        // For DNL it is blocked when the parcel code is above
                                        // 3000, so Ma_Thua 3001 is blocked and 3000 is not.
                                        if (MDSuDung == "DNL") if (nMaThua > 3000) Show_NgayCap = false;
                                        if (MDSuDung == "") Show_NgayCap = false;
                                        // alwaysShowCoOwner replaces every earlier decision with
                                        // "has a purpose code". Without it, Show must also pass
                                        // the purpose-code rules above.
                                        if (alwaysShowCoOwner)
                                        {
                                            Show = true;
                                            if (MDSuDung == "") Show = false;
                                        }
                                        else Show &= Show_NgayCap;
                                        // Rows whose Ma_Thua is 0 or not a number never get an
                                        // extra row from this point on.
                                        Show = Show && nMaThua != 0;
                                        // The salutation is added even when the row will not
                                        // print. The prefixed text still passes to Ho_Ten_nhieu,
                                        // which the next split row shows in its name cell.
                                        if (hoTenVoChong != "") hoTenVoChong = Xung_ho + hoTenVoChong;
                                        // When no extra row is planned but there is a note
                                        // overflow that no split row will carry, an extra row is
                                        // forced with an empty name. That is the case when this is
                                        // the last row or the next row is a main row. Because of
                                        // short-circuiting, the next row is read only when j is
                                        // not the last index. When a split row follows, the
                                        // overflow goes there through tachthua instead.
                                        if (!Show && showNotes && Dia_chi != "" && (j == LandIndexTable.So_dong - 1 || Convert.ToInt32(LandIndexTable.DefaultView[j + 1]["TachThua"]) == 0))
                                        {
                                            Show = true;
                                            hoTenVoChong = "";
                                        }
                                        // The extra row fills only column 3 (co-owner text) and
                                        // column 9 (note overflow). The other seven cells are
                                        // empty but use the data styles, so the frame and dotted
                                        // lines continue.
                                        if (Show)
                                        {
                                            s.WriteLine(" <Row ss:AutoFitHeight='0' > ");
                                            s.WriteLine("  <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell> ");
                                            s.WriteLine("  <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            // hoTenVoChong is written with a leading space inside
                                            // the cell, like the main name.
                                            s.WriteLine("  <Cell ss:StyleID='s65'><Data ss:Type='String'> " + hoTenVoChong + "</Data></Cell> ");
                                            s.WriteLine("  <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            s.WriteLine("  <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                            s.WriteLine("  <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            s.WriteLine("  <Cell ss:StyleID='s66'><Data ss:Type='Number'></Data></Cell> ");
                                            s.WriteLine("  <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell> ");
                                            if (showNotes)
                                                s.WriteLine("   <Cell ss:StyleID='s67'><Data ss:Type='String'> " + System.Security.SecurityElement.Escape(Dia_chi) + "</Data></Cell> ");
                                            else
                                                s.WriteLine("   <Cell ss:StyleID='s67'><Data ss:Type='String'></Data></Cell> ");
                                            s.WriteLine(" </Row>");
                                            // The extra row counts toward the page height.
                                            // tachthua is cleared so the next split row does not
                                            // repeat the overflow just printed.
                                            y++;
                                            tachthua = "";

                                        }

                                    }

                                    // Ho_Ten_nhieu and k are updated at the end of every row, main
                                    // or split. The next row sees this row's co-owner text and
                                    // TachThua value.
                                    Ho_Ten_nhieu = hoTenVoChong;

                                    k = so_tach_thua;

                                    // The bar moves one step per parcel row and returns to 0 after
                                    // 100, so it shows activity rather than a share of the work
                                    // done.
                                    if (progressBar.Value < 100)
                                        progressBar.Value++;
                                    else
                                        progressBar.Value = 0;
                               }   
                                // Blank rows fill the page up to w body rows. With 10 rows
                                // written, y is 11, and the loop writes rows 11 to 33 in
                                // landscape: 23 rows, 33 in total. A page that already has more
                                // than w rows gets no padding.
                                if (y <= w)
                                {
                                    for (int h = y; h <= w; h++)
                                    {
                                        // Padding rows use s68 and s69, which keep the frame
                                        // borders but ignore italicFont.
                                        s.WriteLine("<Row >");
                                        s.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell>");
                                        s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                        s.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'></Data></Cell>");
                                        s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                        s.WriteLine("    <Cell ss:StyleID='s69'><Data ss:Type='Number'></Data></Cell>");
                                        s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                        s.WriteLine("    <Cell ss:StyleID='s69'><Data ss:Type='Number'></Data></Cell>");
                                        s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");

                                        s.WriteLine("    <Cell ss:StyleID='s68'><Data ss:Type='String'></Data></Cell>");
                                        s.WriteLine("   </Row>");
                                        y++;
                                    }
                               
                                }
                                // This row closes the frame with a thick bottom edge. Only its
                                // first and third cells carry empty Data; the others are styled
                                // cells with no content.
                                s.WriteLine(" <Row ss:Height='19.5'>");
                                s.WriteLine("     <Cell ss:StyleID='s70'><Data ss:Type='String'></Data></Cell>");
                                s.WriteLine("     <Cell ss:StyleID='s71'/>");
                                s.WriteLine("     <Cell ss:StyleID='s72'><Data ss:Type='String'></Data></Cell>");
                                s.WriteLine("     <Cell ss:StyleID='s71'/>");
                                s.WriteLine("     <Cell ss:StyleID='s73'/>");
                                s.WriteLine("     <Cell ss:StyleID='s71'/>");
                                s.WriteLine("     <Cell ss:StyleID='s73'/>");
                                s.WriteLine("     <Cell ss:StyleID='s71'/>");
                                s.WriteLine("     <Cell ss:StyleID='s74'/>");
                                s.WriteLine("    </Row>");
                                // y is set to 0 after each page; the next page sets it back to 1
                                // before its rows.
                                y = 0;
                            }
                            else
                            {
                                //trường hợp không có thửa nào trong trang, vẫn in khung ra
                                if (y == 1)
                                {
                                    // For a page with no parcel rows, y is still 1 here, so the
                                    // same five header rows are written and the empty frame looks
                                    // like a filled one.
                                    s.WriteLine("   <Row ss:Height='19.5'> ");
                                    s.WriteLine("    <Cell ss:Index='9' ss:StyleID='s78'><ss:Data ss:Type='String' ");
                                    s.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Size='12' ");
                                    s.WriteLine("       html:Color='#000000'>Trang số:  " + trang + "</Font><Font html:Color='#000000'> </Font></ss:Data></Cell> ");
                                    s.WriteLine("   </Row> ");
                                    s.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                                    s.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s92'><Data ss:Type='String'>Tờ&#10; bản đồ&#10;sô</Data></Cell> ");
                                    s.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s94'><Data ss:Type='String'>Thửa&#10;đất số</Data></Cell> ");
                                    s.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s94'><Data ss:Type='String'>Tên người sử dụng, &#10;quản lý đất</Data></Cell> ");
                                    s.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s96'><Data ss:Type='String'>Mã&#10;đối tượng&#10;sử dụng, quản lý đất</Data></Cell> ");
                                    s.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s91'><Data ss:Type='String'>Hiện trạng</Data></Cell> ");
                                    s.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s91'><Data ss:Type='String'>Giấy tờ pháp lý</Data></Cell> ");
                                    s.WriteLine("    <Cell ss:MergeDown='2' ss:StyleID='s89'><Data ss:Type='String'>Ghi chú</Data></Cell> ");
                                    s.WriteLine("   </Row> ");
                                    s.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                                    s.WriteLine("    <Cell ss:Index='5' ss:MergeAcross='1' ss:StyleID='s98'><Data ss:Type='String'>sử dụng đất</Data></Cell> ");
                                    s.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s98'><Data ss:Type='String'>về QSDĐ</Data></Cell> ");
                                    s.WriteLine("   </Row> ");
                                    s.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='39'> ");
                                    s.WriteLine("    <Cell ss:Index='5' ss:StyleID='s62'><ss:Data ss:Type='String' ");
                                    s.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Color='#000000'>Diện tích&#10;(m</Font><Sup><Font ");
                                    s.WriteLine("        html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></ss:Data></Cell> ");
                                    s.WriteLine("    <Cell ss:StyleID='s62'><Data ss:Type='String'>Loại đất</Data></Cell> ");
                                    s.WriteLine("    <Cell ss:StyleID='s62'><ss:Data ss:Type='String' ");
                                    s.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><Font html:Color='#000000'>Diện tích&#10;(m</Font><Sup><Font ");
                                    s.WriteLine("        html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></ss:Data></Cell> ");
                                    s.WriteLine("    <Cell ss:StyleID='s62'><Data ss:Type='String'>Loại đất</Data></Cell> ");
                                    s.WriteLine("   </Row> ");
                                    s.WriteLine("   <Row > ");
                                    s.WriteLine("    <Cell ss:StyleID='s75'><Data ss:Type='String'>(1)</Data></Cell> ");
                                    s.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(2)</Data></Cell> ");
                                    s.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(3)</Data></Cell> ");
                                    s.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(4)</Data></Cell> ");
                                    s.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(5)</Data></Cell> ");
                                    s.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(6)</Data></Cell> ");
                                    s.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(7)</Data></Cell> ");
                                    s.WriteLine("    <Cell ss:StyleID='s76'><Data ss:Type='String'>(8)</Data></Cell> ");
                                    s.WriteLine("    <Cell ss:StyleID='s77'><Data ss:Type='String'>(9)</Data></Cell> ");
                                    s.WriteLine("   </Row> ");
                                }
                                

                                // The empty page writes w blank rows, the same body height as a
                                // filled page of up to w rows: 33 in landscape and 52 in portrait.
                                for (int h = 1; h <= w; h++)
                                {
                                    s.WriteLine("<Row >");
                                    s.WriteLine("    <Cell ss:StyleID='s63'><Data ss:Type='String'></Data></Cell>");
                                    s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                    s.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'></Data></Cell>");
                                    s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                    s.WriteLine("    <Cell ss:StyleID='s69'><Data ss:Type='Number'></Data></Cell>");
                                    s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                    s.WriteLine("    <Cell ss:StyleID='s69'><Data ss:Type='Number'></Data></Cell>");
                                    s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");

                                    s.WriteLine("    <Cell ss:StyleID='s68'><Data ss:Type='String'></Data></Cell>");
                                    s.WriteLine("   </Row>");
                                    y++;
                                }
                                // The empty page ends with the same closing row as a filled page.
                                s.WriteLine(" <Row ss:Height='19.5'>");
                                s.WriteLine("     <Cell ss:StyleID='s70'><Data ss:Type='String'></Data></Cell>");
                                s.WriteLine("     <Cell ss:StyleID='s71'/>");
                                s.WriteLine("     <Cell ss:StyleID='s72'><Data ss:Type='String'></Data></Cell>");
                                s.WriteLine("     <Cell ss:StyleID='s71'/>");
                                s.WriteLine("     <Cell ss:StyleID='s73'/>");
                                s.WriteLine("     <Cell ss:StyleID='s71'/>");
                                s.WriteLine("     <Cell ss:StyleID='s73'/>");
                                s.WriteLine("     <Cell ss:StyleID='s71'/>");
                                s.WriteLine("     <Cell ss:StyleID='s74'/>");
                                s.WriteLine("    </Row>");
                                y = 0;
                            }
                                }
                        // Passing an empty filter after each book lets the next book's filter
                        // start from the whole parcel table.
                        LandIndexTable.Loc_du_lieu("");
                        #region Viết đoạn kết xml
                        // The table ends here and the sheet's print settings follow. The
                        // orientation matches the column widths chosen at the start of the sheet.
                        s.WriteLine("</Table> ");
                        s.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
                        s.WriteLine("   <PageSetup> ");
                        if (!portraitLayout)
                        {
                            s.WriteLine("    <Layout x:Orientation='Landscape'/> ");
                        }
                        else
                        {
                            s.WriteLine("    <Layout x:Orientation='Portrait'/> ");
                        }
                        // Header, footer and page margins are given in inches.
                        s.WriteLine("    <Header x:Margin='0.2'/> ");
                        s.WriteLine("    <Footer x:Margin='0.2'/> ");
                        s.WriteLine("    <PageMargins x:Bottom='0.8' x:Left='1' x:Right='1' x:Top='0.8'/> ");
                        s.WriteLine("   </PageSetup> ");
                        s.WriteLine("   <Print> ");
                        s.WriteLine("    <ValidPrinterInfo/> ");
                        s.WriteLine("    <PaperSizeIndex>8</PaperSizeIndex> ");
                        s.WriteLine("    <HorizontalResolution>600</HorizontalResolution> ");
                        s.WriteLine("    <VerticalResolution>600</VerticalResolution> ");
                        s.WriteLine("   </Print> ");
                        s.WriteLine("   <Selected/> ");
                        // DoNotDisplayZeros makes a zero area appear as an empty cell on this
                        // sheet.
                        s.WriteLine("   <DoNotDisplayZeros/>");
                        // The pane settings only set where Excel places the selection when the
                        // sheet opens.
                        s.WriteLine("   <Panes> ");
                        s.WriteLine("    <Pane> ");
                        s.WriteLine("     <Number>3</Number> ");
                        s.WriteLine("     <ActiveRow>40</ActiveRow> ");
                        s.WriteLine("     <ActiveCol>2</ActiveCol> ");
                        s.WriteLine("    </Pane> ");
                        s.WriteLine("   </Panes> ");
                        s.WriteLine("   <ProtectObjects>False</ProtectObjects> ");
                        s.WriteLine("   <ProtectScenarios>False</ProtectScenarios> ");
                        s.WriteLine("  </WorksheetOptions> ");
                        // Each book's worksheet is closed before the loop moves to the next book
                        // number.
                        s.WriteLine(" </Worksheet> ");
                        #endregion
                    }
                }
                // The Workbook element is closed after all books. It is also written when no book
                // number was found, giving a workbook with styles and no sheets.
                s.WriteLine("  </Workbook> ");
                // Close flushes the buffered XML and releases the file. Until this line runs, the
                // file on disk may be incomplete.
                s.Close();
                // The bar is set back to 0 once the file is complete.
                progressBar.Value = 0;
            }
        }
    }
}
