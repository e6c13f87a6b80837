using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using LIS.Components;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;

namespace LIS
{
    public partial class frmDanhSachDeNghiCapDoiBienDong : Form
    {

        /// <summary>
        /// Writes the whole workbook in one forward pass through a single StreamWriter, so the XML
        /// has to be emitted in document order: workbook properties, styles, columns, heading rows,
        /// data rows, closing rows, then sheet options. mau only changes the file name; the sheet
        /// content is the same for every template. DNCapQuyen changes both the file name and the
        /// Ma_DTSD filter of the parcel query, so the two lists it produces come from different
        /// holders.
        /// </summary>
        void TaoExcel(bool DNCapQuyen, string mau)
        {
            // Stt is the value written in column 1 of a holder's main row. It starts at 1 and
            // grows once for every data row, main or continuation, not once per holder.
            int Stt;
            String fileName;

            // The file name starts with the commune code, so each commune gets its own pair of
            // reports. Running the report again overwrites the previous file.
            // mau is the template box's number ("" for Mẫu 1, "GCN5" when none is ticked): the
            // name OpenSelectedReport looks for.
            if (mau == "GCN5")
                fileName = GlobalDefining.strMaXa + (DNCapQuyen ? "DSDangKyCapDoiGCN5.xls" : "DSTCDangKyCapDoiGCN5.xls");
            else if (DNCapQuyen)
                fileName = GlobalDefining.strMaXa + "DSDeNghiCapDoiBienDong" + mau + ".xls";
            else
                fileName = GlobalDefining.strMaXa + "DSTCCapDoiBienDong" + mau + ".xls";


            // Full path is the startup folder, then a folder named by the commune code, then the
            // file name. For example, commune code 12345 with DNCapQuyen true and mau "" gives
            // <startup folder>\12345\12345DSDeNghiCapDoiBienDong.xls. The commune folder must
            // already exist, because StreamWriter does not create folders and throws
            // DirectoryNotFoundException when one is missing.
            string saveFileName = Application.StartupPath + @"\" + GlobalDefining.strMaXa + @"\" + fileName;

            // StreamWriter(string) creates the file or truncates an existing one and writes UTF-8
            // text. It throws an IOException when the file cannot be opened for writing, and in
            // that case nothing below runs.
            System.IO.StreamWriter file = new System.IO.StreamWriter(saveFileName);
            // The declaration has no encoding attribute, so XML readers take the text as UTF-8.
            // That is the encoding the writer uses, and the Vietnamese literals in the headings
            // depend on it.
            file.WriteLine("<?xml version='1.0'?>");
            // The mso-application processing instruction tells Windows and Office to open this XML
            // file in Excel rather than as plain XML.
            file.WriteLine("<?mso-application progid='Excel.Sheet'?>");
            // The default namespace and the ss prefix are the same spreadsheet namespace, so
            // unprefixed elements such as Row and Cell and ss: attributes belong together. The x
            // prefix carries Excel-only markup such as x:Ticked, x:CharSet and the
            // WorksheetOptions children, and the o prefix carries the Office markup.
            file.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
            file.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office'");
            file.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel'");
            file.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
            file.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'>");
            // Document properties are fixed text written the same way on every run. Excel shows
            // them as file properties, and they do not affect any cell.
            file.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
            file.WriteLine("  <Author>Tran Binh</Author>");
            file.WriteLine("  <LastAuthor>Tran Binh</LastAuthor>");
            file.WriteLine("  <LastPrinted>2013-05-29T01:35:57Z</LastPrinted>");
            file.WriteLine("  <Created>2013-05-27T01:41:48Z</Created>");
            file.WriteLine("  <LastSaved>2013-06-12T03:03:26Z</LastSaved>");
            file.WriteLine("  <Company>home</Company>");
            file.WriteLine("  <Version>14.00</Version>");
            file.WriteLine(" </DocumentProperties>");
            file.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'>");
            file.WriteLine("  <AllowPNG/>");
            file.WriteLine(" </OfficeDocumentSettings>");
            // Workbook window settings only control how Excel first shows the window. Structure
            // and windows are written unprotected.
            file.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
            file.WriteLine(" <WindowHeight>7935</WindowHeight>");
            file.WriteLine(" <WindowWidth>15480</WindowWidth>");
            file.WriteLine(" <WindowTopX>0</WindowTopX>");
            file.WriteLine(" <WindowTopY>0</WindowTopY>");
            file.WriteLine(" <TabRatio>335</TabRatio>");
            file.WriteLine("  <ProtectStructure>False</ProtectStructure>");
            file.WriteLine("  <ProtectWindows>False</ProtectWindows>");
            file.WriteLine(" </ExcelWorkbook>");
            // Style table. Every ss:StyleID used by a Column or Cell below must name an ss:ID
            // defined here, or Excel fails to load the file. The IDs are plain labels with no
            // order, so a style can only be renamed together with every cell that uses it.
            file.WriteLine(" <Styles> ");
            // Default is the base every other style builds on: Times New Roman 12, bottom-aligned,
            // no borders.
            file.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'> ");
            file.WriteLine(" <Alignment ss:Vertical='Bottom'/> ");
            file.WriteLine(" <Borders/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' ss:Size='12'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat/> ");
            file.WriteLine(" <Protection/> ");
            file.WriteLine(" </Style> ");
            // s56 and s58 are named styles that other styles list as ss:Parent. A child inherits
            // their settings and overrides only what it restates.
            file.WriteLine(" <Style ss:ID='s56' ss:Name='Normal 2'> ");
            file.WriteLine(" <Alignment ss:Vertical='Bottom'/> ");
            file.WriteLine(" <Borders/> ");
            file.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat/> ");
            file.WriteLine(" <Protection/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s58' ss:Name='Normal_Sheet2'> ");
            file.WriteLine(" <Alignment ss:Vertical='Bottom'/> ");
            file.WriteLine(" <Borders/> ");
            file.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat/> ");
            file.WriteLine(" <Protection/> ");
            file.WriteLine(" </Style> ");
            // The m-prefixed styles are the heading cells that span both header rows through
            // MergeDown. They are centred, wrap text and have thin (Weight 1) borders on all four
            // sides, so the merged block is boxed.
            file.WriteLine(" <Style ss:ID='m186609936'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            // The font element is built from two literals joined with +, so the written tag has
            // extra spaces between attributes, which XML ignores. The CharSet value is passed
            // through unchanged.
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            // NumberFormat '@' is Excel's Text format. A value typed into such a cell later is
            // kept as text and not converted to a number or date.
            file.WriteLine(" <NumberFormat ss:Format='@'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='m186609956'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='m186609976'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='m186610016'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='m186608896'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='m186608916'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='m186609056'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='m186609076'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" <NumberFormat ss:Format='@'/> ");
            file.WriteLine(" </Style> ");
            // s65 to s76 style the title block above the table. They have no borders and a solid
            // white fill, which covers the gridlines, with 13 or 14 point fonts that are bold or
            // underlined as each heading line needs.
            file.WriteLine(" <Style ss:ID='s65'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Size='14' ss:Color='#000000' ss:Bold='1'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s66'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s67'> ");
            file.WriteLine(" <Alignment ss:Vertical='Center'/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s68'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Size='14' ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s69'> ");
            file.WriteLine(" <Alignment ss:Vertical='Center'/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Size='14' ss:Color='#000000' ss:Bold='1'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s70'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Size='14' ss:Color='#000000' ss:Bold='1'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s71'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Size='13' ss:Color='#000000' ss:Bold='1'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s72'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Size='14' ss:Color='#000000' ss:Bold='1'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            // Format '0.0' shows numeric values with one decimal place, so 12.34 displays as 12.3
            // and 5 as 5.0. String values are shown unchanged.
            file.WriteLine(" <NumberFormat ss:Format='0.0'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s73'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Size='14' ss:Color='#000000' ss:Underline='Single'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s74'> ");
            file.WriteLine(" <Alignment ss:Vertical='Center'/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Size='14' ss:Color='#000000' ss:Underline='Single'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            // Short Date is Excel's built-in short date format and follows the reader's regional
            // settings. It only affects date or number values, and the cells using it here are
            // empty.
            file.WriteLine(" <NumberFormat ss:Format='Short Date'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s75'> ");
            file.WriteLine(" <Alignment ss:Vertical='Center'/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Size='14' ss:Color='#000000' ss:Underline='Single'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s76'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Size='14' ss:Color='#000000' ss:Bold='1'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" <NumberFormat ss:Format='Short Date'/> ");
            file.WriteLine(" </Style> ");
            // s77 to s81 style the titles in the second header row. They are boxed with thin
            // borders like the merged headings, and since every cell using them holds String data,
            // their number formats do not change what is shown.
            file.WriteLine(" <Style ss:ID='s77'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            // '00' pads a whole number to at least two digits, so 5 shows as 05 and 123 stays 123.
            file.WriteLine(" <NumberFormat ss:Format='00'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s78'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s79'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" <NumberFormat ss:Format='0.0'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s80'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" <NumberFormat ss:Format='Short Date'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s81'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" <NumberFormat ss:Format='@'/> ");
            file.WriteLine(" </Style> ");
            // From s82 on are the body styles. Their left and right borders have Weight 1 (thin),
            // and their top and bottom borders give no Weight, which SpreadsheetML reads as weight
            // 0, a hairline. So rows inside the table are divided by hairlines while columns get
            // thin lines.
            file.WriteLine(" <Style ss:ID='s82'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s83' ss:Parent='s58'> ");
            file.WriteLine(" <Alignment ss:Vertical='Bottom'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s84'> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='@'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s85'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='@'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s86' ss:Parent='s56'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='@'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s87'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='00'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s88'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s89' ss:Parent='s56'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s90' ss:Parent='s58'> ");
            file.WriteLine(" <Alignment ss:Vertical='Bottom'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s91'> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='@'/> ");
            file.WriteLine(" </Style> ");
            // s92 is the centred text style for the land-use code and the earlier map sheet and
            // parcel columns. Its '@' format keeps a code with leading zeros such as 05 as typed
            // if it is edited in Excel.
            file.WriteLine(" <Style ss:ID='s92'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='@'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s93' ss:Parent='s56'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='@'/> ");
            file.WriteLine(" </Style> ");
            // s94 has an empty NumberFormat, which is Excel's General format, so a Number cell
            // written by NumberData shows its value as it is, for example 1250.5 as 1250.5.
            file.WriteLine(" <Style ss:ID='s94'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s95' ss:Parent='s56'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='Fixed'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s96'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s98' ss:Parent='s56'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='@'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s99'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" </Style> ");
            // s100 and s101 are left-aligned and wrap, for the title and the name or address
            // columns. s102 centres the birth year, identity number, issue date and issue place as
            // text.
            file.WriteLine(" <Style ss:ID='s100' ss:Parent='s58'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s101' ss:Parent='s56'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='@'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s102' ss:Parent='s56'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='@'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s103'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            // The C# literal holds one backslash escaped as two, so the file gets mmm\-yy, a
            // month-year date format. s103 cells always hold String data, which this format leaves
            // unchanged.
            file.WriteLine(" <NumberFormat ss:Format='mmm\\-yy'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s104' ss:Parent='s56'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='@'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s107' ss:Parent='s56'> ");
            file.WriteLine(" <Alignment ss:Vertical='Bottom' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='@'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s116'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" </Style> ");
            // s132 to s138, together with s96, s99 and s116, are the styles of the first closing
            // row. Those cells are empty, so their number formats have no visible effect.
            file.WriteLine(" <Style ss:ID='s132'> ");
            file.WriteLine(" <Alignment ss:Vertical='Center'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s133'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='@'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s134'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='00'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s136'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='0.0'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s138'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            // '000000000' pads a number to nine digits, so 1234567 shows as 001234567.
            file.WriteLine(" <NumberFormat ss:Format='000000000'/> ");
            file.WriteLine(" </Style> ");
            // s765, s766 and s767 are used only by Column elements. They apply to cells in those
            // columns that are written without a StyleID of their own: s766 shows one decimal
            // place and s767 a short date.
            file.WriteLine(" <Style ss:ID='s765'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s766'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" <NumberFormat ss:Format='0.0'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s767'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" <NumberFormat ss:Format='Short Date'/> ");
            file.WriteLine(" </Style> ");
            // s839 is the 16 point bold style used by the list title.
            file.WriteLine(" <Style ss:ID='s839'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Size='16' ss:Color='#000000' ss:Bold='1'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            // s842 and s845 style the two group headings of the first header row and have no right
            // border. The cell to their right supplies the closing edge through its own left
            // border.
            file.WriteLine(" <Style ss:ID='s842'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s845'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' " +
                "   ss:Color='#000000'/> ");
            file.WriteLine(" <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
            file.WriteLine(" <NumberFormat ss:Format='00'/> ");
            file.WriteLine(" </Style> ");
            // s854 to s860 are the body styles again, but with a thin (Weight 1) bottom border.
            // The last row uses them to draw the line that closes the table.
            file.WriteLine(" <Style ss:ID='s854'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s855'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s856'> ");
            file.WriteLine(" <Alignment ss:Vertical='Center'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s857'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='000000000'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s858'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='@'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s859'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" <NumberFormat ss:Format='00'/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" <Style ss:ID='s860'> ");
            file.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            file.WriteLine(" <Borders> ");
            file.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            file.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous'/> ");
            file.WriteLine(" </Borders> ");
            file.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
            file.WriteLine(" <Interior/> ");
            file.WriteLine(" </Style> ");
            file.WriteLine(" </Styles> ");
            // The list goes on this single worksheet. Its name is fixed and does not depend on
            // DNCapQuyen or mau.
            file.WriteLine("<Worksheet ss:Name='DSCapDoiBienDong'> ");
            // ExpandedColumnCount and ExpandedRowCount must be at least the number of columns and
            // rows actually written, or Excel refuses to load the sheet. Every row here is 26
            // columns wide. The 99999 rows must hold the nine heading rows, one row per result
            // row, any co-holder rows and the two closing rows. The table-wide defaults are style
            // s67, 47.25 point columns and 18 point rows.
            file.WriteLine(" <Table ss:ExpandedColumnCount='26' ss:ExpandedRowCount='99999' x:FullColumns='1' ");
            file.WriteLine(" x:FullRows='1' ss:StyleID='s67' ss:DefaultColumnWidth='47.25' ");
            file.WriteLine("  ss:DefaultRowHeight='18'> ");
            // Columns map to the data cells from left to right: 1 Stt; 2 the title; 3 the name; 4
            // Nam_Sinh; 5 So_CMND; 6 Ngay_Cap; 7 Cap_Tai; 8 the address. Columns 9 to 17 are the
            // current parcel, from SH_BD to SoPhatHanhGCN. Columns 18 to 25 are the earlier
            // certificate, from ToCu to SoPhatHanhCu. Column 26 is Dia_Danh.
            file.WriteLine(" <Column ss:StyleID='s67' ss:AutoFitWidth='0' ss:Width='28.5'/> ");
            file.WriteLine(" <Column ss:StyleID='s67' ss:AutoFitWidth='0' ss:Width='48.75'/> ");
            file.WriteLine(" <Column ss:StyleID='s765' ss:AutoFitWidth='0' ss:Width='109.5'/> ");
            file.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='30.75'/> ");
            file.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='57'/> ");
            file.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='63.75'/> ");
            file.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='80.25'/> ");
            file.WriteLine(" <Column ss:StyleID='s67' ss:AutoFitWidth='0' ss:Width='128.25'/> ");
            file.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='27'/> ");
            file.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='24'/> ");
            file.WriteLine(" <Column ss:StyleID='s766' ss:AutoFitWidth='0' ss:Width='39.75'/> ");
            file.WriteLine(" <Column ss:StyleID='s766' ss:AutoFitWidth='0' ss:Width='39.75'/> ");
            file.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='63'/> ");
            // ss:Span='2' makes this one element cover columns 14, 15 and 16, so the next element
            // names ss:Index='17'. Adding a column before this point shifts every later Index and
            // also the merges in the heading rows.
            file.WriteLine(" <Column ss:StyleID='s767' ss:AutoFitWidth='0' ss:Width='66.75' ss:Span='2'/> ");
            file.WriteLine(" <Column ss:Index='17' ss:StyleID='s767' ss:AutoFitWidth='0' ss:Width='59.25'/> ");
            file.WriteLine(" <Column ss:StyleID='s67' ss:AutoFitWidth='0' ss:Width='30.75'/> ");
            file.WriteLine(" <Column ss:StyleID='s67' ss:AutoFitWidth='0' ss:Width='34.5'/> ");
            file.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='48'/> ");
            file.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='48'/> ");
            file.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='43.5'/> ");
            file.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='48.75'/> ");
            // Span='1' covers columns 24 and 25, which leaves ss:Index='26' for the last column.
            file.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='60' ss:Span='1'/> ");
            file.WriteLine(" <Column ss:Index='26' ss:StyleID='s67' ss:AutoFitWidth='0' ss:Width='102'/> ");
            // First heading row. The left heading merges columns 1 to 3, because MergeAcross='2'
            // adds two columns to the right of its own. Column 4 has no cell, and the Index='5'
            // cell is an empty styled cell.
            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.5'> ");
            file.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s65'><Data ss:Type='String'>ỦY BAN NHÂN DÂN</Data></Cell> ");
            file.WriteLine(" <Cell ss:Index='5' ss:StyleID='s65'/> ");
            // The national heading starts at column 6 and MergeAcross='20' adds 20 more columns,
            // so it ends at column 26, the last column the table declares.
            file.WriteLine(" <Cell ss:MergeAcross='20' ss:StyleID='s65'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell> ");
            file.WriteLine(" </Row> ");
            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            // The second line of the left heading is adminUnitTitleShort, converted and upper-cased,
            // under the same three-column merge as the line above.
            file.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s65'><Data ss:Type='String'>" +
                textConverter.strUCaseToHex(adminUnitTitleShort).ToUpper() + "</Data></Cell> ");
            // Column 5 is an empty styled cell again, and the motto under the national heading
            // spans the same columns 6 to 26.
            file.WriteLine(" <Cell ss:Index='5' ss:StyleID='s68'/> ");
            file.WriteLine(" <Cell ss:MergeAcross='20' ss:StyleID='s73'><Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell> ");
            file.WriteLine(" </Row> ");
            // Spacer row with one styled empty cell for each of the 26 columns, so the white fill
            // and fonts cover the full width between the heading and the title.
            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s69'/> ");
            file.WriteLine(" <Cell ss:StyleID='s70'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s71'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s72'/> ");
            file.WriteLine(" <Cell ss:StyleID='s73'/> ");
            file.WriteLine(" <Cell ss:StyleID='s73'/> ");
            file.WriteLine(" <Cell ss:StyleID='s74'/> ");
            file.WriteLine(" <Cell ss:StyleID='s74'/> ");
            file.WriteLine(" <Cell ss:StyleID='s74'/> ");
            file.WriteLine(" <Cell ss:StyleID='s74'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s75'/> ");
            file.WriteLine(" </Row> ");
            // The list title merges all 26 columns (MergeAcross='25').
            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='14.25'> ");
            file.WriteLine(" <Cell ss:MergeAcross='25' ss:StyleID='s839'><Data ss:Type='String'>DANH SÁCH XÉT DUYỆT</Data></Cell> ");
            file.WriteLine(" </Row> ");
            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
            // The place name in formattedAddress is converted with strUCaseToHex before it is written
            // into the cell.
            file.WriteLine(" <Cell ss:MergeAcross='25' ss:StyleID='s65'><Data ss:Type='String'>Tại " + textConverter.strUCaseToHex(formattedAddress) + "</Data></Cell> ");
            file.WriteLine(" </Row> ");
            // Two more 26-cell spacer rows that hold no data. They separate the place line from
            // the table's header.
            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='12'> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s69'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s72'/> ");
            file.WriteLine(" <Cell ss:StyleID='s72'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s76'/> ");
            file.WriteLine(" <Cell ss:StyleID='s76'/> ");
            file.WriteLine(" <Cell ss:StyleID='s76'/> ");
            file.WriteLine(" <Cell ss:StyleID='s76'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" </Row> ");
            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15'> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s69'/> ");
            file.WriteLine(" <Cell ss:StyleID='s70'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s72'/> ");
            file.WriteLine(" <Cell ss:StyleID='s72'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s76'/> ");
            file.WriteLine(" <Cell ss:StyleID='s76'/> ");
            file.WriteLine(" <Cell ss:StyleID='s76'/> ");
            file.WriteLine(" <Cell ss:StyleID='s76'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" <Cell ss:StyleID='s65'/> ");
            file.WriteLine(" </Row> ");
            // First header row. The cells for columns 1 to 8 and 26 use MergeDown='1' to fill both
            // header rows, and the group headings span columns 9 to 17 (MergeAcross='8') and 18 to
            // 25 (MergeAcross='7'). &#10; is a line feed inside the cell text, shown on two lines
            // because these styles wrap.
            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='21'> ");
            file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m186608896'><Data ss:Type='String'>Số&#10;TT</Data></Cell> ");
            // One heading covers both the title column 2 and the name column 3. The extra spaces
            // inside the Data tag sit between attributes and do not matter to XML.
            file.WriteLine(" <Cell ss:MergeAcross='1' ss:MergeDown='1' ss:StyleID='m186608916'><Data      ss:Type='String'>Tên người&#10;sử dụng đất</Data></Cell> ");
            file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m186609056'><Data ss:Type='String'>Năm&#10;Sinh</Data></Cell> ");
            file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m186609076'><Data ss:Type='String'>Số CMND</Data></Cell> ");
            file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m186609936'><Data ss:Type='String'>Ngày cấp</Data></Cell> ");
            file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m186609956'><Data ss:Type='String'>Nơi cấp</Data></Cell> ");
            file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m186609976'><Data ss:Type='String'>Địa chỉ thường trú</Data></Cell> ");
            // This cell lands on column 9 because the seven cells before it cover columns 1 to 8,
            // the name heading taking two.
            file.WriteLine(" <Cell ss:MergeAcross='8' ss:StyleID='s845'><Data ss:Type='String'>Thông tin thửa đất</Data></Cell> ");
            file.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s842'><Data ss:Type='String'>Giấy CNQSD đất đã cấp</Data></Cell> ");
            // Column 26's heading spans both header rows, the same as the first eight columns.
            file.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m186610016'><Data ss:Type='String'>Địa chỉ&#10;thửa đất</Data></Cell> ");
            file.WriteLine(" </Row> ");
            // Second header row. ss:Index='9' skips columns 1 to 8, which the merged cells above
            // already occupy. Its 17 cells fill columns 9 to 25, and column 26 is covered by the
            // MergeDown of the cell above it.
            file.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='37.5'> ");
            file.WriteLine(" <Cell ss:Index='9' ss:StyleID='s77'><Data ss:Type='String'>Số tờ&#10;bản đồ</Data></Cell> ");
            file.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Số&#10;thửa</Data></Cell> ");
            file.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>Diện tích&#10;(m2)</Data></Cell> ");
            file.WriteLine(" <Cell ss:StyleID='s79'><Data ss:Type='String'>Đất ở &#10;(m2)</Data></Cell> ");
            file.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Loại đất</Data></Cell> ");
            file.WriteLine(" <Cell ss:StyleID='s80'><Data ss:Type='String'>Thời hạn&#10;sử dụng</Data></Cell> ");
            file.WriteLine(" <Cell ss:StyleID='s80'><Data ss:Type='String'>Nguồn góc sử dụng</Data></Cell> ");
            file.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='String'>Số vào sổ cấp GCNQSDĐ</Data></Cell> ");
            file.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='String'>Số phát hành GCNQSDĐ</Data></Cell> ");
            file.WriteLine(" <Cell ss:StyleID='s77'><Data ss:Type='String'>Số tờ&#10;bản đồ</Data></Cell> ");
            file.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Số&#10;thửa</Data></Cell> ");
            file.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Diện tích&#10;(m2)</Data></Cell> ");
            file.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Đất ở &#10;(m2)</Data></Cell> ");
            file.WriteLine(" <Cell ss:StyleID='s78'><Data ss:Type='String'>Loại đất</Data></Cell> ");
            file.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='String'>Thời hạn&#10;sử dụng</Data></Cell> ");
            file.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='String'>Số vào sổ cấp GCNQSDĐ</Data></Cell> ");
            file.WriteLine(" <Cell ss:StyleID='s81'><Data ss:Type='String'>Số phát hành GCNQSDĐ</Data></Cell> ");
            file.WriteLine(" </Row> ");
            int iGT = 0;
            sqlQuery = "Select Distinct Ho_CSD, Ten_CSD, a.Ma_CSD from ChuSD a, ThuaDat b ";
            sqlQuery += " Where a.Ma_CSD = b.Ma_CSD and LoaiDon <> 0 ";
            processData.ConnectDB(sqlQuery);
            if (processData.oDataSet.Tables.Count > 0)
            {
                iGT = processData.oDataSet.Tables[0].Rows.Count;
            }

            // Main query, written in Access-style SQL: & joins text and [HO_TEN(V/C)] is bracketed
            // because of its special characters. Each result row is one holder and parcel pair
            // joined on Ma_CSD, and HoTen is Ho_CSD and Ten_CSD with two spaces between them.
            sqlQuery = "SELECT a.Ma_CSD, a.TENTC, Ho_CSD & \"  \" & Ten_CSD AS HoTen, Gioi_Tinh, ChuHo,a.Ma_DTSD, SoNha, b.Dia_danh, a.Dia_danhO, a.Dia_Chi, b.SH_BD, SoPhatHanhGCN,  SoGCN, ";

            // The columns ending in VC, together with [HO_TEN(V/C)], feed the co-holder cells. The
            // columns ending in Cu fill columns 18 to 25 with the earlier certificate's values.
            sqlQuery += " Nam_Sinh, So_CMND, Ngay_Cap, Cap_Tai,NamSinhVC, CMNDVC, NgayCapVC, CapTaiVC, DiaChiVC,  ";
            sqlQuery += " [HO_TEN(V/C)], Ma_MDSD, MDSDCu, b.Dien_Tich, b.DienTichTho, DienTichThoCu, QuaTrinhThayDoi,LyDo, " +
                " b.Ma_Thua, b.NguonGoc, b.NguonGocTat, a.Ma_Xa ";
            sqlQuery += " , ToCu, ThuaCu, DienTichCu,NgayCapCu, " +
                " SoVaoSoGCNCu,SoPhatHanhCu, HanSuDung, HanSuDungCu" +
                " FROM CHUSD AS a, ThuaDat AS b ";
            // Only pairs whose DN is 1 or -1 (Abs(DN)=1) and whose LoaiDon is not 0 are listed.
            sqlQuery += " WHERE a.Ma_CSD=b.Ma_CSD AND " +
                " Abs(DN)=1 and LoaiDon <> 0 ";
            // One list takes holders with Ma_DTSD '1' and the other takes every other value. A
            // NULL Ma_DTSD fails both comparisons in SQL, so such a holder appears in neither
            // list.
            if (DNCapQuyen)
            {
                sqlQuery += " and a.Ma_DTSD = '1' ";
            }
            else
            {
                sqlQuery += " and a.Ma_DTSD <> '1' ";
            }

            // The loop below compares each row only with the one before it, so this order has to
            // keep all rows of one holder next to each other. Within a holder the rows come by
            // SH_BD and then Ma_Thua, and the first of them is the one that gets the number and
            // the holder's details.
            sqlQuery += " ORDER BY  a.Dia_danhO, codetendc," +
                " codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89," +
                " a.Ma_CSD , Ho_CSD, " +
                " SH_BD, Ma_Thua ";
            // ConnectDB runs the query, and the loop then reads the result from
            // processData.oDataSet.
            processData.ConnectDB(sqlQuery);

            // Stt counts every data row starting from 1. i counts the rows since the current
            // holder's main row: it is 0 while that row is written and 1 when the holder's second
            // row comes.
            Stt = 1;
            int i = 0;
            // mscsdCu holds the previous row's Ma_CSD and starts empty, so the first result row is
            // written as a new holder. The exception is a first row whose Ma_CSD text is itself
            // empty: it matches the initial value and is written as an unnumbered continuation
            // row.
            string mscsdCu = "";
            // These strings, with HoTenVC and HoDaiDien, keep the previous row's co-holder fields.
            // WriteCoHolderRow captures them and reads their current values when it is called.
            // They are overwritten at the end of every pass, so the co-holder row must be written
            // before that point.
            string cmndCu = "";
            string ngaycapCu = "";
            string noicapCu = "";
            string namsinhCu="",diachiCu="",HoTenVC="",HoDaiDien="";
            // The co-holder row, written from the values saved in the previous holder's pass.
            void WriteCoHolderRow()
            {
                // Column 1 of this row is empty and columns 2 to 8 hold the co-holder's title,
                // name, birth year, identity number, issue date, issue place and address. Columns
                // 9 to 26 are empty cells whose styles match the parcel cells, so the column
                // borders run on unbroken.
                file.WriteLine(@" <Row ss:AutoFitHeight='0'>");

                file.WriteLine(@" <Cell ss:StyleID='s82'></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s100'><Data ss:Type='String'>" +HoDaiDien + "</Data></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s101'><Data ss:Type='String'>" + HoTenVC + "</Data></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s102'><Data ss:Type='String'>" + namsinhCu + "</Data></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s102'><Data ss:Type='String'>" + cmndCu + "</Data></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s102'><Data ss:Type='String'>" + ngaycapCu + "</Data></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s102'><Data ss:Type='String'>" + noicapCu + "</Data></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s101'><Data ss:Type='String'>" + diachiCu + "</Data></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s94'></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s94'></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s94'></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s94'></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s92'></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s103'></Cell> ");
                // Some empty cells are self-closed and others have an end tag; XML treats the two
                // forms the same.
                file.WriteLine(@" <Cell ss:StyleID='s103'/> ");
                file.WriteLine(@" <Cell ss:StyleID='s103'/> ");
                file.WriteLine(@" <Cell ss:StyleID='s103'/> ");
                file.WriteLine(@" <Cell ss:StyleID='s92'></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s92'></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s94'></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s94'></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s104'></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s103'></Cell> ");
                file.WriteLine(@" <Cell ss:StyleID='s103'/> ");
                file.WriteLine(@" <Cell ss:StyleID='s104'/> ");
                file.WriteLine(@" <Cell ss:StyleID='s93'></Cell> ");
                file.WriteLine(@" </Row> ");
            }
            // When the query returned no table, or a table with no rows, no data rows are written.
            // The closing rows, the message and the file are still produced.
            if (processData.oDataSet.Tables.Count > 0)
            {
                // resultTable is a class member, so the result of this query stays reachable
                // through it after the method returns.
                resultTable = processData.oDataSet.Tables[0];

                // Each result row writes exactly one sheet row. When the holder changes, one
                // co-holder row for the previous holder may be written before it.
                foreach (DataRow dr in resultTable.Rows)
                {
                    // XungHo goes before the holder's name on the main row. XungHoDaiDien goes
                    // before the co-holder's name on the holder's second row.
                    string XungHo = "", XungHoDaiDien = "";
                    string HoTen = "", DiaChi = "",DiaChiDaiDien="",HoTenDaiDien="";
                    // Gioi_Tinh and ChuHo are read through their text. A boolean column gives
                    // "True" or "False", which Convert.ToBoolean accepts, but an empty value from
                    // DBNull, or text such as "1", throws a FormatException and stops the report.
                    // False Gioi_Tinh gives Bà, or Hộ bà when ChuHo is true, with Và ông for the
                    // co-holder. True gives Ông or Hộ ông, with Và bà.
                    if (!Convert.ToBoolean(dr["Gioi_Tinh"].ToString()))
                    {
                        if (!Convert.ToBoolean(dr["ChuHo"].ToString()))
                        {
                            XungHo = @"Bà";
                        }

                        else
                        {
                            XungHo = @"Hộ bà";
                        }

                        XungHoDaiDien = @"Và ông";
                    }
                    else
                    {
                        if (!Convert.ToBoolean(dr["ChuHo"].ToString()))
                        {
                            XungHo = @"Ông ";
                        }
                        else
                        {
                            XungHo = @"Hộ ông";
                        }
                        XungHoDaiDien = @"Và bà";
                    }
                    // Most text fields go through textConverter.strUCaseToHex before they are
                    // written. Ngay_Cap, NgayCapVC, Ma_MDSD, the earlier area fields and the
                    // NumberData cells are written from their raw text.
                    HoTen = textConverter.strUCaseToHex(dr["HoTen"].ToString());
                    // The address is Dia_DanhO with SoNha in front when SoNha is filled, so SoNha
                    // "12" and Dia_DanhO "B" give "12, B". When the trimmed Dia_DanhO equals one
                    // of the three spellings listed, Dia_Chi is used instead. Each spelling is an
                    // exact match, so other letter cases of it still go to Dia_DanhO.
                    if (dr["Dia_DanhO"].ToString().Trim() != "X©m canh" && dr["Dia_DanhO"].ToString().Trim() != "X©m Canh" && dr["Dia_DanhO"].ToString().Trim() != "x©m canh")
                    {
                        DiaChi = dr["Dia_DanhO"].ToString();
                        if(dr["SoNha"].ToString()!="")
                            DiaChi = dr["SoNha"].ToString() + ", " + DiaChi ;
                    }
                    else
                    {
                        DiaChi = dr["Dia_Chi"].ToString();
                    }
                    DiaChi = textConverter.strUCaseToHex(DiaChi);
                    // The co-holder's address and name are converted only when they are present.
                    // An empty HO_TEN(V/C) also clears the co-holder title and address, so the
                    // holder's second row then shows no title, name or address in those columns,
                    // while its birth year, identity number and issue fields still come from the
                    // row.
                    if(dr["DiaChiVC"].ToString()!="")
                    DiaChiDaiDien = textConverter.strUCaseToHex(dr["DiaChiVC"].ToString());
                    else DiaChiDaiDien="";
                     if(dr["HO_TEN(V/C)"].ToString()!="")
                    HoTenDaiDien = textConverter.strUCaseToHex(dr["HO_TEN(V/C)"].ToString());
                     else
                     {
                         HoTenDaiDien = "";
                         XungHoDaiDien = "";
                         DiaChiDaiDien = "";
                     }
                    double dienTichCu = 0, dienTichDatTho = 0, dt_o = 0, dt_th = 0;

                    double.TryParse(dr["DienTichCu"].ToString(), out dienTichCu);
                    bool parsed = double.TryParse(dr["Dien_Tich"].ToString(), out dt_o);
                    parsed = double.TryParse(dr["DienTichTho"].ToString(), out dt_th);
                    if (dr["MDSDCu"].ToString().Trim() == "T" || dr["MDSDCu"].ToString().Trim() == "ONT" || dr["MDSDCu"].ToString().Trim() == "ODT")
                    {
                        dienTichDatTho = dienTichCu;
                        dienTichCu = 0;
                    }
                    if (dr["Ma_MDSD"].ToString().Trim() == "ONT" || dr["Ma_MDSD"].ToString().Trim() == "ODT")
                    {
                        dt_th = dt_o;
                        dt_o = 0;
                    }
                    dt_o = dt_o - dt_th;
                    // A change of Ma_CSD starts a new holder. Before the new main row, the
                    // previous holder gets its co-holder row only if it had exactly one row (i ==
                    // 1) and a co-holder name that is not blank. A holder with two or more rows
                    // has already shown its co-holder on its second row.
                    if (mscsdCu != dr["Ma_CSD"].ToString())
                    {
                        if (i == 1)
                        {
                            if (HoTenVC.Trim() != "")
                            {
                                WriteCoHolderRow();
                            }
                        }
                         // Main row of a holder: Stt as a Number in column 1, then the holder's
                         // title, name, identity fields and address, then the parcel columns. Stt
                         // grows on every data row, so a holder that follows a three-row holder
                         // numbered 1 gets 4.
                         file.WriteLine(@" <Row ss:AutoFitHeight='0'>");

                        file.WriteLine(@" <Cell ss:StyleID='s82'><Data ss:Type='Number'>" + Stt + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s100'><Data ss:Type='String'>" + XungHo + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s101'><Data ss:Type='String'>" + HoTen + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s102'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["Nam_Sinh"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s102'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["So_CMND"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s102'><Data ss:Type='String'>" + dr["Ngay_Cap"].ToString() + "</Data></Cell> ");

                        file.WriteLine(@" <Cell ss:StyleID='s102'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["Cap_Tai"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s101'><Data ss:Type='String'>" + DiaChi + "</Data></Cell> ");
                        // These cells are typed Number when the database text parses as a number,
                        // and are left empty when it is empty.
                        file.WriteLine(@" <Cell ss:StyleID='s94'>" + NumberData(dr["SH_BD"]) + "</Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s94'>" + NumberData(dr["Ma_thua"]) + "</Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s94'>" + NumberData(dr["Dien_Tich"]) + "</Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s94'>" + NumberData(dr["DienTichTho"]) + "</Cell> ");
                        // Ma_MDSD is cleaned before it is shown: '*' becomes a space, outer spaces
                        // are trimmed and inner spaces become '+'. So "ONT*CLN" shows as "ONT+CLN"
                        // and "ONT*" as "ONT".
                        file.WriteLine(@" <Cell ss:StyleID='s92'><Data ss:Type='String'>" + dr["Ma_MDSD"].ToString().Replace('*', ' ').Trim().Replace(' ', '+') + "</Data></Cell> ");
                        // x:Ticked='1' marks these String cells as if they had been typed with a
                        // leading apostrophe, so Excel keeps them as text.
                        file.WriteLine(@" <Cell ss:StyleID='s103'><Data ss:Type='String' x:Ticked='1'>" + textConverter.strUCaseToHex(dr["HanSuDung"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s103'><Data ss:Type='String' x:Ticked='1'>" + textConverter.strUCaseToHex(dr["NguonGocTat"].ToString()) + "</Data></Cell> ");

                        // Column 16 is the value FormatRequestCode returns for SoGCN and the
                        // holder's Ma_DTSD, written without further conversion. It is the only
                        // cell in the row that depends on Ma_DTSD.
                        file.WriteLine(@" <Cell ss:StyleID='s103'><Data ss:Type='String' x:Ticked='1'>" + FormatRequestCode(dr["SoGCN"].ToString(), dr["Ma_DTSD"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s103'><Data ss:Type='String' x:Ticked='1'>" + textConverter.strUCaseToHex(dr["SoPhatHanhGCN"].ToString()) + "</Data></Cell> ");

                        file.WriteLine(@" <Cell ss:StyleID='s92'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["ToCu"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s92'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["ThuaCu"].ToString()) + "</Data></Cell> ");
                        // DienTichCu is written as String data straight from the field text, so
                        // Excel holds it as text and not as a number.
                        file.WriteLine(@" <Cell ss:StyleID='s94'><Data ss:Type='String'>" + dr["DienTichCu"].ToString() + "</Data></Cell> ");

                        // The earlier residential area is written only when its text is neither
                        // "0" nor empty. The test compares exact text, so "0.0" is still written.
                        if (dr["DienTichThoCu"].ToString() != "0" && dr["DienTichThoCu"].ToString() != "")
                        {
                            file.WriteLine(@" <Cell ss:StyleID='s94'><Data ss:Type='String'>" + dr["DienTichThoCu"].ToString() + "</Data></Cell> ");
                        }
                        else
                        {
                            file.WriteLine(@" <Cell ss:StyleID='s94'></Cell> ");
                        }
                        file.WriteLine(@" <Cell ss:StyleID='s104'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["MDSDCu"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s103'><Data ss:Type='String' x:Ticked='1'>" + textConverter.strUCaseToHex(dr["HanSuDungCu"].ToString()) + "</Data></Cell> ");

                        file.WriteLine(@" <Cell ss:StyleID='s104'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["SoVaoSoGCNCu"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s104'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["SoPhatHanhCu"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s93'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["Dia_Danh"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" </Row> ");

                        // Reset so that the i++ at the end of this pass leaves i at 1 for the
                        // holder's next row.
                        i = 0;
                    }
                    else
                    {
                        // Continuation row of the same holder, with no number in column 1. On the
                        // holder's second row (i == 1), columns 1 to 8 carry the co-holder taken
                        // from this row. On later rows those columns are empty, and columns 9 to
                        // 26 are filled the same way as on the main row.
                        file.WriteLine(@" <Row ss:AutoFitHeight='0'>");
                        if (i == 1)
                        {
                            file.WriteLine(@" <Cell ss:StyleID='s82'></Cell> ");
                            file.WriteLine(@" <Cell ss:StyleID='s100'><Data ss:Type='String'>" + XungHoDaiDien + "</Data></Cell> ");
                            file.WriteLine(@" <Cell ss:StyleID='s101'><Data ss:Type='String'>" + HoTenDaiDien + "</Data></Cell> ");
                            file.WriteLine(@" <Cell ss:StyleID='s102'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["NamSinhVC"].ToString()) + "</Data></Cell> ");
                            file.WriteLine(@" <Cell ss:StyleID='s102'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["CMNDVC"].ToString()) + "</Data></Cell> ");
                            file.WriteLine(@" <Cell ss:StyleID='s102'><Data ss:Type='String'>" + dr["NgayCapVC"].ToString() + "</Data></Cell> ");
                            file.WriteLine(@" <Cell ss:StyleID='s102'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["CapTaiVC"].ToString()) + "</Data></Cell> ");
                            file.WriteLine(@" <Cell ss:StyleID='s101'><Data ss:Type='String'>" + DiaChiDaiDien + "</Data></Cell> ");
                        }
                        else {
                            file.WriteLine(@" <Cell ss:StyleID='s82'></Cell> ");
                            file.WriteLine(@" <Cell ss:StyleID='s100'><Data ss:Type='String'></Data></Cell> ");
                            file.WriteLine(@" <Cell ss:StyleID='s101'><Data ss:Type='String'></Data></Cell> ");
                            file.WriteLine(@" <Cell ss:StyleID='s102'><Data ss:Type='String'></Data></Cell> ");
                            file.WriteLine(@" <Cell ss:StyleID='s102'><Data ss:Type='String'></Data></Cell> ");
                            file.WriteLine(@" <Cell ss:StyleID='s102'><Data ss:Type='String'></Data></Cell> ");
                            file.WriteLine(@" <Cell ss:StyleID='s102'><Data ss:Type='String'></Data></Cell> ");
                            file.WriteLine(@" <Cell ss:StyleID='s93'><Data ss:Type='String'></Data></Cell> ");
                        }
                        
                        // These parcel cells repeat the main row's cells for columns 9 to 26, so a
                        // change to one set has to be made in both branches to keep the columns
                        // aligned.
                        file.WriteLine(@" <Cell ss:StyleID='s94'>" + NumberData(dr["SH_BD"]) + "</Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s94'>" + NumberData(dr["Ma_thua"]) + "</Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s94'>" + NumberData(dr["Dien_Tich"]) + "</Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s94'>" + NumberData(dr["DienTichTho"]) + "</Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s92'><Data ss:Type='String'>" + dr["Ma_MDSD"].ToString().Replace('*', ' ').Trim().Replace(' ', '+') + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s103'><Data ss:Type='String' x:Ticked='1'>" + textConverter.strUCaseToHex(dr["HanSuDung"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s103'><Data ss:Type='String' x:Ticked='1'>" + textConverter.strUCaseToHex(dr["NguonGocTat"].ToString()) + "</Data></Cell> ");

                        file.WriteLine(@" <Cell ss:StyleID='s103'><Data ss:Type='String' x:Ticked='1'>" + FormatRequestCode(dr["SoGCN"].ToString(), dr["Ma_DTSD"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s103'><Data ss:Type='String' x:Ticked='1'>" + textConverter.strUCaseToHex(dr["SoPhatHanhGCN"].ToString()) + "</Data></Cell> ");

                        file.WriteLine(@" <Cell ss:StyleID='s92'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["ToCu"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s92'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["ThuaCu"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s94'><Data ss:Type='String'>" + dr["DienTichCu"].ToString() + "</Data></Cell> ");
                        if (dr["DienTichThoCu"].ToString() != "0" && dr["DienTichThoCu"].ToString() != "")
                        {
                            file.WriteLine(@" <Cell ss:StyleID='s94'><Data ss:Type='String'>" + dr["DienTichThoCu"].ToString() + "</Data></Cell> ");
                        }
                        else
                        {
                            file.WriteLine(@" <Cell ss:StyleID='s94'></Cell> ");
                        }
                        file.WriteLine(@" <Cell ss:StyleID='s104'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["MDSDCu"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s103'><Data ss:Type='String' x:Ticked='1'>" + textConverter.strUCaseToHex(dr["HanSuDungCu"].ToString()) + "</Data></Cell> ");

                        file.WriteLine(@" <Cell ss:StyleID='s104'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["SoVaoSoGCNCu"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s104'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["SoPhatHanhCu"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" <Cell ss:StyleID='s93'><Data ss:Type='String'>" + textConverter.strUCaseToHex(dr["Dia_Danh"].ToString()) + "</Data></Cell> ");
                        file.WriteLine(@" </Row> ");
                    }
                    // Saves this row's holder code and co-holder fields for the next pass.
                    // WriteCoHolderRow reads these values, so for a holder with one row it prints
                    // the co-holder from that holder's only row.
                    mscsdCu = dr["Ma_CSD"].ToString();
                    cmndCu = textConverter.strUCaseToHex(dr["CMNDVC"].ToString());
                    ngaycapCu = dr["NgayCapVC"].ToString();
                    noicapCu = textConverter.strUCaseToHex(dr["CapTaiVC"].ToString());
                    namsinhCu = dr["NamSinhVC"].ToString();
                    diachiCu = textConverter.strUCaseToHex(dr["DiaChiVC"].ToString());
                    HoTenVC = textConverter.strUCaseToHex(dr["HO_TEN(V/C)"].ToString());
                    // HoDaiDien is the co-holder title WriteCoHolderRow uses: Và ông after a
                    // female holder and Và bà after a male one. It is not cleared when the name is
                    // empty, because WriteCoHolderRow is only called when HoTenVC is not blank.
                    if (!Convert.ToBoolean(dr["Gioi_Tinh"].ToString()))
                    {
                        HoDaiDien = @"Và ông";
                    }
                    else
                    {
                        HoDaiDien = @"Và bà";
                    }
                    // The bar goes up one step per data row and drops back to 0 once it has
                    // reached 100, so it shows activity rather than a share of the rows. Starting
                    // from 0, 250 rows leave it at 48.
                    if (ImportProgressBar.Value < 100)
                        ImportProgressBar.Value += 1;
                    else ImportProgressBar.Value = 0;
                    // Both counters grow for every data row, main or continuation. Co-holder rows
                    // written by WriteCoHolderRow change neither.
                    i++;
                    Stt++;
                }
                // The last holder's co-holder row has no following holder to trigger it, so it
                // is written here when that holder had exactly one parcel row.
                if (i == 1 && HoTenVC.Trim() != "")
                {
                    WriteCoHolderRow();
                }
            }
            Stt--;
            // First closing row: 26 empty cells in body border styles, which end the list with one
            // blank bordered line.
            file.WriteLine(@" <Row ss:AutoFitHeight='0'> ");
            file.WriteLine(@" <Cell ss:StyleID='s82'><Data ss:Type='String'></Data></Cell> ");
            file.WriteLine(@" <Cell ss:StyleID='s96'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s132'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s99'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s138'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s133'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s132'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s99'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s99'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s99'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s99'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s99'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s99'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s133'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s133'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s133'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s133'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s134'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s99'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s99'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s99'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s99'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s99'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s99'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s99'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s116'/> ");
            file.WriteLine(@" </Row> ");

            // Second closing row: its s854 to s860 styles draw the thin bottom border that closes
            // the table under the data.
            file.WriteLine(@" <Row ss:AutoFitHeight='0'> ");
            file.WriteLine(@" <Cell ss:StyleID='s854'><Data ss:Type='String'></Data></Cell> ");
            file.WriteLine(@" <Cell ss:StyleID='s855'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s856'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s854'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s857'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s858'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s856'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s854'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s854'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s854'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s854'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s854'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s854'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s858'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s858'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s858'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s858'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s859'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s854'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s854'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s854'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s854'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s854'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s854'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s854'/> ");
            file.WriteLine(@" <Cell ss:StyleID='s860'/> ");
            file.WriteLine(@" </Row> ");
            file.WriteLine(@"</Table>");
            // Print settings: landscape pages, narrow margins given in inches, a 75 percent print
            // scale and 300 by 300 resolution.
            file.WriteLine(@" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            file.WriteLine(@"   <PageSetup>");
            file.WriteLine(@"   <Layout x:Orientation='Landscape'/>");
            file.WriteLine(@"   <PageMargins x:Bottom='0.23' x:Left='0.24' x:Right='0.17' x:Top='0.2'/>");
            file.WriteLine(@"  </PageSetup>");
            file.WriteLine(@"  <Print>");
            file.WriteLine(@"  <ValidPrinterInfo/>");
            file.WriteLine(@"  <PaperSizeIndex>9</PaperSizeIndex>");
            file.WriteLine(@"  <Scale>75</Scale>");
            file.WriteLine(@"  <HorizontalResolution>300</HorizontalResolution>");
            file.WriteLine(@"  <VerticalResolution>300</VerticalResolution>");
            file.WriteLine(@" </Print>");
            // Selected makes this sheet the active one when the file opens.
            file.WriteLine(@" <Selected/>");
            // DoNotDisplayZeros hides zero values on this sheet, so an area stored as "0" and
            // written by NumberData as the Number 0 shows as a blank cell.
            file.WriteLine(@"  <DoNotDisplayZeros/>");
            // The pane settings only decide where the selection sits when the file opens, and they
            // do not change any data.
            file.WriteLine(@" <Panes>");
            file.WriteLine(@"  <Pane>");
            file.WriteLine(@"  <Number>3</Number>");
            file.WriteLine(@"  <ActiveRow>28</ActiveRow>");
            file.WriteLine(@" <ActiveCol>7</ActiveCol>");
            file.WriteLine(@"  </Pane>");
            file.WriteLine(@" </Panes>");
            file.WriteLine(@" <ProtectObjects>False</ProtectObjects>");
            file.WriteLine(@" <ProtectScenarios>False</ProtectScenarios>");
            file.WriteLine(@" </WorksheetOptions>");
            file.WriteLine(@" </Worksheet>");
            // A second worksheet whose table declares one row and one column and holds no cells.
            file.WriteLine(@" <Worksheet ss:Name='Sheet3'>");
            file.WriteLine(@"  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'");
            file.WriteLine(@"   x:FullRows='1'>");
            file.WriteLine(@"  </Table>");
            file.WriteLine(@"  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            file.WriteLine(@"   <ProtectObjects>False</ProtectObjects>");
            file.WriteLine(@"   <ProtectScenarios>False</ProtectScenarios>");
            file.WriteLine(@"  </WorksheetOptions>");
            file.WriteLine(@" </Worksheet>");
            file.WriteLine(@"</Workbook>");
            // Close flushes the writer's buffer. Until this call the file on disk is incomplete,
            // and Excel cannot read it as a workbook.
            file.Close();

            // The bar is reset only after the file is closed, and the message that follows does
            // not name the file or its path.
            ImportProgressBar.Value = 0;
            MessageBox.Show("Da tao xong ket qua cap giay chung nhan, vui long xem file excel !", GlobalDefining.messCaption);
        }

        // Returns Number data written with a '.' decimal point, String data for other text,
        // and nothing for an empty value.
        private static string NumberData(object value)
        {
            // DataRow values are DBNull rather than null, and DBNull's ToString gives an empty
            // string, so a missing value returns no Data element and the cell stays empty.
            string text = value.ToString().Trim();
            double number;
            if (text == "")
                return "";
            // double.TryParse here reads with the current culture, and the number is written with
            // the invariant culture, so the file always gets a '.' decimal point. Under a culture
            // with a decimal comma, "12,5" is read as 12.5 and written as 12.5. Under one with a
            // decimal point, "1,250" is read as 1250 because the comma counts as a group
            // separator.
            if (double.TryParse(text, out number))
                return "<Data ss:Type='Number'>" + number.ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data>";
            // Text that is not a number, such as "12a", is written unchanged as String data.
            return "<Data ss:Type='String'>" + text + "</Data>";
        }
    }
}
