/*
 * Builds a survey-result confirmation sheet for the land user on the registration form, saves it
 * as an Excel XML Spreadsheet file and opens it. The owner name, spouse name and location are read
 * from the form's controls. They give a folder under the application's startup path, made from the
 * commune code and the location, and a file name made from the owner's name. One StreamWriter then
 * writes the workbook top to bottom: fixed properties, the style table, the heading block, one
 * table row per ThuaDat parcel whose Ma_CSD matches the owner code, a totals row, and the
 * signature blocks. A provinceCode of "40" changes the top heading and the title of the last table
 * column. Any exception inside the try block ends in a single message box, and the file is not
 * opened.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;




namespace LIS
{
    public partial class FrmDangKy : Form
    {
        /// <summary>
        /// Works only through form state: the text boxes, combo box and check box, plus the members
        /// provinceCode, communeName, textFormatter, dataProcessor and sqlQuery. It returns
        /// nothing; its results are the file on disk and the launched viewer. The name conversions
        /// and folder creation run before the try block, so a null textFormatter or a failed
        /// CreateDirectory throws straight to the caller instead of reaching the message box.
        /// </summary>
        private void ExportHandoverSheetProvince89()
        {
            // The owner name is the trimmed family name and the trimmed given name joined by one
            // space, so "A " and " B" give "A B". If both boxes are empty the result is a single
            // space.
            string ten = familyNameBox.Text.Trim() + " " + givenNameBox.Text.Trim();
            // The spouse name is trimmed only. An empty box leaves the spouse name cell on the
            // sheet blank rather than skipping the row.
            string tenvo = txtSpouseName.Text.Trim();
            
            
            // This is the only preparation tenvo gets before it goes into the spouse row; it is
            // not used for any path.
            tenvo = textFormatter.ConvertToUnicode(tenvo);
            
            
            // tenchu copies the owner name before it is converted further down. The file name
            // therefore comes from the text as typed, while the sheet shows the converted text.
            // Moving the conversion above this copy would change the file name.
            string tenchu = ten;
            string dai = "CHỦ HỘ";
            // tong is the running sum of parcel areas. It starts at 0, so an owner with no parcels
            // gets 0 in the totals row.
            Double tong = 0;
            // dtich receives each parsed area. double.TryParse sets it to 0 when parsing fails, so
            // an unreadable or empty area adds nothing to tong.
            Double dtich = 0;
            // numrow is the parcel count shown in the totals row. It stays 0 when the query
            // returns no table.
            int numrow = 0;
            
            
            // The combo box text, trimmed, is the first value of diachi; the statements below
            // replace it.
            string diachi = cboLocation.Text.Trim();
            if (provinceCode == "40") diachi = " . . . . . . . . . . . . . . . . . . .";
            // From here diachi is a dotted blank for the reader to fill in by hand. The commune
            // name is appended to it below, before it goes into the address row.
            diachi = " . . . . . . . . . . . . . . . . . . .";
            // xom is the location folder name. It is not trimmed here because all spaces are
            // removed below anyway. An empty combo box falls back to "CN", so the folder name is
            // never empty.
            string xom = cboLocation.Text;
            if (xom == "") xom = "CN";
            // The converted owner name is used in two places: the land-user row and the name
            // printed under the left signature block.
            ten = textFormatter.ConvertToUnicode(ten);
            // Whatever locDau returns has all its spaces stripped. A result of "A B" becomes the
            // folder name "AB".
            xom = locDau(xom).Replace(" ", "");
            // The same treatment turns the unconverted owner name into the file name, so "A B" is
            // saved as "AB.xls".
            tenchu = locDau(tenchu).Replace(" ", "");
            // The output tree is StartupPath\<strMaXa>\GiaoNhanDienTich, one folder per commune
            // code. This runs outside the try block, so an I/O error here reaches the caller.
            if (!Directory.Exists(Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\GiaoNhanDienTich"))
            {
                DirectoryInfo myDirectory = Directory.CreateDirectory(Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\GiaoNhanDienTich");

            }
            // Then comes one subfolder per location. Directory.CreateDirectory also creates any
            // missing parent folders, and it does nothing when the folder already exists.
            if (!Directory.Exists(Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\GiaoNhanDienTich\\" + xom))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\GiaoNhanDienTich\\" + xom);


            }
            if (diachi == "X©m canh" || diachi == "X©m Canh" || diachi == "x©m canh")
            {
                diachi = txtAddress.Text;
            }
            else
            {
                // The commune name follows a comma. The result is the dotted blank, then ", ",
                // then communeName.
                diachi = diachi + ", " + communeName;
            }

            // Conversion happens after the address is assembled, so the appended commune name goes
            // through textFormatter.ConvertToUnicode too.
            diachi = textFormatter.ConvertToUnicode(diachi);
            if (!chkIsHouseholdHead.Checked) dai = "CHỦ";

            // The full path, for example StartupPath\<strMaXa>\GiaoNhanDienTich\CN\AB.xls. The
            // extension is .xls although the content is XML. Running the export again for the same
            // name in the same location writes the same path.
            string fileVB = Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\GiaoNhanDienTich\\" + xom + "\\" + tenchu + ".xls";
            // Everything from opening the writer to launching the file sits in this block. That
            // covers file creation, the database query and every write. StreamWriter(path) creates
            // the file or overwrites it, and writes UTF-8, which matches the XML declaration
            // having no encoding attribute. If the file is held open elsewhere, for example by
            // Excel, the constructor throws and the catch below shows its message.
            try
            {
                //declare string writer
                StreamWriter iwr = new StreamWriter(fileVB);
                //write content
                iwr.WriteLine("<?xml version='1.0'?> ");
                // This processing instruction, right after the XML declaration, marks the document
                // as an Excel spreadsheet, so it opens as a workbook rather than as plain XML.
                iwr.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                // The default namespace and the ss prefix point at the same spreadsheet namespace.
                // That is why Style, Row and Cell elements and ss: attributes resolve alike. The x
                // prefix carries the Excel-specific attributes such as x:Family and x:FullRows.
                iwr.WriteLine(" <Workbook	xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
                iwr.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
                iwr.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
                iwr.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
                iwr.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");
                // These document properties are fixed text written on every export. They do not
                // record the current user or the time of the run.
                iwr.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
                iwr.WriteLine("  <Author>ExampleAuthor</Author>");
                iwr.WriteLine("  <LastAuthor>ExampleEditor</LastAuthor>");
                iwr.WriteLine("  <LastPrinted>2013-07-24T07:33:46Z</LastPrinted>");
                iwr.WriteLine("  <Created>2006-06-29T01:44:13Z</Created>");
                iwr.WriteLine("  <LastSaved>2013-07-24T07:33:44Z</LastSaved>");
                iwr.WriteLine("  <Company>ExampleCompany</Company>");
                iwr.WriteLine("  <Version>14.00</Version>");
                iwr.WriteLine(" </DocumentProperties>");
                iwr.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'>");
                iwr.WriteLine("  <AllowPNG/>");
                iwr.WriteLine(" </OfficeDocumentSettings>");
                // The ExcelWorkbook block sets only the window size and position and the
                // protection flags when the file is opened; it does not change the sheet's
                // content.
                iwr.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
                iwr.WriteLine("  <WindowHeight>6540</WindowHeight>");
                iwr.WriteLine("  <WindowWidth>11340</WindowWidth>");
                iwr.WriteLine("   <WindowTopX>360</WindowTopX>");
                iwr.WriteLine("  <WindowTopY>15</WindowTopY>");
                iwr.WriteLine("  <ProtectStructure>False</ProtectStructure>");
                iwr.WriteLine("  <ProtectWindows>False</ProtectWindows>");
                iwr.WriteLine("  </ExcelWorkbook>");
                // Each ss:ID declared in this section is referenced by a StyleID on a column, row
                // or cell further down. Renaming or removing a style means updating every place
                // that uses it.
                iwr.WriteLine("  <Styles>");
                // Default is the base style. It uses Arial with no borders, and every style below
                // overrides only what it lists.
                iwr.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'> ");
                iwr.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Borders/>");
                iwr.WriteLine("  <Font ss:FontName='Arial'/>");
                iwr.WriteLine("  <Interior/>");
                iwr.WriteLine("  <NumberFormat/>");
                iwr.WriteLine("  <Protection/>");
                iwr.WriteLine("  </Style>");
                // The seven m533850x0 styles have identical definitions: centered, wrapped, a thin
                // border on all four sides, Times New Roman 12. Each one is used by exactly one of
                // the seven parcel-table header cells. Wrapping lets a long title such as the area
                // heading break inside its column width.
                iwr.WriteLine("  <Style ss:ID='m53385000'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                iwr.WriteLine("  <Borders>");
                iwr.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  </Borders>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='m53385020'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                iwr.WriteLine("  <Borders>");
                iwr.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  </Borders>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='m53385040'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                iwr.WriteLine("  <Borders>");
                iwr.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  </Borders>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='m53385060'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                iwr.WriteLine("  <Borders>");
                iwr.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  </Borders>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='m53385080'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                iwr.WriteLine("  <Borders>");
                iwr.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  </Borders>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='m53385120'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                iwr.WriteLine("  <Borders>");
                iwr.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  </Borders>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='m53385140'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                iwr.WriteLine("  <Borders>");
                iwr.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  </Borders>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                // s21 is the table's default style and only centers text. s22 to s27 are the
                // column styles set on the Column elements, in Times New Roman or Arial at sizes
                // 8, 12 and 14.
                iwr.WriteLine("  <Style ss:ID='s21'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s22'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s23'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Arial' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s24'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s25'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Arial' ss:Size='14'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s26'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s27'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Arial' ss:Size='8'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s28'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                // s28 to s33 are bold and italic variants at sizes 8, 12 and 14. None of the rows
                // in this sheet refers to them.
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s29'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s30'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8' ss:Bold='1'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s31'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s32'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Italic='1'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s33'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8' ss:Italic='1'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s34'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New RomanH' x:Family='Swiss' ss:Bold='1'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s35'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                // s35 is the centered Times New Roman 12 style used for empty spacer cells and for
                // the blank first column of most rows.
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s36'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                iwr.WriteLine("  </Style>");
                // s37 to s40 are the left-aligned or unaligned body-text styles. s38 is the bold
                // one, used for the owner and spouse name cells, and s39 is used for the plain
                // text lines.
                iwr.WriteLine("  <Style ss:ID='s37'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s38'>");
                iwr.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s39'>");
                iwr.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s40'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                // s41 has only a right border. It is used in column 1 of the parcel rows, and that
                // border draws the left edge of the table, because the data-cell style supplies
                // only bottom and right borders.
                iwr.WriteLine("  <Style ss:ID='s41'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Borders>");
                iwr.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  </Borders>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                // s42 has a bottom border and a right border and is used by the parcel-table
                // cells. Each cell closes its own right and bottom edges. Together with s41 on
                // column 1 and the bordered header cells above, this forms a closed grid.
                iwr.WriteLine("  <Style ss:ID='s42'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Borders>");
                iwr.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                iwr.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  </Borders>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s43'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Borders>");
                iwr.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  </Borders>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s44'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s45'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
                iwr.WriteLine("  </Style>");
                // s48 to s52 carry an empty Interior element. s49 is the bold name under the
                // signature. s50 is the small italic used for the date and "sign here" lines. s52
                // is the plain style of the blank signing-space rows.
                iwr.WriteLine("  <Style ss:ID='s48'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                iwr.WriteLine("  <Interior/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s49'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                iwr.WriteLine("  <Interior/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s50'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9' ss:Italic='1'/>");
                iwr.WriteLine("  <Interior/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s51'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
                iwr.WriteLine("  <Interior/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s52'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                iwr.WriteLine("  <Interior/>");
                iwr.WriteLine("  </Style>");
                // s55, s56 and s59 are bold with a full border and are used by the totals row. s56
                // is right-aligned so the summed area lines up like a number.
                iwr.WriteLine("  <Style ss:ID='s55'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Borders>");
                iwr.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  </Borders>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s56'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Borders>");
                iwr.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  </Borders>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                iwr.WriteLine("  </Style>");
                // s57 and s58 mirror s42 but are right-aligned. s58 is used for the area cell in
                // each parcel row so the values align on the right.
                iwr.WriteLine("  <Style ss:ID='s57'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Borders>");
                iwr.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                iwr.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  </Borders>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s58'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Borders>");
                iwr.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                iwr.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  </Borders>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s59'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Borders>");
                iwr.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                iwr.WriteLine("  </Borders>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                iwr.WriteLine("  </Style>");
                // s60 is bold at size 10 and is used for the two signature titles and the empty
                // cells beside them.
                iwr.WriteLine("  <Style ss:ID='s60'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='10' ss:Bold='1'/>");
                iwr.WriteLine("  <Interior/>");
                iwr.WriteLine("  </Style>");
                // s136 to s138 are centered Times New Roman at sizes 14 and 8 and at the default
                // size. They are used as row styles and for filler cells in the spacer and
                // signature rows.
                iwr.WriteLine("  <Style ss:ID='s136'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s137'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s138'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
                iwr.WriteLine("  </Style>");
                
                
                
                
                // s145 to s150 are the size 13 bold heading styles. s147 adds an underline. s148
                // is the right-aligned variant used for the appendix caption. s150 is the
                // right-aligned italic variant on the empty line below the title.
                iwr.WriteLine("  <Style ss:ID='s145'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s146'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s147'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'" +
                    "    ss:Underline='Single'/>");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s148'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1' />");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  <Style ss:ID='s150'>");
                iwr.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                iwr.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1' ss:Italic = '1' />");
                iwr.WriteLine("  </Style>");
                iwr.WriteLine("  </Styles>");
                // Only Sheet1 has content. Sheet2 and Sheet3 further down are empty placeholders.
                iwr.WriteLine("  <Worksheet ss:Name='Sheet1'>");
                // The declared size must not be smaller than what is written: 22 columns and 99
                // rows. The sheet writes 38 fixed rows, or 37 when provinceCode is "40", plus one
                // row per parcel. So as written, 61 parcels fit, or 62 in the "40" layout. Adding
                // rows or allowing more parcels means raising this count.
                iwr.WriteLine(" <Table ss:ExpandedColumnCount='22' ss:ExpandedRowCount='99' x:FullColumns='1'");
                iwr.WriteLine("  x:FullRows='1' ss:StyleID='s21' ss:DefaultRowHeight='17.4375'>");
                // The column widths are in points. Columns 1 to 8 hold the printed form: 21 for
                // the margin column, then the serial number, map sheet, parcel number, area,
                // address (108.75), use and note (139.75) columns.
                iwr.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='21'/>");
                iwr.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='27'/>");
                iwr.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='38.25'/>");
                iwr.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='52.25'/>");
                iwr.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='69'/>");
                iwr.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='108.75'/>");
                iwr.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='66.5'/>");
                iwr.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='139.75'/>");
                // Columns 9 to 22 only carry the filler cells that the rows write past column 8.
                // Their styles s25, s26 and s27 are what those empty cells inherit.
                iwr.WriteLine("  <Column ss:StyleID='s25' ss:AutoFitWidth='0' ss:Width='22.5'/>");
                iwr.WriteLine("  <Column ss:StyleID='s26' ss:AutoFitWidth='0' ss:Width='59.25'/>");
                iwr.WriteLine("  <Column ss:StyleID='s26' ss:AutoFitWidth='0' ss:Width='60'/>");
                // ss:Span counts the extra columns, so Span='1' makes this element cover columns
                // 12 and 13. Index='14' continues at column 14, and Span='7' covers columns 15 to
                // 22, for 22 columns in total to match ExpandedColumnCount.
                iwr.WriteLine("  <Column ss:StyleID='s26' ss:AutoFitWidth='0' ss:Width='65.25' ss:Span='1'/>");
                iwr.WriteLine("  <Column ss:Index='14' ss:StyleID='s26' ss:AutoFitWidth='0'/>");
                iwr.WriteLine("  <Column ss:StyleID='s27' ss:AutoFitWidth='0' ss:Span='7'/>");
                // The top of the sheet depends on provinceCode. Any code other than "40" gets two
                // centered rows with the national heading and motto, the second underlined. "40"
                // gets one right-aligned "Phụ lục 3a" caption instead, which is also why the row
                // total differs by one.
                if (provinceCode != "40")
                {
                    iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'>");
                    // MergeAcross='7' joins columns 1 to 8, so the heading is centered over the
                    // whole printed width.
                    iwr.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s145'> <Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>   ");
                    iwr.WriteLine(" </Row> ");
                    iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'>");
                    iwr.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s147'> <Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>   ");
                    iwr.WriteLine(" </Row> ");
                }
                else
                {
                    iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'>");
                    iwr.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s148'> <Data ss:Type='String'>Phụ lục 3a</Data></Cell>   ");
                    iwr.WriteLine(" </Row> ");
                }
                // This is a 21-point spacer row. It writes 22 empty cells so that columns 1 to 8
                // use s35 and the rest use s136 and s137.
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='21' ss:StyleID='s138'>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s136'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" </Row>");
                // The two-line title, a confirmation sheet for the survey of the parcel's current
                // state, is bold. The blank first cell shifts it, so MergeAcross='6' spans columns
                // 2 to 8.
                iwr.WriteLine(" <Row ss:AutoFitHeight='0'>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s36'> <Data ss:Type='String'>PHIẾU XÁC NHẬN KẾT QUẢ</Data></Cell>   ");
                iwr.WriteLine(" </Row> ");
                iwr.WriteLine(" <Row ss:AutoFitHeight='0'>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s36'> <Data ss:Type='String'>ĐO ĐẠC HIỆN TRẠNG THỬA ĐẤT</Data></Cell>   ");
                iwr.WriteLine(" </Row> ");
                // This is an empty merged cell that leaves one blank line under the title.
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'>");
                iwr.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s150'> <Data ss:Type='String'></Data></Cell>   ");
                iwr.WriteLine(" </Row> ");
                // This spacer row keeps the same column-by-column filler pattern as the other full
                // rows: 8 s35 cells, then s25, five s26 and eight s27.
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s25'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" </Row> ");
                // Item 1 names the survey project. It is fixed text, written with the same span
                // over columns 2 to 8 as the other text lines.
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                iwr.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>1. Đo đạc theo dự án: Xây dựng hệ thống hồ sơ địa chính 21 xã</Data></Cell>   ");
                iwr.WriteLine(" </Row> ");
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                // The leading spaces inside the string indent this continuation line so that it
                // reads as the second half of item 1.
                iwr.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>                                   thuộc 02 huyện Văn Lãng và Tràng Định, tỉnh Lạng Sơn</Data></Cell>   ");
                iwr.WriteLine(" </Row> ");
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                // Item 2, the surveying unit, is fixed text written on every export.
                iwr.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>2. Đơn vị đo đạc: Công ty Trắc địa Ví Dụ </Data></Cell>   ");
                iwr.WriteLine(" </Row> ");
                // This is the land-user row. The label is in column 2. The owner name goes in a
                // bold cell merged over columns 5 and 6. The birth date is left as dotted blanks
                // in column 7 to fill in by hand.
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'>");
                iwr.WriteLine(" <Cell ss:StyleID='s37'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>3. Chủ sử dụng đất: </Data></Cell>   ");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                // ten is concatenated directly into the Data element as string content.
                iwr.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s38'> <Data ss:Type='String'>" + ten + "</Data></Cell>   ");
                iwr.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Sinh ngày . . . . . tháng . . . . . năm: . . . . . </Data></Cell>   ");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s25'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" </Row> ");
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                // Nationality is printed as "Việt Nam", while ethnicity and phone number stay as
                // dotted blanks for the owner.
                iwr.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>- Quốc tịch: Việt Nam       ;  dân tộc: . . . . . . . . . . .  ;  số điện thoại (nếu có): . . . . . . . . . . . </Data></Cell>   ");
                iwr.WriteLine(" </Row> ");
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                // The identity card number, issue date and place of issue are dotted blanks. The
                // sheet takes none of these from the form.
                iwr.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>- Số CMND(HK): . . . . . . . . . . .  ;  Ngày cấp: . . . . . . . . . . .  ;  Nơi cấp: . . . . . . . . . . . </Data></Cell>   ");
                iwr.WriteLine(" </Row> ");
                // The spouse block repeats the owner block's layout, row for row, with the spouse
                // label and tenvo in place of the owner's.
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>- Vợ (chồng):  </Data></Cell>   ");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                // tenvo comes from txtSpouseName, converted at line 25, and it fills the spouse
                // name cell.
                iwr.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s38'> <Data ss:Type='String'>" + tenvo + "</Data></Cell>   ");
                iwr.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Sinh ngày . . . . . tháng . . . . . năm: . . . . . </Data></Cell>   ");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s25'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" </Row> ");
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                // Unlike the owner's line, the spouse's nationality is a dotted blank as well.
                iwr.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>- Quốc tịch: . . . . . . . . . . . ;  dân tộc: . . . . . . . . . . . ;  số điện thoại (nếu có): . . . . . . . . . . . </Data></Cell>   ");
                iwr.WriteLine(" </Row> ");
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                iwr.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>- Số CMND(HK): . . . . . . . . . . . . ;  Ngày cấp: . . . . . . . . . . . ;  Nơi cấp: . . . . . . . . . . . </Data></Cell>   ");
                iwr.WriteLine(" </Row> ");
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                // The address line prints diachi: the dotted blank, a comma and the converted
                // commune name.
                iwr.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>5. Địa chỉ: " + diachi + "</Data></Cell>   ");
                iwr.WriteLine(" </Row> ");
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                // The legal-papers question and the two lines after it are fixed prompts followed
                // by dotted blanks. No form data goes into them.
                iwr.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>6. Giấy tờ pháp lý về quyền sử dụng đất: . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . .</Data></Cell>   ");
                iwr.WriteLine(" </Row> ");
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                iwr.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>- Loại giấy tờ hiện có: . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . , diện tích trên giấy . . . . . m2 hoặc (ha) </Data></Cell>   ");
                iwr.WriteLine(" </Row> ");
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                iwr.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>- Tình hình thay đổi ranh giới thửa đất so với khi có giấy tờ: . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . </Data></Cell>   ");
                iwr.WriteLine(" </Row> ");
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                // The land-dispute prompt is the last text line above the parcel table.
                iwr.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>6. Tình hình tranh chấp sử dụng đất: . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . .</Data></Cell>   ");
                iwr.WriteLine(" </Row> ");
                // These are two blank full-width rows separating the text block from the parcel
                // table.
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s39'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s25'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" </Row> ");
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s25'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" </Row> ");
                // This is the first of the two header rows. Each header cell has MergeDown='1', so
                // it fills this row and the next. The seven titles in columns 2 to 8 are serial
                // number, map sheet number, official parcel number, area in m2, parcel address,
                // land use and the last column.
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385140'> <Data ss:Type='String'>STT</Data></Cell>   ");
                iwr.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385000'> <Data ss:Type='String'>Số tờ BĐĐC</Data></Cell>   ");
                iwr.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385020'> <Data ss:Type='String'>Số thửa chính thức</Data></Cell>   ");
                iwr.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385040'> <Data ss:Type='String'>Diện tích (m2)</Data></Cell>   ");
                iwr.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385080'> <Data ss:Type='String'>Địa chỉ thửa đất</Data></Cell>   ");
                iwr.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385060'> <Data ss:Type='String'>Mục đích sử dụng</Data></Cell>   ");
                // The last column title is "Ghi chú" (note) for other province codes and "Ký nhận"
                // (signed for) when provinceCode is "40". Both use the same style, so only the
                // text changes.
                if (provinceCode != "40")
                {
                    iwr.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385120'> <Data ss:Type='String'>Ghi chú</Data></Cell>   ");
                }
                else
                {
                    iwr.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385120'> <Data ss:Type='String'>Ký nhận</Data></Cell>   ");
                }

                // The header row is padded with filler cells for columns 9 to 22 so that the whole
                // row keeps the column styles.
                iwr.WriteLine(" <Cell ss:StyleID='s25'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" </Row> ");
                // This is the second header row. Columns 2 to 8 are already covered by the merged
                // cells above, so Index='9' jumps past them. Writing cells into those positions
                // would collide with the merges.
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:Index='9' ss:StyleID='s25'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s26'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s27'/>");
                iwr.WriteLine(" </Row> ");
                // i3 is the 1-based serial number printed in the first table column.
                int i3 = 0;
                // The query takes six columns from ThuaDat for the current commune code. Single
                // quotes are doubled so a quote in the value stays inside the SQL string literal.
                // A null commune code becomes an empty string.
                sqlQuery = " Select SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, Dia_Danh, GhiChu  from ThuaDat Where Ma_Xa = '" + (LIS.Components.GlobalDefining.strMaXa ?? "").Replace("'", "''") + "'";
                // The owner code from txtOwnerCode is matched exactly as typed, without trimming,
                // after the same quote doubling.
                sqlQuery = sqlQuery + " and Ma_CSD = '" + txtOwnerCode.Text.Replace("'", "''") + "'";
                // sqlQuery is not declared in this method, so this assignment replaces whatever it
                // held before. After ConnectDB runs, the rows are read from
                // dataProcessor.oDataSet.
                dataProcessor.ConnectDB(sqlQuery);

                // If no table comes back, no parcel rows are written and the totals row shows 0
                // parcels and 0 area.
                if (dataProcessor.oDataSet.Tables.Count > 0)
                {
                    DataTable dt = dataProcessor.oDataSet.Tables[0];
                    // numrow is the row count. This is also the last value i3 reaches in the loop.
                    numrow = dt.Rows.Count;
                    foreach (DataRow dr in dt.Rows)
                    {
                        i3 = i3 + 1;
                        // The area is parsed with the current culture only to add it to the total;
                        // the printed value comes from the cell below. For example, areas of 120
                        // and 80 leave tong at 200.
                        double.TryParse(dr["Dien_Tich"].ToString(), out dtich);
                        tong = tong + dtich;
                        iwr.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                        iwr.WriteLine("<Cell ss:StyleID='s41'/> ");
                        // The serial, map sheet and parcel cells are typed Number. Whatever text
                        // these columns hold must therefore be something the spreadsheet can read
                        // as a number.
                        iwr.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='Number'>" + i3 + "</Data></Cell> ");
                        iwr.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='Number'>" + dr["SH_BD"].ToString() + "</Data></Cell> ");
                        iwr.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='Number'>" + dr["Ma_Thua"].ToString() + "</Data></Cell> ");
                        // The area is written with the invariant culture, so the decimal separator
                        // is always a point, as the Number type expects. For example, 1234.5 is
                        // written as "1234.5" whatever the machine's regional settings are. A null
                        // area converts to empty text.
                        iwr.WriteLine("<Cell ss:StyleID='s58'><Data ss:Type='Number'>" + Convert.ToString(dr["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                        // The place name goes through the same converter as the owner and address
                        // text before it fills the address column.
                        iwr.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='String'>" + textFormatter.ConvertToUnicode(dr["Dia_Danh"].ToString()) + "</Data></Cell> ");
                        // The land-use code is trimmed, asterisks become spaces, it is trimmed
                        // again, and spaces become plus signs. "AB*CD" prints as "AB+CD". A
                        // trailing asterisk is dropped: "AB*" gives "AB". "AB**CD" gives "AB++CD".
                        iwr.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='String'>" + dr["Ma_MDSD"].ToString().Trim().Replace('*', ' ').Trim().Replace(' ', '+') + "</Data></Cell> ");
                        // Column 8, the note or signature column, is left empty in every parcel
                        // row so it can be filled in by hand.
                        iwr.WriteLine("<Cell ss:StyleID='s42'/> ");
                        // The rest of the row pads columns 9 to 22 with s24 and thirteen s26
                        // cells, giving 22 cells per parcel row.
                        iwr.WriteLine("<Cell ss:StyleID='s24'/> ");
                        iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                        iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                        iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                        iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                        iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                        iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                        iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                        iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                        iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                        iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                        iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                        iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                        iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                        iwr.WriteLine("</Row>");
                    }
                }

                // Two bordered but empty rows follow the parcels. They leave space in the grid to
                // add parcels by hand.
                iwr.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                iwr.WriteLine("<Cell ss:StyleID='s41'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s42'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s42'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s42'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s42'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s42'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s42'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s42'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s24'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("</Row>");

                iwr.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                iwr.WriteLine("<Cell ss:StyleID='s41'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s42'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s42'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s42'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s42'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s42'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s42'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s42'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s24'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("</Row>");

                // This is the totals row. "Tổng" is merged over columns 2 and 3, followed by the
                // parcel count and then the summed area, all with full bold borders.
                iwr.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                iwr.WriteLine("<Cell ss:StyleID='s41'/> ");
                iwr.WriteLine("<Cell ss:MergeAcross='1' ss:StyleID='s55'><Data ss:Type='String'>Tổng</Data></Cell> ");
                iwr.WriteLine("<Cell ss:StyleID='s59'><Data ss:Type='Number'>" + numrow + "</Data></Cell> ");
                iwr.WriteLine("<Cell ss:StyleID='s55'/> ");
                // The sum is also written with the invariant culture, so a total of 200.5 is
                // written as "200.5".
                iwr.WriteLine("<Cell ss:StyleID='s56'><Data ss:Type='Number'>" + tong.ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                iwr.WriteLine("<Cell ss:StyleID='s55'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s55'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s24'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("</Row>");

                // This is an unbordered blank row that separates the table from the signature
                // area.
                iwr.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s24'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("</Row>");


                // This is the date line for both signature blocks: the left one merged over
                // columns 2 to 4, the right one in column 8. The day is a dotted blank, while the
                // month and year come from the local clock when the export runs.
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='21' ss:StyleID='s138'>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                // Month.ToString has no leading zero, so March is written as 3.
                iwr.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s50'><Data ss:Type='String'>Ngày . . . tháng " + System.DateTime.Now.Month.ToString() + " năm " + System.DateTime.Now.Year.ToString() + "</Data></Cell> ");
                iwr.WriteLine(" <Cell ss:StyleID='s50'></Cell> ");
                iwr.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s50'></Cell> ");
                iwr.WriteLine(" <Cell ss:StyleID='s50'><Data ss:Type='String'>Ngày . . . tháng " + System.DateTime.Now.Month.ToString() + " năm " + System.DateTime.Now.Year.ToString() + "</Data></Cell> ");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" </Row> ");

                // The signature titles: on the left the land user's receipt signature, on the
                // right the survey officer.
                iwr.WriteLine(" <Row ss:AutoFitHeight='0'  ss:StyleID='s138'>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s60'><Data ss:Type='String'>CHỮ KÝ NHẬN</Data></Cell> ");
                iwr.WriteLine(" <Cell ss:StyleID='s60'><Data ss:Type='String'></Data></Cell> ");
                iwr.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s60'><Data ss:Type='String'></Data></Cell> ");
                iwr.WriteLine(" <Cell ss:StyleID='s60'><Data ss:Type='String'>CÁN BỘ ĐO ĐẠC</Data></Cell> ");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" </Row> ");
                // Both blocks ask the signer to sign and write their full name.
                iwr.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='17' ss:StyleID='s138'>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s50'><Data ss:Type='String'>(Ký tên, ghi rõ họ tên)</Data></Cell> ");
                iwr.WriteLine(" <Cell ss:StyleID='s50'><Data ss:Type='String'></Data></Cell> ");
                iwr.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s50'><Data ss:Type='String'></Data></Cell> ");
                iwr.WriteLine(" <Cell ss:StyleID='s50'><Data ss:Type='String'>(Ký tên, ghi rõ họ tên)</Data></Cell> ");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" </Row> ");

                // These four blank rows, three of them in the plain s52 style, leave the vertical
                // space for the signatures.
                iwr.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s24'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("</Row>");


                iwr.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s24'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("</Row>");
                iwr.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s24'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("</Row>");
                iwr.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                iwr.WriteLine("<Cell ss:StyleID='s35'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s52'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s24'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("</Row>");
                // The converted owner name is printed in bold under the left signature block. The
                // right block has no name.
                iwr.WriteLine(" <Row ss:AutoFitHeight='0'  ss:StyleID='s138'>");
                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");


                // The same ten value as in the land-user row is used here, so both places show the
                // same converted text.
                iwr.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s49'><Data ss:Type='String'>" + ten + "</Data></Cell> ");
                iwr.WriteLine(" <Cell ss:StyleID='s60'><Data ss:Type='String'></Data></Cell> ");
                iwr.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s60'><Data ss:Type='String'></Data></Cell> ");
                iwr.WriteLine(" <Cell ss:StyleID='s60'><Data ss:Type='String'></Data></Cell> ");


                iwr.WriteLine(" <Cell ss:StyleID='s35'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" <Cell ss:StyleID='s137'/>");
                iwr.WriteLine(" </Row> ");
                // The closing row writes only columns 9 to 22. Index='9' leaves columns 1 to 8
                // empty.
                iwr.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                iwr.WriteLine("<Cell ss:Index='9' ss:StyleID='s24'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("<Cell ss:StyleID='s26'/> ");
                iwr.WriteLine("</Row>");
                // WorksheetOptions holds the page setup and view settings for Sheet1.
                iwr.WriteLine("</Table>");
                iwr.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                iwr.WriteLine("   <PageSetup>");
                // The sheet is centered horizontally on the printed page, with the margins as
                // listed.
                iwr.WriteLine("   <Layout x:CenterHorizontal='1'/>");
                iwr.WriteLine("    <PageMargins x:Bottom='0.15' x:Left='0.25' x:Right='0.25' x:Top='0.5'/>");
                iwr.WriteLine("   </PageSetup>");
                iwr.WriteLine("   <Unsynced/>");
                iwr.WriteLine("   <Print>");
                iwr.WriteLine("   <ValidPrinterInfo/>");
                iwr.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
                iwr.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
                iwr.WriteLine("    <VerticalResolution>600</VerticalResolution>");
                iwr.WriteLine("   </Print>");
                // Selected marks Sheet1 as the active sheet when the file opens. The Panes block
                // sets the active cell.
                iwr.WriteLine("   <Selected/>");
                iwr.WriteLine("   <Panes>");
                iwr.WriteLine("    <Pane>");
                iwr.WriteLine("     <Number>3</Number>");
                iwr.WriteLine("    <ActiveRow>2</ActiveRow>");
                iwr.WriteLine("    <ActiveCol>8</ActiveCol>");
                iwr.WriteLine("    </Pane>");
                iwr.WriteLine("   </Panes>");
                iwr.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                iwr.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                iwr.WriteLine("  </WorksheetOptions>");
                iwr.WriteLine(" </Worksheet>");
                // Sheet2 and Sheet3 each declare a 1-by-1 table with no rows. They exist only as
                // empty tabs in the workbook.
                iwr.WriteLine(" <Worksheet ss:Name='Sheet2'>");
                iwr.WriteLine("  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'");
                iwr.WriteLine("   x:FullRows='1'>");
                iwr.WriteLine("  </Table>");
                iwr.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                iwr.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                iwr.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                iwr.WriteLine("  </WorksheetOptions>");
                iwr.WriteLine(" </Worksheet>");
                iwr.WriteLine(" <Worksheet ss:Name='Sheet3'>");
                iwr.WriteLine("  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'");
                iwr.WriteLine("   x:FullRows='1'>");
                iwr.WriteLine("  </Table>");
                iwr.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                iwr.WriteLine("  <ProtectObjects>False</ProtectObjects>");
                iwr.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                iwr.WriteLine("  </WorksheetOptions>");
                iwr.WriteLine(" </Worksheet>");
                // The root element is closed last. The writer is closed right after this, before
                // the file is opened, so the workbook on disk is complete.
                iwr.WriteLine("</Workbook>");
                //close open
                iwr.Close();
                // The file is opened only if it exists after closing the writer.
                if (File.Exists(fileVB))
                {
                    // The finished file path is handed to Process.Start so it opens for viewing.
                    // The returned Process is not kept, and this method does not wait for it.
                    Process p = System.Diagnostics.Process.Start(fileVB);
                }

            }
            catch
            {

                // Any exception in the try block, whether from opening the writer, the query,
                // writing or launching, shows the same message asking the user to close all Excel
                // files. The exception details are discarded, and messCaption is used as the
                // title.
                DialogResult op = MessageBox.Show("Vui lòng dong het cac file Excel lai!", LIS.Components.GlobalDefining.messCaption);
            }

        }
    }
}
