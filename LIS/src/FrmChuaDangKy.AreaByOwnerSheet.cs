/*
 * Writes a per-owner land-area statement as an Excel XML spreadsheet (SpreadsheetML) and then
 * opens it. The single method reads the owner's name, place and address from the form's controls
 * and derives a folder and file name from them. It writes a fixed style table and a heading, then
 * queries the owner's parcels and writes one row per parcel, splitting its area across eight
 * land-type columns. A totals row of SUM formulas and a signature block follow. The row counter n
 * links the parcel loop to those formulas, so any row added between them changes the range the
 * totals must cover.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace LIS
{
	public partial class FrmChuaDangKy:Form
    {

        /// <summary>
        /// Takes no parameters and returns nothing. Input comes from the form's text boxes and
        /// place combo box, plus the shared strMaXa and the form's addressCommune, adminUnit,
        /// textFormatter and processData members. Output is the file on disk and the program that
        /// opens it. The steps must stay in this order: names are escaped before they are written,
        /// folders exist before the writer opens the file, the parcel rows set n before the SUM
        /// formulas use it, and the writer is closed before the file is opened.
        /// </summary>
        private void ExportLandAreaByOwner()
        {

            // Surname and given name are each trimmed and joined by exactly one space, so "  X "
            // and " Y Z " give "X Y Z". When both boxes are empty the result is a single space,
            // which still flows into the file name and the owner line below.
            string hoten = surnameBox.Text.Trim() +" "+givenNameBox.Text.Trim();

            // chuTrinh is copied before hoten is escaped. The file name is therefore built from
            // the plain name, and only the sheet text gets XML escaping.
            string chuTrinh = hoten;
            // dtt holds the parsed total area of the current parcel. n counts parcel rows as they
            // are written and is reused later as the row offset of the SUM formulas.
            double dtt = 0;
            int n = 0;
            // tendv starts as the trimmed place text and is rewritten below into the unit line
            // that appears under the owner's name.
            string tendv = placeNameComboBox.Text.Trim();
            // diadanh keeps the trimmed place text because tendv is overwritten below; it supplies
            // the place in the second signature title.
            string diadanh = tendv;
            // tendm uses the untrimmed combo text and becomes the subfolder name. On the next line
            // an empty selection falls back to the literal folder "CN", so exports without a place
            // all land in that one folder.
            string tendm = placeNameComboBox.Text;
            if(tendm=="") tendm="CN";
            // Accents are removed first and XML special characters are escaped second. A name
            // containing & is written as &amp; and cannot break the Data element it is placed in.
            hoten=System.Security.SecurityElement.Escape(textFormatter.removeAccent(hoten));
            // Folder and file stems go through locDau and then lose every space. For example, the
            // name "X Y Z" becomes the file stem "XYZ". A later export that produces the same stem
            // overwrites the earlier file.
            tendm=locDau(tendm).Replace(" ","");
            chuTrinh=locDau(chuTrinh).Replace(" ","");
                // Both folder levels are created on demand before the writer opens the file,
                // because StreamWriter does not create missing directories. These calls sit
                // outside the try below, so a failure here does not reach the message box.
                if(!Directory.Exists(Application.StartupPath+"\\"+LIS.Components.GlobalDefining.strMaXa+"\\TKDienTichTheoChu"))
                {
                    DirectoryInfo di = Directory.CreateDirectory(Application.StartupPath+"\\"+LIS.Components.GlobalDefining.strMaXa+"\\TKDienTichTheoChu");
                }
                // This second level gives each place its own subfolder under TKDienTichTheoChu,
                // named from tendm.
                if(!Directory.Exists(Application.StartupPath+"\\"+LIS.Components.GlobalDefining.strMaXa+"\\TKDienTichTheoChu\\"+tendm))
                {
                    DirectoryInfo di = Directory.CreateDirectory(Application.StartupPath+"\\"+LIS.Components.GlobalDefining.strMaXa+"\\TKDienTichTheoChu\\"+tendm);
                }
                // The comparison is exact and case-sensitive. Only the three literal spellings
                // listed take the address-box branch; any other spelling or casing goes through
                // the else branch.
                if(tendv=="X©m canh" || tendv== "X©m Canh" || tendv== "x©m canh") 
                {
                    // For these values, the unit line is just the owner address box, with no
                    // commune and no prefix.
                    tendv=ownerAddressTextBox.Text;
                }
                else{
                    // Otherwise the unit line is the combo text followed by ", " and the commune.
                    tendv=tendv+", "+addressCommune;
                        // When a house number is given, it goes in front, separated by one space.
                        // An empty or blank box adds nothing.
                        if(houseNumberTextBox.Text.Trim()!="")
                        {
                            tendv=houseNumberTextBox.Text+" "+tendv;
                        }
                }
                // Escaping runs after the unit line is fully assembled, so the house number,
                // address box and commune text are all covered. The value is used only in the
                // sheet, never in the path.
                tendv=System.Security.SecurityElement.Escape(textFormatter.removeAccent(tendv));

                // The path has the form <startup
                // folder>\<strMaXa>\TKDienTichTheoChu\<tendm>\<chuTrinh>.xls. With no place
                // selected and the name "X Y Z", it ends in TKDienTichTheoChu\CN\XYZ.xls. The
                // extension is .xls although the content is XML text.
                string fileName = Application.StartupPath+"\\"+LIS.Components.GlobalDefining.strMaXa+"\\TKDienTichTheoChu\\"+tendm+"\\"+chuTrinh+".xls";
                try
                {
                    // The constructor creates or overwrites the file and writes UTF-8 by default.
                    // If the file is still held open by another program, the constructor throws,
                    // and control jumps to the catch block, whose message asks the user to close
                    // their Excel files.
                    StreamWriter FileTK = new StreamWriter(fileName);
                     
// The XML declaration names no encoding, so readers assume UTF-8; this matches the writer's
// default and keeps the Vietnamese literals below intact. The mso-application instruction marks
// the file as an Excel sheet. The o, x, ss and html prefixes declared here are the ones the
// elements below rely on.
FileTK.WriteLine("<?xml version='1.0'?> "); 
FileTK.WriteLine(" <?mso-application progid='Excel.Sheet'?> "); 
FileTK.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' "); 
FileTK.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' "); 
FileTK.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' "); 
FileTK.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' "); 
FileTK.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> "); 
// The document properties are literal text, written the same way on every export. They do not
// reflect the current user or the time of the export.
FileTK.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> "); 
FileTK.WriteLine("  <Author>TranHoang</Author> "); 
FileTK.WriteLine("  <LastAuthor>LeQuang</LastAuthor> "); 
FileTK.WriteLine("  <LastPrinted>2013-07-24T07:33:46Z</LastPrinted> "); 
FileTK.WriteLine("  <Created>2006-06-29T01:44:13Z</Created> "); 
FileTK.WriteLine("  <LastSaved>2013-07-24T07:33:44Z</LastSaved> "); 
FileTK.WriteLine("  <Company>DemoCompany</Company> "); 
FileTK.WriteLine("  <Version>14.00</Version> "); 
FileTK.WriteLine(" </DocumentProperties> "); 
FileTK.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'> "); 
FileTK.WriteLine("  <AllowPNG/> "); 
FileTK.WriteLine(" </OfficeDocumentSettings> "); 
// The workbook window size and the protection flags are fixed values and have no effect on cell
// content.
FileTK.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> "); 
FileTK.WriteLine("  <WindowHeight>6540</WindowHeight> "); 
FileTK.WriteLine("  <WindowWidth>11340</WindowWidth> "); 
FileTK.WriteLine("   <WindowTopX>360</WindowTopX> "); 
FileTK.WriteLine("  <WindowTopY>15</WindowTopY> "); 
FileTK.WriteLine("  <ProtectStructure>False</ProtectStructure> "); 
FileTK.WriteLine("  <ProtectWindows>False</ProtectWindows> "); 
FileTK.WriteLine("  </ExcelWorkbook> "); 
// Every cell below refers to one of these styles by ss:StyleID. Renaming or removing an ID
// therefore means updating each cell that uses it, or those cells lose their borders and number
// formats.
FileTK.WriteLine("  <Styles>");
// Default applies to any cell that names no style and to rows without a StyleID.
FileTK.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'>");
FileTK.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders/>");
FileTK.WriteLine("  <Font ss:FontName='.VnTime' ss:Size='12'/>");
FileTK.WriteLine("  <Interior/>");
FileTK.WriteLine("  <NumberFormat/>");
FileTK.WriteLine("  <Protection/>");
FileTK.WriteLine("  </Style>");
// s43 is the named Comma base. The area styles s104 to s108 inherit from it but replace its number
// format with their own.
FileTK.WriteLine("  <Style ss:ID='s43' ss:Name='Comma'>");
FileTK.WriteLine("  <NumberFormat ss:Format='_(* #,##0.00_);_(* \\(#,##0.00\\);_(* &quot;-&quot;??_);_(@_)'/>");
FileTK.WriteLine("  </Style>");
// s58, s59 and s60 are the bases that most other styles inherit through ss:Parent. A child
// overrides only the elements it repeats, so an edit to a base reaches every child that does not
// override that element.
FileTK.WriteLine("  <Style ss:ID='s58' ss:Name='Normal_Sheet1'>");
FileTK.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders/>");
FileTK.WriteLine("  <Font ss:FontName='Arial'/>");
FileTK.WriteLine("  <Interior/>");
FileTK.WriteLine("  <NumberFormat/>");
FileTK.WriteLine("  <Protection/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s59' ss:Name='Normal_Sheet1_1'>");
FileTK.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders/>");
FileTK.WriteLine("  <Font ss:FontName='.VnArial'/>");
FileTK.WriteLine("  <Interior/>");
FileTK.WriteLine("  <NumberFormat/>");
FileTK.WriteLine("  <Protection/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s60' ss:Name='Normal_Sheet1_2'>");
FileTK.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders/>");
FileTK.WriteLine("  <Font ss:FontName='.VnTime' ss:Size='12'/>");
FileTK.WriteLine("  <Interior/>");
FileTK.WriteLine("  <NumberFormat/>");
FileTK.WriteLine("  <Protection/>");
FileTK.WriteLine("  </Style>");
// The three m-prefixed header styles share a double top border, which draws the top edge of the
// table frame over the first heading row. Only the first of them sets the '#' number format and a
// 9 point size.
FileTK.WriteLine("  <Style ss:ID='m64388424' ss:Parent='s59'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9'/>");
FileTK.WriteLine("  <Interior/>");
FileTK.WriteLine("  <NumberFormat ss:Format='#'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='m64388484' ss:Parent='s59'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  <Interior/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='m64388504' ss:Parent='s59'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  <Interior/>");
FileTK.WriteLine("  </Style>");
// s68 to s71 only set font and size. They style the empty spacer cells above and below the table.
FileTK.WriteLine("  <Style ss:ID='s68' ss:Parent='s58'>");
FileTK.WriteLine("  <Font ss:FontName='.VnArial' x:Family='Swiss'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s69' ss:Parent='s58'>");
FileTK.WriteLine("  <Font ss:FontName='.VnArial' x:Family='Swiss' ss:Size='9'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s70' ss:Parent='s58'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Font ss:FontName='.VnArial' x:Family='Swiss' ss:Size='9' ss:Bold='1'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s71' ss:Parent='s58'>");
FileTK.WriteLine("  <Font ss:FontName='.VnArial' x:Family='Swiss' ss:Size='8'/>");
FileTK.WriteLine("  </Style>");
// s72 to s75 style the land-type code headings in the second header row. s75, used on the ONT
// heading, has no right border.
FileTK.WriteLine("  <Style ss:ID='s72' ss:Parent='s59'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9'/>");
FileTK.WriteLine("  <Interior/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s73' ss:Parent='s59'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  <Interior/>");
FileTK.WriteLine("  <NumberFormat/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s74' ss:Parent='s59'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  <Interior/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s75' ss:Parent='s59'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  <Interior/>");
FileTK.WriteLine("  </Style>");
// s80, s81 and s82 set Times New Roman fonts. They are used as row-level defaults and for the
// trailing cell after the notes column.
FileTK.WriteLine("  <Style ss:ID='s80' ss:Parent='s58'>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s81'>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s82'>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  </Style>");
// s84 to s87 use the format '#,##0_);\(#,##0\)', which shows a negative number without its sign in
// parentheses, so -12 displays as (12).
FileTK.WriteLine("  <Style ss:ID='s84' ss:Parent='s60'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='#,##0_);\\(#,##0\\)'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s85' ss:Parent='s60'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='#,##0_);\\(#,##0\\)'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s86' ss:Parent='s60'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='#,##0_);\\(#,##0\\)'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s87' ss:Parent='s60'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='#,##0_);\\(#,##0\\)'/>");
FileTK.WriteLine("  </Style>");
// s88 to s90 form the totals row: a double bottom border closes the table. s90 also draws the
// double right edge under the notes column.
FileTK.WriteLine("  <Style ss:ID='s88' ss:Parent='s58'>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9' ss:Bold='1'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s89' ss:Parent='s58'>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8' ss:Bold='1'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s90' ss:Parent='s58'>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
FileTK.WriteLine("  </Style>");
// s91 to s98 are parcel-row styles with dashed borders between rows. s91 and s95 carry the double
// left edge of the frame, and s94 and s98 carry the double right edge. The parcel loop uses s95,
// s96, s97, s106 and s98.
FileTK.WriteLine("  <Style ss:ID='s91' ss:Parent='s59'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='0'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s92'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s93' ss:Parent='s58'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s94' ss:Parent='s58'>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s95' ss:Parent='s59'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='0'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s96'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s97' ss:Parent='s58'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s98' ss:Parent='s58'>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  </Style>");
// s99, s100 and s101 are the closing variants of the row styles, with a double bottom border. They
// are used on the last empty row before the totals.
FileTK.WriteLine("  <Style ss:ID='s99' ss:Parent='s59'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='0'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s100' ss:Parent='s58'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s101' ss:Parent='s58'>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s102' ss:Parent='s58'>");
FileTK.WriteLine("  <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='12'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s103'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='0.0'/>");
FileTK.WriteLine("  </Style>");
// The area styles override the inherited Comma format with '0.0'. A stored 1234.56 displays as
// 1234.6, but the cell value keeps full precision, so the SUM totals are not built from rounded
// figures.
FileTK.WriteLine("  <Style ss:ID='s104' ss:Parent='s43'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='0.0'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s105'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='0.0'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s106' ss:Parent='s43'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='0.0'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s107' ss:Parent='s43'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='0.0'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s108' ss:Parent='s43'>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='0.0'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s109'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='0.0'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s110'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='0.0'/>");
FileTK.WriteLine("  </Style>");
// s111 and s112 style the column-numbering row. Its negative values display in parentheses through
// the shared number format.
FileTK.WriteLine("  <Style ss:ID='s111' ss:Parent='s60'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='#,##0_);\\(#,##0\\)'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s112' ss:Parent='s60'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  <NumberFormat ss:Format='#,##0_);\\(#,##0\\)'/>");
FileTK.WriteLine("  </Style>");
// s137 styles the merged total label and gives it the double left and bottom frame edges.
FileTK.WriteLine("  <Style ss:ID='s137' ss:Parent='s58'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9' ss:Bold='1'/>");
FileTK.WriteLine("  </Style>");
// s139 to s143 are the bold, centred title styles. s140 adds a single underline for the second
// national heading line.
FileTK.WriteLine("  <Style ss:ID='s139'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s140'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'    ss:Underline='Single'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s141' ss:Parent='s58'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s142' ss:Parent='s58'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s143' ss:Parent='s58'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
FileTK.WriteLine("  </Style>");
// s144, s148, s150 and s157 style the first header row. s144 adds the double left edge, s157 adds
// the double right edge, and s150 uses an 8 point font for the address heading.
FileTK.WriteLine("  <Style ss:ID='s144' ss:Parent='s59'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9'/>");
FileTK.WriteLine("  <Interior/>");
FileTK.WriteLine("  <NumberFormat ss:Format='#'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s148' ss:Parent='s59'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9'/>");
FileTK.WriteLine("  <Interior/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s150' ss:Parent='s59'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8'/>");
FileTK.WriteLine("  <Interior/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s157' ss:Parent='s59'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
FileTK.WriteLine("  <Interior/>");
FileTK.WriteLine("  </Style>");
// s182 to s197 style the date, title and instruction rows of the signature block. They are centred
// or vertically centred, with the instruction lines in italic.
FileTK.WriteLine("  <Style ss:ID='s182' ss:Parent='s58'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s184' ss:Parent='s58'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9' ss:Bold='1'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s188' ss:Parent='s58'>");
FileTK.WriteLine("  <Alignment ss:Vertical='Center'/>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s190' ss:Parent='s58'>");
FileTK.WriteLine("  <Alignment ss:Vertical='Center'/>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9' ss:Bold='1'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s195'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9' ss:Italic='1'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s196'>");
FileTK.WriteLine("  <Alignment ss:Vertical='Center'/>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9' ss:Italic='1'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s197'>");
FileTK.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
FileTK.WriteLine("  </Style>");
// s198 and s199 are the end cells of the numbering row. They are the same as s111 except for a
// double right or left border on the outer side.
FileTK.WriteLine("  <Style ss:ID='s198' ss:Parent='s60'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <NumberFormat ss:Format='#,##0_);\\(#,##0\\)'/>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  <Style ss:ID='s199' ss:Parent='s60'>");
FileTK.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
FileTK.WriteLine("  <Borders>");
FileTK.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
FileTK.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
FileTK.WriteLine("  </Borders>");
FileTK.WriteLine("  <NumberFormat ss:Format='#,##0_);\\(#,##0\\)'/>");
FileTK.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8'/>");
FileTK.WriteLine("  </Style>");
FileTK.WriteLine("  </Styles>");
// Only Sheet1 receives content; Sheet2 and Sheet3 are written later as empty placeholders.
FileTK.WriteLine(" <Worksheet ss:Name='Sheet1'>");
// ss:ExpandedRowCount is left undeclared, because the number of parcels written varies.
FileTK.WriteLine(" <Table ss:ExpandedColumnCount='17' x:FullColumns='1'   x:FullRows='1' ss:DefaultColumnWidth='54' ss:DefaultRowHeight='15'>"); 
// The widths run A to N. The element with ss:Span='3' covers four columns, H to K, which is why
// the next element restarts at ss:Index='12' for column L. Column D (128) holds the address and
// column N (126) holds the notes.
FileTK.WriteLine(" <Column ss:Width='25.75'/> "); 
FileTK.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='39.75'/> "); 
FileTK.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='39.75'/> "); 
FileTK.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='128'/> ");
FileTK.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='50.75'/> "); 
FileTK.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='45'/> ");
FileTK.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='45'/> "); 
FileTK.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='45' ss:Span='3'/> "); 
FileTK.WriteLine(" <Column ss:Index='12' ss:AutoFitWidth='0' ss:Width='45'/> ");
FileTK.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='45'/> "); 
FileTK.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='126'/> "); 
// MergeAcross='13' joins fourteen columns, A to N, so both national heading lines are centred over
// the full table width.
FileTK.WriteLine("<Row ss:Height='16.5'>");
FileTK.WriteLine(" <Cell ss:MergeAcross='13' ss:StyleID='s139'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell> "); 
FileTK.WriteLine(" </Row> "); 
FileTK.WriteLine("<Row ss:Height='16.5'>"); 
FileTK.WriteLine(" <Cell ss:MergeAcross='13' ss:StyleID='s140'><Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell> "); 
FileTK.WriteLine(" </Row> "); 
// ss:Index='4' skips row 3 and leaves a blank line between the national heading and the statement
// title.
FileTK.WriteLine("<Row ss:Index='4' ss:Height='16.5'>"); 
FileTK.WriteLine(" <Cell ss:MergeAcross='13' ss:StyleID='s142'><Data ss:Type='String'>BẢNG THỐNG KÊ DIỆN TÍCH LOẠI ĐẤT</Data>      </Cell> "); 
// The unstyled trailing s58 cell lands in column O, just past the merged block; the same pattern
// repeats on the next rows.
FileTK.WriteLine(" <Cell ss:StyleID='s58'/> "); 
FileTK.WriteLine(" </Row> "); 
FileTK.WriteLine("<Row ss:Height='16.5'>"); 
FileTK.WriteLine(" <Cell ss:MergeAcross='13' ss:StyleID='s142'><Data ss:Type='String'>CHỦ SỬ DỤNG THEO HIỆN TRẠNG</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'/> "); 
FileTK.WriteLine(" </Row> "); 
// This spacer row writes sixteen empty s58 cells so that the row keeps the base font across the
// table width.
FileTK.WriteLine("<Row>"); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'/> "); 
FileTK.WriteLine(" </Row> "); 
FileTK.WriteLine("<Row ss:Height='15.75'>"); 
// The escaped, accent-free owner name is inserted after a fixed "full name of the user" label in
// one merged, bold cell.
FileTK.WriteLine(" <Cell ss:MergeAcross='13' ss:StyleID='s141'><Data ss:Type='String'>Họ và tên chủ sử dụng: "+hoten+"</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'/> "); 
FileTK.WriteLine(" </Row> "); 
FileTK.WriteLine("<Row>"); 
// This second spacer row uses the 12 point Arial style s102.
FileTK.WriteLine(" <Cell ss:StyleID='s102'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s102'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s102'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s102'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s102'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s102'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s102'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s102'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s102'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s102'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s102'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s102'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s102'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s102'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s102'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'/> "); 
FileTK.WriteLine(" </Row> "); 
FileTK.WriteLine("<Row ss:Height='15.75'>"); 
// The unit line built earlier is written as-is: either the owner address box alone, or the house
// number, place and commune.
FileTK.WriteLine(" <Cell ss:MergeAcross='13' ss:StyleID='s143'><Data ss:Type='String'>"+tendv+"</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'/> "); 
FileTK.WriteLine(" </Row> "); 
FileTK.WriteLine("<Row ss:Height='15.75'>"); 
// This spacer row uses the small .VnArial styles directly above the table header.
FileTK.WriteLine(" <Cell ss:StyleID='s70'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s69'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s69'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s71'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s68'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s68'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s68'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s69'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s68'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s68'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s68'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s68'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s68'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s68'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s58'/> "); 
FileTK.WriteLine(" </Row> "); 
// The header spans two rows. Cells with MergeDown='1' (ordinal, map sheet, parcel, address, total
// area, notes) fill both rows, and the next row supplies only the land-type codes.
FileTK.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='15.75' ss:StyleID='s81'>"); 
FileTK.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s144'><Data ss:Type='String'>STT</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m64388424'><Data ss:Type='String'>Số tờ bản đồ</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s148'><Data ss:Type='String'>Số thửa</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s150'><Data ss:Type='String'>Địa chỉ đất</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m64388484'><Data ss:Type='String'>Diện tích tổng (m2)</Data>      </Cell> "); 
// MergeAcross='7' joins eight columns, F to M, under one heading. That matches the eight land-type
// codes in the next row and the eight area cells written for each parcel.
FileTK.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='m64388504'><Data ss:Type='String'>Chia ra các loại đất</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s157'><Data ss:Type='String'>Ghi chú</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s80'/> "); 
FileTK.WriteLine(" </Row> "); 
FileTK.WriteLine("<Row ss:Height='15.75' ss:StyleID='s81'>"); 
// ss:Index='6' starts this row at column F, because columns A to E are still covered by the merged
// cells from the row above.
FileTK.WriteLine(" <Cell ss:Index='6' ss:StyleID='s73'><Data ss:Type='String'>LUC</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s74'><Data ss:Type='String'>LUK</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s74'><Data ss:Type='String'>LUN</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s74'><Data ss:Type='String'>NHK</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s74'><Data ss:Type='String'>BHK</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s72'><Data ss:Type='String'>CLN</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s74'><Data ss:Type='String'>NTS</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s75'><Data ss:Type='String'>ONT</Data>      </Cell> "); 
// ss:Index='16' places the trailing cell past the notes column, which is still covered by the
// merge from the row above.
FileTK.WriteLine(" <Cell ss:Index='16' ss:StyleID='s80'/> "); 
FileTK.WriteLine(" </Row> "); 
FileTK.WriteLine("<Row ss:Height='16.5' ss:StyleID='s81'> "); 
// The column numbers are written as -1 to -14. Under the parenthesis format they display as (1) to
// (14).
FileTK.WriteLine(" <Cell ss:StyleID='s199'><Data ss:Type='Number'>-1</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-2</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-3</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-4</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-5</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-6</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-7</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-8</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-9</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-10</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-11</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-12</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-13</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s198'><Data ss:Type='Number'>-14</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s80'/> "); 
FileTK.WriteLine(" </Row> "); 
// sqlText is a member of the form, not a local, so this overwrites whatever query text it held
// before. The query selects every parcel of the current commune and owner code, without an ORDER
// BY, so rows appear in the order the database returns them.
sqlText=" Select SH_BD, Ma_Thua, Dien_Tich,DienTichTho,  Ma_MDSD, Dia_Danh, GhiChu  from ThuaDat Where Ma_Xa = '"+LIS.Components.GlobalDefining.strMaXa+"'";
// Single quotes in the owner code are doubled to keep the SQL literal closed, so O'X is sent as
// 'O''X'.
sqlText=sqlText+" and Ma_CSD = '"+ownerCodeTextBox.Text.Replace("'","''")+"'";
// ConnectDB runs the query and fills processData.oDataSet. Only its first table is read below.
processData.ConnectDB(sqlText);
// When no table comes back, no parcel rows are written and n stays 0. The layout continues with
// the empty rows and totals.
if(processData.oDataSet.Tables.Count>0)
{
DataTable dtTable = processData.oDataSet.Tables[0];
                    // Each returned row produces exactly one sheet row of fifteen cells, so the
                    // number of rows written equals dtTable.Rows.Count.
                    foreach(DataRow myRow in dtTable.Rows)
                    {
                        // n runs 1, 2, 3 … and is written as the ordinal in column A.
                        n++;
						// TryParse uses the current culture and sets dtt to 0 on failure, so a bad
						// or null area never carries over from the previous parcel.
						double.TryParse(myRow["Dien_Tich"].ToString(),out dtt);
double dongCo=0,congdat=0;
double.TryParse(myRow["DienTichTho"].ToString(),out dongCo);
// congdat is the non-residential part of a parcel. With Dien_Tich 500 and DienTichTho 200 it is
// 300, and an unparsable residential area counts as 0, leaving congdat equal to the full area.
congdat =dtt-dongCo;
FileTK.WriteLine("<Row ss:Height='15.75' ss:StyleID='s82'>"); 
FileTK.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>"+n+"</Data>      </Cell> "); 
// The map sheet and parcel numbers are typed as Number and written as the raw database text.
FileTK.WriteLine(" <Cell ss:StyleID='s96'><Data ss:Type='Number'>"+myRow["SH_BD"].ToString()+"</Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s96'><Data ss:Type='Number'>"+myRow["Ma_Thua"].ToString()+"</Data>      </Cell> "); 
// The parcel address has its accents removed before it goes into the String cell.
FileTK.WriteLine(" <Cell ss:StyleID='s97'><Data ss:Type='String'>"+textFormatter.removeAccent(myRow["Dia_Danh"].ToString())+"</Data>      </Cell> "); 
// The total area is the stored Dien_Tich, not the parsed value, written with the invariant culture
// as number cells require.
FileTK.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(myRow["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data>      </Cell> ");

						// Exactly one cell is written per land-type column in every branch, so
						// each row always has eight area cells and the notes cell stays in column
						// N. LUC, LUK and LUN are filled only when the use code matches exactly,
						// and then get the full Dien_Tich.
						if(myRow["Ma_MDSD"].ToString()=="LUC"){ 
FileTK.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(myRow["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");
}else{
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");}
						if(myRow["Ma_MDSD"].ToString()=="LUK"){ 
FileTK.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(myRow["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");
}else{
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");}
						if(myRow["Ma_MDSD"].ToString()=="LUN"){ 
FileTK.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(myRow["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");
}else{
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");}
						// For NHK, BHK, CLN and NTS, an exact match gets the full area. Otherwise
						// a use code longer than five characters is treated as composite, and when
						// the three characters starting at index 4 match, that column gets congdat
						// instead.
						if(myRow["Ma_MDSD"].ToString()=="NHK"){ 
FileTK.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(myRow["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");
}else{
// Take the code "ONT+CLN": Substring(4) gives "CLN" and its first three characters are "CLN", so
// the CLN column receives the non-residential remainder.
if(myRow["Ma_MDSD"].ToString().Length>5){
if(myRow["Ma_MDSD"].ToString().Substring(4).Substring(0,3)=="NHK"){
FileTK.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+congdat.ToString(System.Globalization.CultureInfo.InvariantCulture) +"</Data></Cell> ");}
else
{
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
}
}else{
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
}}
						// BHK follows the same composite rule as NHK: the full area on an exact
						// match, congdat when characters 4 to 6 of a longer code read BHK.
						if(myRow["Ma_MDSD"].ToString()=="BHK"){ 
FileTK.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(myRow["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");
}else{
if(myRow["Ma_MDSD"].ToString().Length>5){
if(myRow["Ma_MDSD"].ToString().Substring(4).Substring(0,3)=="BHK"){
FileTK.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+congdat.ToString(System.Globalization.CultureInfo.InvariantCulture) +"</Data></Cell> ");}
else
{
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
}
}else{
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
}}
						// With the code "ONT+CLN", Dien_Tich 500 and DienTichTho 200, this column
						// gets 300 and the ONT column below gets 200; together they equal the 500
						// total in column E.
						if(myRow["Ma_MDSD"].ToString()=="CLN"){ 
FileTK.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(myRow["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");
}else{
if(myRow["Ma_MDSD"].ToString().Length>5){
if(myRow["Ma_MDSD"].ToString().Substring(4).Substring(0,3)=="CLN"){
FileTK.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+congdat.ToString(System.Globalization.CultureInfo.InvariantCulture) +"</Data></Cell> ");}
else
{
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
}
}else{
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
}}
						// NTS follows the same composite rule, so a long code ending in that
						// three-letter group moves the remainder here.
						if(myRow["Ma_MDSD"].ToString()=="NTS"){ 
FileTK.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(myRow["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");
}else{
if(myRow["Ma_MDSD"].ToString().Length>5){
if(myRow["Ma_MDSD"].ToString().Substring(4).Substring(0,3)=="NTS"){
FileTK.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+congdat.ToString(System.Globalization.CultureInfo.InvariantCulture) +"</Data></Cell> ");}
else
{
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
}
}else{
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
}}
						// ONT gets the full area on an exact match. For any code longer than five
						// characters it gets the stored DienTichTho, whatever land type follows
						// it, so composite rows always fill ONT with the residential part.
						if(myRow["Ma_MDSD"].ToString()=="ONT"){ 
FileTK.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(myRow["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");
}else{
if(myRow["Ma_MDSD"].ToString().Length>5){
FileTK.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(myRow["DienTichTho"], System.Globalization.CultureInfo.InvariantCulture)+"</Data>      </Cell> ");
}else{
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
}}

// The notes cell is always written empty, with the s98 style, which provides the double right
// frame edge.
FileTK.WriteLine(" <Cell ss:StyleID='s98'><Data ss:Type='String'></Data>      </Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s80'/> "); 
FileTK.WriteLine(" </Row> "); 
}
}
// The totals row sits below the k parcel rows plus two empty rows, so its SUM must reach back k+2
// rows. With three parcels, n becomes 5 and each formula reads SUM(R[-5]C:R[-1]C); with no parcels
// it spans only the two empty rows.
n=n+2;
// This first empty row repeats the parcel-row styles with dashed borders and no data. It is
// counted in the +2 above.
FileTK.WriteLine("<Row ss:StyleID='s82'>"); 
FileTK.WriteLine(" <Cell ss:StyleID='s95'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s96'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s96'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s97'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s106'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s98'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s80'/> "); 
FileTK.WriteLine(" </Row> "); 
// The second empty row uses the closing styles, whose double bottom border ends the body of the
// table. It is also inside the SUM range.
FileTK.WriteLine("<Row ss:StyleID='s82'>"); 
FileTK.WriteLine(" <Cell ss:StyleID='s99'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s100'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s100'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s100'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s107'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s107'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s107'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s107'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s107'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s107'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s107'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s107'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s107'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s101'></Cell> "); 
FileTK.WriteLine(" <Cell ss:StyleID='s80'/> "); 
FileTK.WriteLine(" </Row> "); 
// The total label merges columns A and B. C and D are bordered blanks, and the nine SUM cells fill
// columns E to M.
FileTK.WriteLine(" <Row ss:Height='17.25' ss:StyleID='s81'>"); 
FileTK.WriteLine("<Cell ss:MergeAcross='1' ss:StyleID='s137'><Data ss:Type='String'>Tổng</Data>      </Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s88'></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s89'></Cell>"); 
// This is the total-area column. The R1C1 range covers every row from the first parcel row to the
// row just above, so the figure is recomputed from the cells above.
FileTK.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+n+"]C:R[-1]C)'><Data      ss:Type='Number'>2301.4</Data></Cell>"); 
// These are the eight land-type columns, F to M. Each uses the same relative range, so every
// column totals its own parcel cells.
FileTK.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+n+"]C:R[-1]C)'><Data      ss:Type='Number'>0</Data></Cell>");
FileTK.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+n+"]C:R[-1]C)'><Data      ss:Type='Number'>0</Data></Cell>");
FileTK.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+n+"]C:R[-1]C)'><Data      ss:Type='Number'>0</Data></Cell>");
FileTK.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+n+"]C:R[-1]C)'><Data      ss:Type='Number'>0</Data></Cell>");
FileTK.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+n+"]C:R[-1]C)'><Data      ss:Type='Number'>1500.7</Data></Cell>");
FileTK.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+n+"]C:R[-1]C)'><Data      ss:Type='Number'>500.2</Data></Cell>");
FileTK.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+n+"]C:R[-1]C)'><Data      ss:Type='Number'>0</Data></Cell>");
FileTK.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+n+"]C:R[-1]C)'><Data      ss:Type='Number'>300.5</Data></Cell>");
FileTK.WriteLine("<Cell ss:StyleID='s90'></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s80'/>"); 
FileTK.WriteLine("</Row>"); 
// This spacer row separates the table from the signature block.
FileTK.WriteLine("<Row ss:Height='15.75'>"); 
FileTK.WriteLine("<Cell ss:StyleID='s69'></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s69'></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s69'></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s71'></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s68'></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s68'></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s68'></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s68'></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s69'></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s68'></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s68'></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s68'></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s68'></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s68'></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s58'/>"); 
FileTK.WriteLine("</Row>"); 
FileTK.WriteLine("<Row>"); 
// The day is left blank for handwriting, and the month and year come from the local clock at
// export time. The five merged blocks cover 3, 2, 3, 3 and 3 columns, fourteen in all, matching
// the table width.
FileTK.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s182'><Data ss:Type='String'>Ngày    tháng "+DateTime.Now.Month.ToString()+" năm "+DateTime.Now.Year.ToString()+"</Data>      </Cell>"); 
FileTK.WriteLine("<Cell ss:MergeAcross='1' ss:StyleID='s182'><Data ss:Type='String'>Ngày    tháng "+DateTime.Now.Month.ToString()+" năm "+DateTime.Now.Year.ToString()+"</Data>      </Cell>"); 
FileTK.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s182'><Data ss:Type='String'>Ngày    tháng "+DateTime.Now.Month.ToString()+" năm "+DateTime.Now.Year.ToString()+"</Data>      </Cell>"); 
FileTK.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s182'><Data ss:Type='String'>Ngày    tháng "+DateTime.Now.Month.ToString()+" năm "+DateTime.Now.Year.ToString()+"</Data>      </Cell>"); 
FileTK.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s182'><Data ss:Type='String'>Ngày    tháng "+DateTime.Now.Month.ToString()+" năm "+DateTime.Now.Year.ToString()+"</Data>      </Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s188'/>"); 
FileTK.WriteLine("<Cell ss:StyleID='s188'/>"); 
FileTK.WriteLine("</Row>"); 
FileTK.WriteLine("<Row>"); 
// The five signature titles sit under the date blocks at the same widths. The second title puts
// the accent-free place name after "Head".
FileTK.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s184'><Data ss:Type='String'>Chủ sử dụng đất</Data>      </Cell>"); 
FileTK.WriteLine("<Cell ss:MergeAcross='1' ss:StyleID='s184'><Data ss:Type='String'>Trưởng "+textFormatter.removeAccent(diadanh)+"</Data>      </Cell>"); 
FileTK.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s184'><Data ss:Type='String'>Thủ trưởng đơn vị thi công</Data>      </Cell>"); 
// The fourth and fifth titles append adminUnit unchanged to the cadastral officer and committee
// chairman titles.
FileTK.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s184'><Data ss:Type='String'>Công chức địa chính "+adminUnit+"</Data>      </Cell>"); 
FileTK.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s184'><Data ss:Type='String'>Chủ tịch UBND "+adminUnit+"</Data>      </Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s190'/> "); 
FileTK.WriteLine("<Cell ss:StyleID='s190'/> "); 
FileTK.WriteLine("</Row>"); 
// The italic lines under each title say whether that signer signs with their name written out or
// signs and stamps.
FileTK.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='15.75' ss:StyleID='s197'> "); 
FileTK.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s195'><Data ss:Type='String'>(Ký, ghi rõ họ tên)</Data></Cell>"); 
FileTK.WriteLine("<Cell ss:MergeAcross='1' ss:StyleID='s195'><Data ss:Type='String'>(Ký, ghi rõ họ tên)</Data></Cell>"); 
FileTK.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s195'><Data ss:Type='String'>(Ký tên, đóng dấu)</Data></Cell>"); 
FileTK.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s195'><Data ss:Type='String'>(Ký, ghi rõ họ tên)</Data></Cell>"); 
FileTK.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s195'><Data ss:Type='String'>(Ký tên, đóng dấu)</Data></Cell>"); 
FileTK.WriteLine("<Cell ss:StyleID='s196'/> "); 
FileTK.WriteLine("<Cell ss:StyleID='s196'/> "); 
FileTK.WriteLine("</Row>"); 
// The page setup uses landscape orientation and narrow margins, given in inches, so the fourteen
// columns fit across one printed page.
FileTK.WriteLine("</Table>"); 
FileTK.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>"); 
FileTK.WriteLine("   <PageSetup>"); 
FileTK.WriteLine("   <Layout x:Orientation='Landscape'/>"); 
FileTK.WriteLine("    <PageMargins x:Bottom='0.15' x:Left='0.45' x:Right='0.25' x:Top='0.5'/>"); 
FileTK.WriteLine("   </PageSetup>"); 
FileTK.WriteLine("   <Unsynced/>"); 
FileTK.WriteLine("   <Print>"); 
FileTK.WriteLine("   <ValidPrinterInfo/>"); 
FileTK.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>"); 
FileTK.WriteLine("    <HorizontalResolution>600</HorizontalResolution>"); 
FileTK.WriteLine("    <VerticalResolution>600</VerticalResolution>"); 
FileTK.WriteLine("   </Print>"); 
FileTK.WriteLine("   <Selected/>"); 
FileTK.WriteLine("   <Panes>"); 
FileTK.WriteLine("    <Pane>"); 
FileTK.WriteLine("     <Number>3</Number>"); 
FileTK.WriteLine("    <ActiveRow>2</ActiveRow>"); 
FileTK.WriteLine("    <ActiveCol>8</ActiveCol>"); 
FileTK.WriteLine("    </Pane>"); 
FileTK.WriteLine("   </Panes>"); 
FileTK.WriteLine("   <ProtectObjects>False</ProtectObjects>"); 
FileTK.WriteLine("   <ProtectScenarios>False</ProtectScenarios>"); 
FileTK.WriteLine("  </WorksheetOptions>"); 
FileTK.WriteLine(" </Worksheet>"); 
// Sheet2 and Sheet3 are empty one-cell tables that complete the workbook.
FileTK.WriteLine(" <Worksheet ss:Name='Sheet2'>"); 
FileTK.WriteLine("  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'"); 
FileTK.WriteLine("   x:FullRows='1'>"); 
FileTK.WriteLine("  </Table>"); 
FileTK.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>"); 
FileTK.WriteLine("   <ProtectObjects>False</ProtectObjects>"); 
FileTK.WriteLine("   <ProtectScenarios>False</ProtectScenarios>"); 
FileTK.WriteLine("  </WorksheetOptions>"); 
FileTK.WriteLine(" </Worksheet>"); 
FileTK.WriteLine(" <Worksheet ss:Name='Sheet3'>"); 
FileTK.WriteLine("  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'"); 
FileTK.WriteLine("   x:FullRows='1'>"); 
FileTK.WriteLine("  </Table>"); 
FileTK.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>"); 
FileTK.WriteLine("  <ProtectObjects>False</ProtectObjects>"); 
FileTK.WriteLine(" <ProtectScenarios>False</ProtectScenarios>"); 
FileTK.WriteLine("  </WorksheetOptions>"); 
FileTK.WriteLine(" </Worksheet>"); 
FileTK.WriteLine("</Workbook>"); 
// Closing flushes the buffered text and releases the file handle. This must happen before the file
// is opened below, or the reader could see a truncated or locked file.
FileTK.Close();

                    // The existence check guards the open step, which hands the path to
                    // Process.Start so the system opens it with the program registered for the
                    // extension.
                    if(File.Exists(fileName))
                    {
                        System.Diagnostics.Process prc = System.Diagnostics.Process.Start(fileName);
                    }
                }
                catch
                    {
                    // Any exception from writing, querying or opening the file lands here. The
                    // message only asks the user to close their Excel files, and the exception
                    // detail is discarded.
                    MessageBox.Show("Vui lòng dong het cac file Excel lai!",LIS.Components.GlobalDefining.messCaption);
                    }
            }
			
	}
}
