/*
 * Builds a public-listing spreadsheet of land records whose DN and DuDieuKienCapGiay columns are
 * set, writing Excel XML Spreadsheet (SpreadsheetML) text line by line into a file under the
 * application folder. The single method picks the file name from two checkboxes and writes the
 * fixed workbook header and style table. It then writes a title block, queries the owner, parcel
 * and land-type tables, and streams one or two sheet rows per record. chkMau2 selects one of two
 * column layouts and page sizes, chkHoGiaDinh households or organizations, and chkNguonGoc how
 * origin text is split. Page headers and closing rows come from counting records per printed page,
 * and the progress bar steps once per record.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public partial class frmDanhSachCongKhaiDDKCG : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads form controls and fields of this partial class (textConverter, processData,
        /// districtTitle, communeName, formattedAddress, progressBar, progressCounter) and
        /// overwrites the shared fields sqlText and resultTable, so code reading them afterwards
        /// sees this report's query and result table. The folder
        /// Application.StartupPath\&lt;strMaXa&gt; must already exist: StreamWriter creates the
        /// file or overwrites one of the same name, and throws if the folder is missing. The method
        /// returns nothing; completion is signalled only by the message box at its end.
        /// </summary>
        private void createFileExcelPhu()
        {
            // Number of result rows. It stays 0 when the query yields no table, and it is compared
            // with iSTT to find the last record, so the final, partly filled page still gets its
            // closing rows.
            int nTo = 0;
            string strPath = "";
            // The file name suffix follows chkMau3 (2 when checked, 3 otherwise) and the name stem
            // follows chkHoGiaDinh, giving four possible names, each prefixed with the commune
            // code and placed in a folder of the same name. Example: strMaXa "123", households,
            // chkMau3 checked gives <startup>\123\123DSDuDieuKien2.xls. The column layout further
            // down is read from chkMau2, so the file name and the layout come from separate
            // controls.
            if (chkMau3.Checked)
            {
                if (chkHoGiaDinh.Checked)
                    strPath = Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + "DSDuDieuKien2.xls";
                else
                    strPath = Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + "ToChucDuDieuKien2.xls";
            }
            else
            {
                if (chkHoGiaDinh.Checked)
                    strPath = Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + "DSDuDieuKien3.xls";
                else
                    strPath = Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + "ToChucDuDieuKien3.xls";
            }
            // Every later WriteLine goes through this writer in document order. The file is
            // well-formed XML only after the closing Workbook tag is written and Close() flushes
            // it. The writer's default UTF-8 encoding agrees with the XML declaration, which names
            // no encoding, so the Vietnamese text in the cells is read back as UTF-8.
            System.IO.StreamWriter file = new System.IO.StreamWriter(strPath);
            file.WriteLine("<?xml version='1.0'?> ");
            // This processing instruction lets Excel recognise the .xls-named text file as
            // SpreadsheetML rather than a binary workbook.
            file.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");

            // The default namespace is the spreadsheet one, so unprefixed elements such as Row,
            // Cell and Data belong to it. The ss, x, o and html prefixes declared here are the
            // ones used by every attribute and rich-text fragment below.
            file.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
            file.WriteLine("  xmlns:o='urn:schemas-microsoft-com:office:office'");
            file.WriteLine("  xmlns:x='urn:schemas-microsoft-com:office:excel'");
            file.WriteLine("  xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
            file.WriteLine("  xmlns:html='http://www.w3.org/TR/REC-html40'> ");
            // Fixed document metadata written verbatim. None of it depends on the query or on the
            // form state.
            file.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
            file.WriteLine(" <Author>Nguyen An</Author> ");
            file.WriteLine(" <LastAuthor>Tran Binh</LastAuthor> ");
            file.WriteLine(" <LastPrinted>2012-04-10T07:33:38Z</LastPrinted> ");
            file.WriteLine(" <Created>2006-09-16T00:32:45Z</Created> ");
            file.WriteLine(" <LastSaved>2012-04-10T07:34:39Z</LastSaved> ");
            file.WriteLine(" <Company>Example Organization</Company> ");
            file.WriteLine(" <Version>12.00</Version> ");
            file.WriteLine(" </DocumentProperties>");
            // Window size and position are what Excel restores when the file is opened.
            // ProtectStructure True sets the workbook-structure protection flag, and
            // ProtectWindows False leaves the window layout unprotected.
            file.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
            file.WriteLine(" <WindowHeight>8850</WindowHeight> ");
            file.WriteLine(" <WindowWidth>11355</WindowWidth> ");
            file.WriteLine(" <WindowTopX>480</WindowTopX> ");
            file.WriteLine(" <WindowTopY>60</WindowTopY> ");
            file.WriteLine(" <ProtectStructure>True</ProtectStructure> ");
            file.WriteLine(" <ProtectWindows>False</ProtectWindows> ");
            file.WriteLine(" </ExcelWorkbook> ");

            // Style table. Cells and rows later in this method refer to styles only by ss:ID, so
            // each ID used below must stay defined here, and renaming or removing a style means
            // updating every cell that names it. The Default style gives any cell without its own
            // format the Fixed number format.
            file.WriteLine(" <Styles>");
            file.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
            file.WriteLine(" <NumberFormat ss:Format='Fixed'/>");
            file.WriteLine(" </Style>");
            // The m-prefixed styles are bold 11pt Times New Roman, centred both ways and boxed on
            // all four sides; in two of them the bottom border carries no colour. m38044196 and
            // m38044096 are used by the header cells that merge down over both header rows.
            file.WriteLine(" <Style ss:ID='m38044096'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='m38044196'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='m38043912'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='m38043932'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='m38043952'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            // m24576100 repeats the same boxed bold centred formatting under another ID.
            file.WriteLine(" <Style ss:ID='m24576100'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            // s62 holds the top-left title cell: left-aligned, wrapping 13pt text, with cell
            // protection turned off for cells using it.
            file.WriteLine(" <Style ss:ID='s62'>");
            file.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/>");
            file.WriteLine(" <Borders/>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'/>");
            file.WriteLine(" <Protection ss:Protected='0'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s65'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            file.WriteLine(" <Borders/>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            // s66 and s71 are unboxed 14pt styles used only for the filler cells that extend the
            // first title rows to column 14.
            file.WriteLine(" <Style ss:ID='s66'>");
            file.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
            file.WriteLine(" <Borders/>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14'/>");
            file.WriteLine(" </Style>");
            // s67, s72 and s74 are borderless title styles; s72 and s74 fill cells on the
            // document-number row.
            file.WriteLine(" <Style ss:ID='s67'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/>");
            file.WriteLine(" <Borders/>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'/>");
            file.WriteLine(" </Style>");
            // s69 is bold underlined 11pt centred, used for the second line of the right-hand
            // title.
            file.WriteLine(" <Style ss:ID='s69'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            file.WriteLine(" <Borders/>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1' ss:Underline='Single'/>");
            file.WriteLine(" </Style>");
            // s71 has no Borders element, unlike its neighbours, so its cells keep no border of
            // their own.
            file.WriteLine(" <Style ss:ID='s71'>");
            file.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s72'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/>");
            file.WriteLine(" <Borders/>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1' ss:Underline='Single'/>");
            file.WriteLine(" </Style>");
            // s75 is the left-aligned 11pt style of the document-number line. s77 and s78 are
            // plain alignment and bold variants.
            file.WriteLine(" <Style ss:ID='s74'>");
            file.WriteLine(" <Alignment ss:Vertical='Bottom' ss:WrapText='1'/>");
            file.WriteLine(" <Borders/>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s75'>");
            file.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
            file.WriteLine(" <Borders/>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s77'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s78'>");
            file.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            // s81 sets only an Arial font and is applied as a row-level style to spacer and
            // page-number rows, so cells in those rows without their own style inherit it.
            file.WriteLine(" <Style ss:ID='s81'>");
            file.WriteLine(" <Font ss:FontName='Arial'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s83'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            // s85 is centred 11pt with no borders and is used for the blank spacer row at the top
            // of each page.
            file.WriteLine(" <Style ss:ID='s85'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders/>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
            file.WriteLine(" </Style>");
            // s87 right-aligns the per-page page-number text and draws a solid bottom border under
            // it, closing off the area above the column header.
            file.WriteLine(" <Style ss:ID='s87'>");
            file.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Top'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
            file.WriteLine(" </Style>");

            // Detail-row styles from here share a dotted bottom border with solid left and right
            // borders, so consecutive records read as a ruled list inside a box. s95 is
            // left-aligned 10pt and is used for the address column.
            file.WriteLine(" <Style ss:ID='s95'>");
            file.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='10'/>");
            file.WriteLine(" <NumberFormat/>");
            file.WriteLine(" </Style>");
            // s107 to s109 are boxed bold styles. The 0.0 number format shows one decimal place,
            // and s109 is the variant without a right border.
            file.WriteLine(" <Style ss:ID='s107'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" <NumberFormat/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s108'>");
            file.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" <NumberFormat ss:Format='0.0'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s109'>");
            file.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" <NumberFormat ss:Format='0.0'/>");
            file.WriteLine(" </Style>");

            // s139 is bold underlined 13pt, left-aligned and wrapping; it holds the communeName
            // title cell.
            file.WriteLine(" <Style ss:ID='s139'>");
            file.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/>");
            file.WriteLine(" <Borders/>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1' ss:Underline='Single'/>");
            file.WriteLine(" </Style>");
            // s145 is plain centred 11pt and is used for the location line under the title. s146
            // is the italic variant.
            file.WriteLine(" <Style ss:ID='s145'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s146'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Italic='1'/>");
            file.WriteLine(" </Style>");

            // s153 is centred 10pt in the dotted detail box. It holds the serial number, the
            // certificate numbers and, in the two-row layout, the sheet, parcel and origin cells.
            file.WriteLine(" <Style ss:ID='s153'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='10'/>");
            file.WriteLine(" <NumberFormat/>");
            file.WriteLine(" </Style>");
            // s154 is the left-aligned 11pt detail style used for the name and birth-year columns.
            file.WriteLine(" <Style ss:ID='s154'>");
            file.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
            file.WriteLine(" <NumberFormat/>");
            file.WriteLine(" </Style>");
            // s165 uses number format 0, so whole numbers show with no decimals. It holds the
            // map-sheet number in the chkMau2 layout.
            file.WriteLine(" <Style ss:ID='s165'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
            file.WriteLine(" <NumberFormat ss:Format='0'/>");
            file.WriteLine(" </Style>");
            // s166 right-aligns the parcel number in the chkMau2 layout. s167 right-aligns the
            // area columns with one decimal place.
            file.WriteLine(" <Style ss:ID='s166'>");
            file.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
            file.WriteLine(" <NumberFormat/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s167'>");
            file.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
            file.WriteLine(" <NumberFormat ss:Format='0.0'/>");
            file.WriteLine(" </Style>");
            // s168 is the centred 10pt one-decimal detail style, used for the purpose, start-time
            // and second-line filler cells.
            file.WriteLine(" <Style ss:ID='s168'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='10'/>");
            file.WriteLine(" <NumberFormat ss:Format='0.0'/>");
            file.WriteLine(" </Style>");
            // s175 to s177 have only a top border. The closing row of each page uses them so that
            // one solid line shuts the dotted detail box, and s177 keeps the one-decimal format
            // under the two area columns.
            file.WriteLine(" <Style ss:ID='s175'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s176'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" <NumberFormat/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s177'>");
            file.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" <NumberFormat ss:Format='0.0'/>");
            file.WriteLine(" </Style>");
            // s178 duplicates s87: right/top aligned with a solid bottom border.
            file.WriteLine(" <Style ss:ID='s178'>");
            file.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Top'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
            file.WriteLine(" </Style>");
            // s179 to s188 build the two-row column header. Upper-row styles (s179, s181 to s183)
            // have a top border but no bottom one, and lower-row styles (s184, s186) have a bottom
            // border but no top one, so each pair of stacked captions reads as one boxed cell.
            file.WriteLine(" <Style ss:ID='s179'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s181'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s182'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s183'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s184'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s186'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            // s187 and s188 are boxed on all sides because they are used by header cells that
            // merge down over both header rows; s187 also wraps its text.
            file.WriteLine(" <Style ss:ID='s187'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
            file.WriteLine(" <NumberFormat/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" <Style ss:ID='s188'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            file.WriteLine(" <Borders>");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
            file.WriteLine(" ss:Color='#000000'/>");
            file.WriteLine(" </Borders>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            // s189 is the 14pt bold centred style for the main list title row.
            file.WriteLine(" <Style ss:ID='s189'>");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/>");
            file.WriteLine(" </Style>");
            file.WriteLine(" </Styles>");
            // The subtitle starts with the first wording. radioReissue and then radioChange
            // replace it, so if both were checked the radioChange text would be used because it is
            // tested last.
            string strTenBaoCao = "Các trường hợp đủ điều kiện cấp Giấy chứng nhận quyền sử dụng đất,";
            if (radioReissue.Checked)
                strTenBaoCao = "Các trường hợp đủ điều kiện cấp lại, cấp đổi Giấy chứng nhận quyền sử dụng đất,";
            if (radioChange.Checked)
                strTenBaoCao = "Các trường hợp đủ điều kiện đăng ký biến động về Giấy chứng nhận quyền sử dụng đất,";
            // The worksheet name is the same for households and organizations and for both
            // layouts.
            file.WriteLine(" <Worksheet ss:Name='DSDuDKCapGiay'>");
            // ExpandedColumnCount 14 matches the widest row written, the document-number row (four
            // merged columns plus ten styled cells). ExpandedRowCount is a fixed upper bound that
            // the rows actually written must stay within.
            file.WriteLine(" <Table ss:ExpandedColumnCount='14' ss:ExpandedRowCount='9999999' x:FullColumns='1'");
            file.WriteLine("  x:FullRows='1' ss:DefaultRowHeight='15'>");
            // chkMau2 layout, eleven columns: ss:Span='1' makes the 32-wide definition cover
            // columns 7 and 8, and ss:Index='9' resumes explicitly at column 9. Columns 5 and 6
            // hold the two certificate numbers, 7 and 8 the sheet and parcel, and 9 and 10 the two
            // areas.
            if (chkMau2.Checked)
            {
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='27.75'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='99'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='29.25'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='258.75'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.5'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='41.25'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='32' ss:Span='1'/>");
                file.WriteLine(" <Column ss:Index='9' ss:AutoFitWidth='0' ss:Width='50.5'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='31.25'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.5'/>");
            }
            else
            {
                // Other layout, also eleven columns but with a narrower address column. Columns 5
                // to 9 hold sheet, parcel, area, residential area and purpose, and the last two
                // widths hold ThoiDiemSuDungDat and the origin text.
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='27.75'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='99'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='29.25'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='165.75'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='33'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='31'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.25'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='32.25'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.75'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='61.5'/>");
                file.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='120.25'/>");
            }
            // Title block, written once per file before any record. In the first two rows
            // MergeAcross 3 covers columns 1 to 4 and MergeAcross 6 covers 5 to 11, so the left
            // and right titles meet after the address column; the three trailing cells take
            // columns 12 to 14.
            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.25'>");
            // districtTitle is passed through textConverter.replaceFont and then upper-cased
            // before it goes into the cell text.
            file.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s62'><Data ss:Type='String'>ỦY BAN NHÂN DÂN " + textConverter.replaceFont(districtTitle).ToUpper() + "</Data></Cell>");
            file.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s65'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>");
            file.WriteLine(" <Cell ss:StyleID='s66'/>");
            file.WriteLine(" <Cell ss:StyleID='s66'/>");
            file.WriteLine(" <Cell ss:StyleID='s66'/>");
            file.WriteLine(" </Row>");
            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.25'>");
            // communeName is upper-cased without replaceFont, and the spaces around it are written
            // into the cell text itself.
            file.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s139'><Data ss:Type='String'>                " + communeName.ToUpper() + "              </Data></Cell>");
            file.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s69'><Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>");
            file.WriteLine(" <Cell ss:StyleID='s71'/>");
            file.WriteLine(" <Cell ss:StyleID='s71'/>");
            file.WriteLine(" <Cell ss:StyleID='s71'/>");
            file.WriteLine(" </Row>");
            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.25'>");
            // The document-number line is fixed text. The ten styled cells after the four merged
            // columns extend this row to column 14, the widest in the sheet.
            file.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s75'><Data ss:Type='String'>                   Số:              /DSTB-</Data></Cell>");
            file.WriteLine(" <Cell ss:StyleID='s72'/>");
            file.WriteLine(" <Cell ss:StyleID='s72'/>");
            file.WriteLine(" <Cell ss:StyleID='s74'/>");
            file.WriteLine(" <Cell ss:StyleID='s69'/>");
            file.WriteLine(" <Cell ss:StyleID='s69'/>");
            file.WriteLine(" <Cell ss:StyleID='s69'/>");
            file.WriteLine(" <Cell ss:StyleID='s69'/>");
            file.WriteLine(" <Cell ss:StyleID='s71'/>");
            file.WriteLine(" <Cell ss:StyleID='s71'/>");
            file.WriteLine(" <Cell ss:StyleID='s71'/>");
            file.WriteLine(" </Row>");
            // Rows four to seven each span MergeAcross 10, the full eleven data columns. They
            // carry the main title, the subtitle chosen in strTenBaoCao, its fixed second line,
            // and the location line built from formattedAddress.
            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
            file.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s189'><Data ss:Type='String'>DANH SÁCH CÔNG KHAI</Data></Cell>");
            file.WriteLine(" </Row>");
            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
            file.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s83'><Data ss:Type='String'>" + strTenBaoCao + "</Data></Cell>");
            file.WriteLine(" </Row>");
            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='17.75'>");
            file.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s83'><Data ss:Type='String'>quyền sở hữu nhà ở và tài sản khác gắn liền với đất</Data></Cell>");
            file.WriteLine(" </Row>");
            // The row-level StyleID s81 applies to cells in this row that have no style of their
            // own. The merged cell overrides it with s145.
            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='17.0875' ss:StyleID='s81'>");
            file.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s145'><Data ss:Type='String'>Tại " + textConverter.replaceFont(formattedAddress) + "</Data></Cell>");
            file.WriteLine(" </Row>");

            // The query joins owners (a), parcels (b) and land types (c) through WHERE-clause
            // equalities. It builds HoTen with & and two spaces between Ho_CSD and Ten_CSD.
            // Abs(...)=1 passes both 1 and -1, so a flag stored as -1 for true is selected as well
            // as one stored as 1.
            sqlText = @"SELECT a.Ma_CSD, b.ThuTuDSDDKCG, b.TrangDDKCG, a.TENTC, Ho_CSD & ""  "" & Ten_CSD AS HoTen, a.Ma_DTSD, NAM_SINH, b.Dia_danh, a.Dia_danhO, a.Dia_Chi, ";
            sqlText += " b.SH_BD, b.Dien_Tich, b.DienTichTho, b.Ma_Thua, c.MDSuDung, b.NguonGoc, b.NguonGocTat, b.ThoiDiemSuDungDat, a.Ma_Xa ";
            sqlText += @" ,SoNha,SoPhatHanhGCN, SoGCN, LoaiDon ";
            sqlText += "  FROM CHUSD AS a, ThuaDat AS b, LoaiDat AS c ";
            sqlText += @" WHERE a.Ma_CSD=b.Ma_CSD AND b.MA_MDSD=c.MDSuDung AND Abs(DN)=1 AND Abs([DuDieuKienCapGiay])=1 ";
            // Households are owners whose Ma_DTSD is '1', and every other code counts as an
            // organization. The same checkbox chooses the file name stem and the header captions,
            // so the three stay consistent.
            if (chkHoGiaDinh.Checked)
            {
                sqlText += " and a.Ma_DTSD = '1' ";
            }
            else
            {
                sqlText += " and a.Ma_DTSD <> '1' ";
            }
            // When a single type is selected, the text from GetSelectedType is appended right
            // after the '=' for LoaiDon, so it must already be a valid SQL operand for that
            // comparison.
            if (!allTypesRadio.Checked)
            {
                sqlText = sqlText + " and LoaiDon =  " + GetSelectedType();
            }
            // Rows are ordered by the codeten columns, then owner surname, parcel place name and
            // owner id. kocomua below compares each row's Ma_CSD with the previous row's, so
            // parcels count as one owner's run only when this order puts them next to each other.
            sqlText += " order by codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8 , codeten89, Ho_CSD, b.Dia_danh, a.Ma_CSD ";
            // ConnectDB runs the query, and the result is read back from processData.oDataSet;
            // only its first table is used.
            processData.ConnectDB(sqlText);

            // With no table, or a table with no rows, the loop does nothing. The closing tags are
            // still written, so the file opens with only the title block and no column header or
            // page number.
            if (processData.oDataSet.Tables.Count > 0)
            {
                resultTable = processData.oDataSet.Tables[0];
                nTo = resultTable.Rows.Count;
                string diachi0 = "", diachi = "";
                string nguongoc = "", chitiet = "";
                // Page sizes counted in records. hngioihan is for the first page, which also
                // carries the title block, and hndong is for every later page. chkMau2 allows 16
                // and then 24 one-row records; the other layout allows 12 and then 16 records,
                // each taking two sheet rows.
                int hndong = 24;
                int hngioihan = 16;
                if (!chkMau2.Checked)
                {
                    hndong = 16;
                    hngioihan = 12;
                }
                // ndong is the 1-based record position on the current page and ntrang the page
                // number printed in its header. codeten holds the previous record's trimmed owner
                // id ("" before the first record), and iSTT the 0-based index of the current
                // record in resultTable.
                int ndong = 1;
                int ntrang = 1;
                string codeten = "";
                bool kocomua = true;
                int iSTT = 0;
                foreach (DataRow row in resultTable.Rows)
                {
                    // A page header goes before the first record of each page: a blank spacer row,
                    // the page-number row across all eleven columns, and a two-row column header.
                    // After a page fills, ndong is set to 0 and then incremented to 1, which
                    // brings the next record back here.
                    if (ndong == 1)
                    {
                        if (chkMau2.Checked)
                        {
                            // The spacer row is 15.1875 high here and 16.1875 in the other layout;
                            // the page-number row is the same in both.
                            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.1875' ss:StyleID='s81'>");
                            file.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s85'/>");
                            file.WriteLine(" </Row>");
                            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.25' ss:StyleID='s81'>");
                            file.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s87'><Data ss:Type='String'>Trang số: " + ntrang + "</Data></Cell>");
                            file.WriteLine(" </Row>");
                            // Upper header row of the chkMau2 layout. Cells 2 (name) and 4
                            // (address) use MergeDown='1' to span both header rows, and the
                            // captions in columns 2 to 4 switch between household and organization
                            // wording with chkHoGiaDinh.
                            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                            file.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Số</Data></Cell>");
                            if (chkHoGiaDinh.Checked)
                            {
                                file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044196'><Data ss:Type='String'>Họ và tên</Data></Cell>");
                            }
                            else
                            {
                                file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044196'><Data ss:Type='String'>Tên tổ chức</Data></Cell>");
                            }
                            if (chkHoGiaDinh.Checked)
                            {
                                file.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>Năm</Data></Cell>");
                            }
                            else
                            {
                                file.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>GP</Data></Cell>");
                            }
                            if (chkHoGiaDinh.Checked)
                            {
                                file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044096'><Data ss:Type='String'>Địa chỉ thường trú</Data></Cell>");
                            }
                            else
                            {
                                file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044096'><Data ss:Type='String'>Địa chỉ trụ sở</Data></Cell>");
                            }
                            file.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>Số</Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Số </Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s182'><Data ss:Type='String'>Tờ</Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s182'><Data ss:Type='String'>Thửa</Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Diện tích</Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Đất ở </Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s183'><Data ss:Type='String'>Mục đích</Data></Cell>");
                            file.WriteLine(" </Row>");
                            // Lower header row. The cells merged down from the row above still
                            // occupy columns 2 and 4, so ss:Index='3' and ss:Index='5' make the
                            // next cells skip them; without these indices the captions would shift
                            // one column left and no longer sit under their upper halves.
                            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                            file.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>TT</Data></Cell>");
                            if (chkHoGiaDinh.Checked)
                            {
                                file.WriteLine(" <Cell ss:Index='3' ss:StyleID='s186'><Data ss:Type='String'>sinh</Data></Cell>");
                            }
                            else
                            {
                                file.WriteLine(" <Cell ss:Index='3' ss:StyleID='s186'><Data ss:Type='String'>ĐKKD</Data></Cell>");
                            }
                            file.WriteLine(" <Cell ss:Index='5' ss:StyleID='s186'><Data ss:Type='String'>GCN</Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>vào sổ</Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s186'><Data ss:Type='String'>bản đồ</Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s186'><Data ss:Type='String'>số</Data></Cell>");
                            // ss:Data in the HTML namespace holds rich text: the B and Sup tags
                            // give a bold square-metre unit with a superscript 2. The start tag
                            // spans two WriteLine calls, and XML allows the line break inside it.
                            file.WriteLine(" <Cell ss:StyleID='s184'><ss:Data ss:Type='String'");
                            file.WriteLine("   xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s184'><ss:Data ss:Type='String'");
                            file.WriteLine("   xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>sử dụng</Data></Cell>");
                            file.WriteLine(" </Row>");

                        }
                        else
                        {
                            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='16.1875' ss:StyleID='s81'>");
                            file.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s85'/>");
                            file.WriteLine(" </Row>");
                            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.25' ss:StyleID='s81'>");
                            file.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s87'><Data ss:Type='String'>Trang số: " + ntrang + "</Data></Cell>");
                            file.WriteLine(" </Row>");
                            // Upper header row of the other layout. Columns 5 to 9 carry the
                            // sheet, parcel, area, residential area and purpose captions. Columns
                            // 10 and 11 merge down over both header rows with the fully boxed s187
                            // and s188.
                            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.75'>");
                            file.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Số</Data></Cell>");
                            if (chkHoGiaDinh.Checked)
                            {
                                file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044196'><Data ss:Type='String'>Họ và tên</Data></Cell>");
                            }
                            else
                            {
                                file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044196'><Data ss:Type='String'>Tên tổ chức</Data></Cell>");
                            }
                            if (chkHoGiaDinh.Checked)
                            {
                                file.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>Năm</Data></Cell>");
                            }
                            else
                            {
                                file.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>GP</Data></Cell>");
                            }
                            if (chkHoGiaDinh.Checked)
                            {
                                file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044096'><Data ss:Type='String'>Địa chỉ thường trú</Data></Cell>");
                            }
                            else
                            {
                                file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044096'><Data ss:Type='String'>Địa chỉ trụ sở</Data></Cell>");
                            }
                            file.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>Tờ</Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Thửa </Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s182'><Data ss:Type='String'>Diện tích</Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s182'><Data ss:Type='String'>Đất ở </Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Mục đích</Data></Cell>");
                            file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s187'><Data ss:Type='String'>Thời điểm bắt đầu sử dụng đất</Data></Cell>");
                            file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s188'><Data ss:Type='String'>Nguồn gốc sử dụng đất</Data></Cell>");
                            file.WriteLine(" </Row>");
                            // Lower header row of the other layout. Index 3 and 5 skip the merged
                            // name and address cells, and the row ends at column 9 because the
                            // MergeDown cells above still cover columns 10 and 11.
                            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.75'>");
                            file.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>TT</Data></Cell>");
                            if (chkHoGiaDinh.Checked)
                            {
                                file.WriteLine(" <Cell ss:Index='3' ss:StyleID='s186'><Data ss:Type='String'>sinh</Data></Cell>");
                            }
                            else
                            {
                                file.WriteLine(" <Cell ss:Index='3' ss:StyleID='s186'><Data ss:Type='String'>ĐKKD</Data></Cell>");
                            }
                            file.WriteLine(" <Cell ss:Index='5' ss:StyleID='s186'><Data ss:Type='String'>bản đồ</Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>số</Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s186'><ss:Data ss:Type='String'");
                            file.WriteLine("   xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s186'><ss:Data ss:Type='String'");
                            file.WriteLine("   xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                            file.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>sử dụng</Data></Cell>");
                            file.WriteLine(" </Row>");

                        }
                    }
                    // doan mo ta vi tri, loai dat ,...
                    diachi0 = "";
                    // Each record's address is built into diachi (the first line) and diachi0 (the
                    // overflow line, used only by the two-row layout). diachi0 is cleared first so
                    // a previous record's overflow never carries over, and Dia_danhO is the
                    // starting text in both branches.
                    diachi = Convert.ToString(row["Dia_danhO"]).Trim();
                    // When the trimmed place name equals one of these four literal spellings,
                    // which differ only in letter case, the address is taken from Dia_Chi instead
                    // and may be split across two lines.
                    if ((diachi == "x©m canh") || (diachi == "X©m canh") || (diachi == "X©m Canh") || (diachi == "x©m Canh"))
                    {
                        diachi = textConverter.replaceFont(Convert.ToString(row["Dia_Chi"]));
                        char[] sep = { ' ' };
                        string[] arrWords = new String[0];
                        // Splitting on single spaces keeps empty entries, so doubled spaces in
                        // Dia_Chi count as words in the checks below. Addresses of eight or fewer
                        // entries stay whole in diachi with an empty overflow.
                        arrWords = diachi.Split(sep);
                        if (arrWords.Length > 8)
                        {
                            // The first seven words form the first line. Depending on its length,
                            // the line then ends at seven, eight or nine words, or drops back to
                            // six, and the remaining words go to diachi0.
                            diachi = arrWords[0].ToString().Trim() + " " + arrWords[1].ToString().Trim() + " " + arrWords[2].ToString().Trim();
                            diachi = diachi + " " + arrWords[3].ToString().Trim() + " " + arrWords[4].ToString().Trim();
                            diachi = diachi + " " + arrWords[5].ToString().Trim() + " " + arrWords[6].ToString().Trim();
                            // Below 33 characters the eighth word is added. If the line is still
                            // below 33 and there are at least ten words, the ninth is added too
                            // and words ten onward overflow. Example: ten 3-letter words give 27
                            // characters for seven words, 31 with the eighth and 35 with the
                            // ninth, so diachi0 holds only the tenth word.
                            if (diachi.Length < 33)
                            {
                                diachi = diachi + " " + arrWords[7].ToString().Trim();
                                if (diachi.Length < 33)
                                {
                                    if (arrWords.Length > 9)
                                    {
                                        diachi = diachi + " " + arrWords[8].ToString().Trim();
                                        for (int k = 9; k < arrWords.Length; k++)
                                        {
                                            diachi0 = diachi0 + " " + arrWords[k].ToString().Trim();
                                        }
                                    }
                                    else
                                    {
                                        // With exactly nine words, the ninth is not appended; it
                                        // becomes the whole overflow line.
                                        for (int k = 8; k < arrWords.Length; k++)
                                        {
                                            diachi0 = diachi0 + " " + arrWords[k].ToString().Trim();
                                        }
                                    }
                                }
                                else
                                {
                                    // Eight words already reach 33 characters, so every word from
                                    // the ninth onward overflows.
                                    for (int k = 8; k < arrWords.Length; k++)
                                    {
                                        diachi0 = diachi0 + " " + arrWords[k].ToString().Trim();
                                    }
                                }
                            }
                            else
                            {
                                // Seven words already reach 33 characters or more. Above 40 the
                                // line is rebuilt from six words and the rest overflow; from 33 to
                                // 40 the seven words stay. Example: ten 4-letter words give 34
                                // characters, so words eight to ten go to diachi0, while seven
                                // 6-letter words give 48 and drop back to six.
                                if (diachi.Length > 40)
                                {
                                    diachi = arrWords[0].ToString().Trim() + " " + arrWords[1].ToString().Trim() + " " + arrWords[2].ToString().Trim();
                                    diachi = diachi + " " + arrWords[3].ToString().Trim() + " " + arrWords[4].ToString().Trim();
                                    diachi = diachi + " " + arrWords[5].ToString().Trim();
                                    for (int k = 6; k < arrWords.Length; k++)
                                    {
                                        diachi0 = diachi0 + " " + arrWords[k].ToString().Trim();
                                    }
                                }
                                else
                                {
                                    for (int k = 7; k < arrWords.Length; k++)
                                    {
                                        diachi0 = diachi0 + " " + arrWords[k].ToString().Trim();
                                    }
                                }
                            }
                            // Each overflow word was added with a leading space, so one Trim here
                            // removes the extra space at the start.
                            diachi0 = diachi0.Trim();
                        }
                    }
                    else
                    {
                        // For other place names, a non-empty SoNha is put in front with a space.
                        // The chkMau2 layout has no overflow line, so it appends ", " and
                        // formattedAddress to make a complete address; the other layout shows only
                        // house number and place name. replaceFont is applied to the combined text
                        // after joining.
                        if (Convert.ToString(row["SoNha"]).Trim() != "")
                        {
                            if (chkMau2.Checked)
                            {
                                diachi = textConverter.replaceFont(Convert.ToString(row["SoNha"]).Trim() + " " + diachi + ", " + formattedAddress);
                            }
                            else
                            {
                                diachi = textConverter.replaceFont(Convert.ToString(row["SoNha"]).Trim() + " " + diachi);
                            }
                        }
                        else
                        {
                            if (chkMau2.Checked)
                            {
                                diachi = textConverter.replaceFont(diachi + ", " + formattedAddress);
                            }
                            else
                            {
                                diachi = textConverter.replaceFont(diachi);
                            }
                        }
                    }
                    // chitiet is reset for each record, but nguongoc is reassigned only when
                    // chkNguonGoc is checked, which is also the only case in which it is written.
                    chitiet = "";
                    if (chkNguonGoc.Checked)
                    {
                        // Origin text is split like the address. More than five space-separated
                        // entries put the first five in nguongoc for the first row and the rest in
                        // chitiet for the second; five or fewer stay whole in nguongoc with
                        // chitiet empty. Example: seven words give words one to five, then words
                        // six and seven.
                        nguongoc = textConverter.replaceFont(Convert.ToString(row["NguonGoc"]));
                        char[] sep = { ' ' };
                        string[] arrWords = new String[0];
                        arrWords = nguongoc.Split(sep);
                        if (arrWords.Length > 5)
                        {
                            nguongoc = arrWords[0].ToString().Trim() + " " + arrWords[1].ToString().Trim() + " " + arrWords[2].ToString().Trim();
                            nguongoc = nguongoc + " " + arrWords[3].ToString().Trim() + " " + arrWords[4].ToString().Trim();
                            for (int k = 5; k < arrWords.Length; k++)
                            {
                                chitiet = chitiet + " " + arrWords[k].ToString().Trim();
                            }
                            chitiet = chitiet.Trim();

                        }
                    }
                    // kocomua is true for the first parcel of an owner's run and false for each
                    // later parcel with the same trimmed Ma_CSD. Because codeten starts as "", the
                    // first record counts as new unless its id is blank. Only the two-row layout
                    // uses it, so the overflow address is printed once per owner.
                    if (codeten != Convert.ToString(row["Ma_CSD"]).Trim())
                    {
                        kocomua = true;
                    }
                    else
                    {
                        kocomua = false;
                    }
                    //Detail
                    if (chkMau2.Checked)
                    {
                        // chkMau2 detail row: exactly eleven cells in column order. The serial
                        // number iSTT + 1 counts over the whole result, not per page or per owner.
                        file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.1575'>");
                        file.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='Number'>" + (iSTT + 1) + "</Data></Cell>");
                        // Name and address pass through SecurityElement.Escape, which turns &, <,
                        // >, quotes and apostrophes into XML entities so they cannot end the Data
                        // element early.
                        file.WriteLine(" <Cell ss:StyleID='s154'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(textConverter.replaceFont(row["HoTen"].ToString())) + "</Data></Cell>");
                        // The column is read as Nam_Sinh while the query selects NAM_SINH.
                        // DataTable name lookup ignores case when the name is unique, so both
                        // refer to the same column.
                        file.WriteLine(" <Cell ss:StyleID='s154'><Data ss:Type='String'>" + Convert.ToString(row["Nam_Sinh"]) + "</Data></Cell>");
                        file.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(diachi) + "</Data></Cell>");
                        // The certificate issue number is shown only when its text is neither
                        // empty (DBNull becomes "" through Convert.ToString) nor exactly "0".
                        // Otherwise the cell is written empty but styled, so its borders remain.
                        if ((Convert.ToString(row["SoPhatHanhGCN"]) != "") && (Convert.ToString(row["SoPhatHanhGCN"]) != "0"))
                        {
                            file.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'>" + textConverter.replaceFont(row["SoPhatHanhGCN"].ToString()) + "</Data></Cell>");
                        }
                        else
                        {
                            file.WriteLine(" <Cell ss:StyleID='s153'></Cell>");
                        }
                        // SoGCN prints as CH followed by at least five digits: "123" becomes
                        // CH00123, and a value Int32.TryParse rejects leaves SSoGCN at 0 and
                        // prints CH00000. Longer numbers are padded, not cut, so 1234567 prints
                        // CH1234567.
                        if ((Convert.ToString(row["SoGCN"]) != "") && (Convert.ToString(row["SoGCN"]) != "0"))
                        {
                            int SSoGCN;
                            Int32.TryParse(Convert.ToString(row["SoGCN"]), out SSoGCN);
                            file.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'>CH" + string.Format("{0:00000}", SSoGCN) + "</Data></Cell>");
                        }
                        else
                        {
                            file.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'></Data></Cell>");
                        }
                        // Sheet and parcel numbers are written as Number cells straight from the
                        // row's text, so these columns must hold plain numeric text for the cell
                        // to be valid SpreadsheetML.
                        file.WriteLine(" <Cell ss:StyleID='s165'><Data ss:Type='Number'>" + row["SH_BD"].ToString() + "</Data></Cell>");
                        file.WriteLine(" <Cell ss:StyleID='s166'><Data ss:Type='Number'>" + row["Ma_Thua"].ToString() + "</Data></Cell>");
                        // Area is formatted with the invariant culture, so the decimal separator
                        // is always '.', as SpreadsheetML Number cells require whatever the
                        // machine's regional settings. s167 then shows one decimal, for example
                        // 152.36 as 152.4.
                        file.WriteLine(" <Cell ss:StyleID='s167'><Data ss:Type='Number'>" + Convert.ToString(row["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                        // Residential area becomes an empty styled cell when its text is empty or
                        // exactly "0", so parcels without a residential part show a blank instead
                        // of 0.0.
                        if ((row["DienTichTho"].ToString() != "") && (row["DienTichTho"].ToString() != "0"))
                        {
                            file.WriteLine(" <Cell ss:StyleID='s167'><Data ss:Type='Number'>" + Convert.ToString(row["DienTichTho"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                        }
                        else
                        {
                            file.WriteLine("<Cell ss:StyleID='s167'/>");
                        }
                        // The purpose comes from the joined LoaiDat row (c.MDSuDung) and completes
                        // the eleven-cell row.
                        file.WriteLine(" <Cell ss:StyleID='s168'><Data ss:Type='String'>" + row["MDSuDung"].ToString() + "</Data></Cell>");
                        file.WriteLine(" </Row>");
                    }
                    else
                    {
                        // First row of the two-row layout: serial, name, year, first address line,
                        // sheet, parcel, area, residential area, purpose, start time and origin,
                        // eleven cells. Sheet and parcel use s153 here rather than the number
                        // styles of the other layout.
                        file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                        file.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='Number'>" + (iSTT + 1) + "</Data></Cell>");
                        file.WriteLine(" <Cell ss:StyleID='s154'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(textConverter.replaceFont(row["HoTen"].ToString())) + "</Data></Cell>");
                        file.WriteLine(" <Cell ss:StyleID='s154'><Data ss:Type='String'>" + Convert.ToString(row["Nam_Sinh"]) + "</Data></Cell>");
                        file.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(diachi) + "</Data></Cell>");
                        file.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='Number'>" + row["SH_BD"].ToString() + "</Data></Cell>");
                        file.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='Number'>" + row["Ma_Thua"].ToString() + "</Data></Cell>");
                        file.WriteLine(" <Cell ss:StyleID='s167'><Data ss:Type='Number'>" + Convert.ToString(row["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                        if ((row["DienTichTho"].ToString() != "") && (row["DienTichTho"].ToString() != "0"))
                        {
                            file.WriteLine(" <Cell ss:StyleID='s167'><Data ss:Type='Number'>" + Convert.ToString(row["DienTichTho"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                        }
                        else
                        {
                            file.WriteLine("<Cell ss:StyleID='s167'/>");
                        }
                        file.WriteLine(" <Cell ss:StyleID='s168'><Data ss:Type='String'>" + row["MDSuDung"].ToString() + "</Data></Cell>");
                        file.WriteLine(" <Cell ss:StyleID='s168'><Data ss:Type='String'>" + row["ThoiDiemSuDungDat"].ToString() + "</Data></Cell>");
                        // With chkNguonGoc the first five words of the converted NguonGoc go here.
                        // Otherwise NguonGocTat, passed through replaceFont, fills the cell and
                        // the second row leaves the origin column empty.
                        if (chkNguonGoc.Checked)
                        {
                            file.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'>" + nguongoc + "</Data></Cell>");
                        }
                        else
                        {
                            file.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'>" + textConverter.replaceFont(Convert.ToString(row["NguonGocTat"])) + "</Data></Cell>");
                        }
                        file.WriteLine(" </Row>");
                        // Second row of the record: empty styled cells everywhere except column 4
                        // and column 11. Column 4 carries diachi0 only for the first parcel of an
                        // owner's run, and column 11 carries chitiet when chkNguonGoc is checked.
                        // The dotted borders keep the two rows of one record inside the same box.
                        file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                        file.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        file.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        file.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        if (kocomua)
                        {
                            file.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(diachi0) + "</Data></Cell>");
                        }
                        else
                        {
                            file.WriteLine(" <Cell ss:StyleID='s95'></Cell>");
                        }
                        file.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        file.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        file.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        file.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        file.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        file.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        if (chkNguonGoc.Checked)
                        {
                            file.WriteLine(" <Cell ss:StyleID='s168'><Data ss:Type='String'>" + chitiet + "</Data></Cell>");
                        }
                        else
                        {
                            file.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                        }
                        file.WriteLine(" </Row>");
                    }
                    // A page ends when the first page holds hngioihan records, a later page holds
                    // hndong records, or the record is the last one (iSTT == nTo - 1). Example:
                    // chkMau2 with 30 records closes pages after records 16 and 30.
                    if (((ndong == hngioihan) && (ntrang == 1)) || ((ndong == hndong) && (ntrang != 1)) || iSTT == nTo-1) // ket thuc mau in
                    {
                        if (chkMau2.Checked)
                        {
                            // Closing rows: one empty row in the detail styles, then a row of
                            // top-border-only styles that draws the line under the page's table.
                            // Both layouts write the same cells and differ only in row height.
                            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.1575'>");
                            file.WriteLine(" <Cell ss:StyleID='s153'/>");
                            file.WriteLine(" <Cell ss:StyleID='s154'/>");
                            file.WriteLine(" <Cell ss:StyleID='s154'/>");
                            file.WriteLine(" <Cell ss:StyleID='s154'/>");
                            file.WriteLine(" <Cell ss:StyleID='s153'/>");
                            file.WriteLine(" <Cell ss:StyleID='s153'/>");
                            file.WriteLine(" <Cell ss:StyleID='s165'/>");
                            file.WriteLine(" <Cell ss:StyleID='s153'/>");
                            file.WriteLine(" <Cell ss:StyleID='s167'/>");
                            file.WriteLine(" <Cell ss:StyleID='s167'/>");
                            file.WriteLine(" <Cell ss:StyleID='s168'/>");
                            file.WriteLine(" </Row>");
                            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.1575'>");
                            file.WriteLine(" <Cell ss:StyleID='s175'/>");
                            file.WriteLine(" <Cell ss:StyleID='s175'/>");
                            file.WriteLine(" <Cell ss:StyleID='s175'/>");
                            file.WriteLine(" <Cell ss:StyleID='s175'/>");
                            file.WriteLine(" <Cell ss:StyleID='s175'/>");
                            file.WriteLine(" <Cell ss:StyleID='s175'/>");
                            file.WriteLine(" <Cell ss:StyleID='s175'/>");
                            file.WriteLine(" <Cell ss:StyleID='s176'/>");
                            file.WriteLine(" <Cell ss:StyleID='s177'/>");
                            file.WriteLine(" <Cell ss:StyleID='s177'/>");
                            file.WriteLine(" <Cell ss:StyleID='s176'/>");
                            file.WriteLine(" </Row>");
                        }
                        else
                        {
                            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                            file.WriteLine(" <Cell ss:StyleID='s153'/>");
                            file.WriteLine(" <Cell ss:StyleID='s154'/>");
                            file.WriteLine(" <Cell ss:StyleID='s154'/>");
                            file.WriteLine(" <Cell ss:StyleID='s154'/>");
                            file.WriteLine(" <Cell ss:StyleID='s153'/>");
                            file.WriteLine(" <Cell ss:StyleID='s153'/>");
                            file.WriteLine(" <Cell ss:StyleID='s165'/>");
                            file.WriteLine(" <Cell ss:StyleID='s153'/>");
                            file.WriteLine(" <Cell ss:StyleID='s167'/>");
                            file.WriteLine(" <Cell ss:StyleID='s167'/>");
                            file.WriteLine(" <Cell ss:StyleID='s168'/>");
                            file.WriteLine(" </Row>");
                            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                            file.WriteLine(" <Cell ss:StyleID='s175'/>");
                            file.WriteLine(" <Cell ss:StyleID='s175'/>");
                            file.WriteLine(" <Cell ss:StyleID='s175'/>");
                            file.WriteLine(" <Cell ss:StyleID='s175'/>");
                            file.WriteLine(" <Cell ss:StyleID='s175'/>");
                            file.WriteLine(" <Cell ss:StyleID='s175'/>");
                            file.WriteLine(" <Cell ss:StyleID='s175'/>");
                            file.WriteLine(" <Cell ss:StyleID='s176'/>");
                            file.WriteLine(" <Cell ss:StyleID='s177'/>");
                            file.WriteLine(" <Cell ss:StyleID='s177'/>");
                            file.WriteLine(" <Cell ss:StyleID='s176'/>");
                            file.WriteLine(" </Row>");
                        }
                    }
                    // dem de qua trang moi
                    if (ndong == hngioihan && ntrang == 1)
                    {
                        // After a full first page, ndong drops to 0 and the page number advances.
                        // The second check then sees ndong as 0 and does not fire, so one page is
                        // never counted twice, and the increment below brings ndong to 1 so the
                        // next record writes a new header.
                        ndong = 0;
                        ntrang = ntrang + 1;
                    }
                    // The same reset applies to later pages with the larger hndong limit. Example,
                    // other layout with 40 records: pages hold records 1 to 12, 13 to 28 and 29 to
                    // 40.
                    if (ndong == hndong && ntrang != 1)
                    {
                        ndong = 0;
                        ntrang = ntrang + 1;
                    }
                    ndong = ndong + 1;
                    // The owner id is stored after the record is written, so the kocomua test on
                    // the next record compares with this one.
                    codeten = Convert.ToString(row["Ma_CSD"]).Trim();
                    iSTT = iSTT + 1;

                    // progressCounter is a field that keeps its value between calls. When it
                    // passes 100 it returns to 0 and the bar value is cleared before stepping, so
                    // the bar cycles instead of showing the share of nTo already written.
                    progressCounter++;
                    if (progressCounter > 100)
                    {
                        progressCounter = 0;
                        progressBar.Value = 0;
                    }
                    progressBar.PerformStep();
                }
            }
            // The table and worksheet are closed whether or not any record was written, keeping
            // the XML complete for an empty result.
            file.WriteLine(" </Table>");
            // Print settings: landscape layout, zero header and footer margins, and page margins
            // in inches. Print resolution, Zoom, TopRowVisible and the pane block are settings
            // Excel restores when it opens the file.
            file.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
            file.WriteLine(" <PageSetup> ");
            file.WriteLine(" <Layout x:Orientation='Landscape'/>");
            file.WriteLine(" <Header x:Margin='0'/> ");
            file.WriteLine(" <Footer x:Margin='0'/> ");
            file.WriteLine(" <PageMargins x:Bottom='0.5' x:Left='0.7' x:Right='0.4' x:Top='0.5'/> ");
            file.WriteLine(" </PageSetup> ");
            file.WriteLine(" <Unsynced/> ");
            file.WriteLine(" <Print> ");
            file.WriteLine(" <ValidPrinterInfo/> ");
            file.WriteLine(" <PaperSizeIndex>9</PaperSizeIndex> ");
            file.WriteLine(" <HorizontalResolution>300</HorizontalResolution> ");
            file.WriteLine(" <VerticalResolution>300</VerticalResolution> ");
            file.WriteLine(" </Print> ");
            file.WriteLine(" <Zoom>115</Zoom> ");
            file.WriteLine(" <Selected/> ");
            file.WriteLine(" <TopRowVisible>3</TopRowVisible> ");
            file.WriteLine(" <Panes> ");
            file.WriteLine(" <Pane> ");
            file.WriteLine(" <Number>3</Number> ");
            file.WriteLine(" <ActiveRow>1</ActiveRow> ");
            file.WriteLine(" <ActiveCol>5</ActiveCol> ");
            file.WriteLine(" </Pane> ");
            file.WriteLine(" </Panes> ");
            // ProtectObjects and ProtectScenarios are off, and the Allow elements list the
            // cell-format, column-size, row-size and sort actions that remain permitted if sheet
            // protection is turned on.
            file.WriteLine(" <ProtectObjects>False</ProtectObjects> ");
            file.WriteLine(" <ProtectScenarios>False</ProtectScenarios> ");
            file.WriteLine(" <AllowFormatCells/> ");
            file.WriteLine(" <AllowSizeCols/> ");
            file.WriteLine(" <AllowSizeRows/> ");
            file.WriteLine(" <AllowSort/> ");
            file.WriteLine(" </WorksheetOptions> ");
            file.WriteLine(" </Worksheet> ");
            file.WriteLine(" </Workbook> ");

            // Close flushes the writer and releases the file; before this the .xls on disk may be
            // incomplete.
            file.Close();
            progressBar.Value = 0;
            // The bar is reset and a message box with the GlobalDefining.messCaption caption
            // reports completion, even when no record was written.
            MessageBox.Show("Da tao xong danh sach du dieu kien cap giay chung nhan!", GlobalDefining.messCaption);
        }
    }
}
