/*
 * Turns the owner fields on this form and that owner's parcel rows from the ThuaDat table into a
 * SpreadsheetML workbook, written line by line, and then starts a process on the saved file. Text
 * from the form or the database goes through textFormatter.ConvertTCVN3ToUnicode and then
 * SecurityElement.Escape before it enters the XML. Copies passed through locDau, with their spaces
 * removed, name the folder and the file. Output runs strictly top to bottom: properties, the
 * Styles block whose IDs the rows refer to, the Sheet1 table, print options, then two empty
 * sheets. The provinceCode field switches the heading rows and the last column label, and the
 * shared sqlText and processData members carry the parcel query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LIS.Components;
using System.IO;
using System.Globalization;

namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        /// <summary>
        /// Builds the survey-result confirmation sheet for the current land user as an Excel 2003
        /// XML workbook, saves it under the commune's GiaoNhanDienTich folder and opens it. The
        /// sheet lists every parcel whose Ma_CSD matches ownerCodeTextBox, followed by the
        /// parcel count and the summed area.
        /// </summary>
        private void ExportLandConfirmationXls()
        {
            // Joins the trimmed surname and given name with exactly one space, so "X" and "Y Z"
            // give "X Y Z". With both boxes empty the result is a single space, not an empty
            // string, and that space is what reaches the owner cell and the file-name step below.
            string hoten = surnameBox.Text.Trim() + " " + givenNameBox.Text.Trim();
            string hotenvo = spouseNameTextBox.Text.Trim();
            // The spouse name is converted first and escaped last. SecurityElement.Escape turns <,
            // >, &, " and ' into XML entities, so the value can be concatenated straight into a
            // Data element. An empty box gives an empty string and so an empty spouse cell, while
            // the spouse label is still written.
            hotenvo = System.Security.SecurityElement.Escape(textFormatter.ConvertTCVN3ToUnicode(hotenvo));
            // hoten1 keeps the joined name before hoten is replaced by its converted, escaped form
            // a few lines down. The file name is derived from this copy and the sheet cells from
            // the escaped one. Moving the copy after that step would feed entity text such as
            // &amp; to locDau and into the path.
            string hoten1 = hoten;

            string ChuHo = "CHỦ HỘ";
            // These counters feed the total row. Tongdientich sums the parsed areas, dientichs
            // receives each row's parse result, and tongthua is set from the query's row count.
            // All start at zero, so when the query yields no table the total row shows 0 parcels
            // and 0 area.
            double Tongdientich = 0;
            double dientichs = 0;
            int tongthua = 0;

            // diachi becomes the text of the "5. Địa chỉ" row and starts from the trimmed combo
            // box text. Whatever value it ends with here, the branch further down either swaps it
            // for the address box text or appends the commune to it.
            string diachi = placeNameComboBox.Text.Trim();
            // When provinceCode is "40", the combo box text is discarded and the dotted blank is
            // used whatever was chosen. Otherwise the dotted blank only stands in for an empty
            // selection. Either way the dotted text later reaches the else branch, so the address
            // row reads the dots followed by ", " and addressCommune.
            if (provinceCode == "40")
                diachi = " . . . . . . . . . . . . . . . . . . .";
            else if (diachi == "")
                diachi = " . . . . . . . . . . . . . . . . . . .";
            // diachils names the output subfolder and is read untrimmed, unlike diachi. Only an
            // exactly empty text becomes "CN". A text made only of spaces is not empty here, so it
            // keeps its value, and its spaces are then dropped in the step below.
            string diachils = placeNameComboBox.Text;
            if (diachils == "")
                diachils = "CN";

            // From here on hoten holds the converted, XML-escaped owner name. It is written twice:
            // in the owner row of the header block and under the owner's signature near the end of
            // the sheet.
            hoten = System.Security.SecurityElement.Escape(textFormatter.ConvertTCVN3ToUnicode(hoten));
            // Both parts go through locDau and then lose every space, so a locDau result of "Thon
            // 2" becomes the folder segment "Thon2". Only spaces are removed. Any other character
            // locDau returns stays in the path as it is.
            diachils = locDau(diachils).Replace(" ", "");
            hoten1 = locDau(hoten1).Replace(" ", "");

            // The output folder is StartupPath\strMaXa\GiaoNhanDienTich\diachils. It has to exist
            // before the StreamWriter opens the file, because that constructor throws when the
            // directory does not exist. These calls sit outside the try block, so a failure to
            // create either folder reaches the caller instead of the message box.
            if (!Directory.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\GiaoNhanDienTich"))
            {
                DirectoryInfo di = Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\GiaoNhanDienTich");
            }
            // Directory.CreateDirectory creates every level of the path that does not yet exist,
            // and it returns without error when the folder is already there. This call therefore
            // succeeds whether or not the first block created anything.
            if (!Directory.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\GiaoNhanDienTich\\" + diachils))
            {
                DirectoryInfo di = Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\GiaoNhanDienTich\\" + diachils);
            }

            // The trimmed place text is compared with three fixed spellings. The == comparison is
            // exact and ordinal, so any other capitalisation falls through to the else branch. On
            // a match, the owner address box replaces the place and no commune is appended. When
            // provinceCode is "40", diachi already holds the dotted blank, so this branch cannot
            // match.
            if (diachi == "X©m canh" || diachi == "X©m Canh" || diachi == "x©m canh")
            {
                // The address box text is taken as typed, without trimming. It is converted and
                // escaped below together with the text from the other branch.
                diachi = ownerAddressTextBox.Text;
            }
            else
            {
                // Every other address gets the commune appended after a comma.
                diachi = diachi + ", " + addressCommune;
            }
            // Conversion runs on the finished string, so the appended ", " and addressCommune pass
            // through ConvertTCVN3ToUnicode along with the place text. Escaping after the join
            // covers special characters coming from any of the parts.
            diachi = System.Security.SecurityElement.Escape(textFormatter.ConvertTCVN3ToUnicode(diachi));
            if (!householdCheck.Checked)
                ChuHo = "CHỦ";
            #region File XML
            // path1 joins the folder built above, the owner-name copy and an .xls extension. For
            // example, strMaXa "00123", diachils "CN" and hoten1 "XYZ" give
            // StartupPath\00123\GiaoNhanDienTich\CN\XYZ.xls. Two owners whose names reduce to the
            // same text in the same place share one path, and the later export replaces the
            // earlier file.
            string path1 = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\GiaoNhanDienTich\\" + diachils + "\\" + hoten1 + ".xls";

            try
            {
                // new StreamWriter(path) creates the file, or truncates an existing one, and
                // encodes text as UTF-8 without a byte order mark. The XML declaration names no
                // encoding, which XML readers take to mean UTF-8, so the Vietnamese text written
                // later matches what is declared. An IOException here, such as when Excel still
                // holds the file open, jumps straight to the catch block.
                StreamWriter writer = new StreamWriter(path1);

                // The declaration has to be the very first content of the file for an XML parser
                // to accept it. The mso-application processing instruction that follows marks the
                // XML as an Excel workbook for Office.
                writer.WriteLine("<?xml version='1.0'?> ");
                writer.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                // The default namespace is the spreadsheet one. The o, x, ss and html prefixes
                // declared here are what every later ss: and x: attribute, in the styles, the
                // table and the options, resolves against. Dropping one leaves those attributes
                // with an undeclared prefix, which an XML parser rejects.
                writer.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
                writer.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
                writer.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
                writer.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
                writer.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");
                // DocumentProperties holds fixed metadata. None of it comes from the form or the
                // database, so every exported sheet carries the same values.
                writer.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
                writer.WriteLine("  <Author>DocAuthor</Author> ");
                writer.WriteLine("  <LastAuthor>DocEditor</LastAuthor> ");
                writer.WriteLine("  <LastPrinted>2013-07-24T07:33:46Z</LastPrinted> ");
                writer.WriteLine("  <Created>2006-06-29T01:44:13Z</Created> ");
                writer.WriteLine("  <LastSaved>2013-07-24T07:33:44Z</LastSaved> ");
                writer.WriteLine("  <Company>ExampleCo</Company> ");
                writer.WriteLine("  <Version>14.00</Version> ");
                writer.WriteLine(" </DocumentProperties> ");
                writer.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'> ");
                writer.WriteLine("  <AllowPNG/> ");
                writer.WriteLine(" </OfficeDocumentSettings> ");
                // ExcelWorkbook fixes the window size and position and leaves structure and window
                // protection off.
                writer.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
                writer.WriteLine("  <WindowHeight>6540</WindowHeight> ");
                writer.WriteLine("  <WindowWidth>11340</WindowWidth> ");
                writer.WriteLine("   <WindowTopX>360</WindowTopX> ");
                writer.WriteLine("  <WindowTopY>15</WindowTopY> ");
                writer.WriteLine("  <ProtectStructure>False</ProtectStructure> ");
                writer.WriteLine("  <ProtectWindows>False</ProtectWindows> ");
                writer.WriteLine("  </ExcelWorkbook> ");
                writer.WriteLine("  <Styles> ");
                // Default applies to any cell for which neither the cell, its row nor its column
                // names a style: Arial, aligned to the bottom.
                writer.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'> ");
                writer.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Borders/> ");
                writer.WriteLine("  <Font ss:FontName='Arial'/> ");
                writer.WriteLine("  <Interior/> ");
                writer.WriteLine("  <NumberFormat/> ");
                writer.WriteLine("  <Protection/> ");
                writer.WriteLine("  </Style> ");
                // The seven m5338… styles all have the same settings: centered, wrapped text
                // inside a thin border on all four sides, in 12-point Times New Roman. Each one is
                // used by exactly one of the seven table header cells, and m53385120 serves both
                // label variants of the last column.
                writer.WriteLine("  <Style ss:ID='m53385000'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                writer.WriteLine("  <Borders> ");
                writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  </Borders> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='m53385020'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                writer.WriteLine("  <Borders> ");
                writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  </Borders> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='m53385040'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                writer.WriteLine("  <Borders> ");
                writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  </Borders> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='m53385060'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                writer.WriteLine("  <Borders> ");
                writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  </Borders> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='m53385080'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                writer.WriteLine("  <Borders> ");
                writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  </Borders> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='m53385120'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                writer.WriteLine("  <Borders> ");
                writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  </Borders> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='m53385140'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                writer.WriteLine("  <Borders> ");
                writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  </Borders> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                // s21 is the default for the whole table and is named on the Table element. The
                // column definitions use s22, s25, s26 and s27. s22 is the font of the form
                // columns 1 to 8.
                writer.WriteLine("  <Style ss:ID='s21'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s22'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s23'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Arial' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s24'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s25'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Arial' ss:Size='14'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s26'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s27'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Arial' ss:Size='8'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s28'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s29'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s30'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8' ss:Bold='1'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s31'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s32'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Italic='1'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s33'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8' ss:Italic='1'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s34'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New RomanH' x:Family='Swiss' ss:Bold='1'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s35'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s36'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s37'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s38'> ");
                writer.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s39'> ");
                writer.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s40'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s41'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                // s41 draws only a right border. Placed in column 1 of each table row, it supplies
                // the grid's left edge next to the STT column.
                writer.WriteLine("  <Borders> ");
                writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  </Borders> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                // s42 adds a bottom border to the right one. A run of s42 cells therefore closes
                // every cell of the grid on its right and bottom, and together with s41 on the
                // left this draws the parcel table's lines.
                writer.WriteLine("  <Style ss:ID='s42'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Borders> ");
                writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  </Borders> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s43'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Borders> ");
                writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  </Borders> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s44'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s45'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/> ");
                writer.WriteLine("  </Style> ");
                // s48 to s52 add an empty Interior element, which sets no fill. s49 is used for
                // the owner name in the signature block, s50 for the date and instruction
                // captions, and s52 for the spacer rows above that name.
                writer.WriteLine("  <Style ss:ID='s48'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                writer.WriteLine("  <Interior/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s49'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                writer.WriteLine("  <Interior/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s50'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9' ss:Italic='1'/> ");
                writer.WriteLine("  <Interior/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s51'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/> ");
                writer.WriteLine("  <Interior/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s52'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                writer.WriteLine("  <Interior/> ");
                writer.WriteLine("  </Style> ");
                // s55, s56 and s59 are bold with full borders and differ only in alignment. s55 is
                // left-aligned, for the "Tổng" label and the blank cells after the totals. s56 is
                // right-aligned, for the area total, and s59 is centered, for the parcel count.
                writer.WriteLine("  <Style ss:ID='s55'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Borders> ");
                writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  </Borders> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s56'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Borders> ");
                writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  </Borders> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                writer.WriteLine("  </Style> ");
                // s57 and s58 are identical right-aligned styles with bottom and right borders.
                // s58 is the one given to each parcel's area, so the areas line up on the right
                // inside the grid.
                writer.WriteLine("  <Style ss:ID='s57'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Borders> ");
                writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  </Borders> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s58'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Borders> ");
                writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  </Borders> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s59'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Borders> ");
                writer.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                writer.WriteLine("  </Borders> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                writer.WriteLine("  </Style> ");
                // s60 is 10-point bold centered text without borders. It is used for the signature
                // captions and the empty cells beside them.
                writer.WriteLine("  <Style ss:ID='s60'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='10' ss:Bold='1'/> ");
                writer.WriteLine("  <Interior/> ");
                writer.WriteLine("  </Style> ");
                // s136 to s150 are heading and filler styles. s145 and s146 are bold 13-point,
                // s147 adds a single underline, and s148 and s150 are right-aligned, s150 also in
                // italics. s137 is an 8-point filler for columns to the right of the form.
                writer.WriteLine("  <Style ss:ID='s136'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s137'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s138'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s145'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s146'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s147'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'    ss:Underline='Single'/> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s148'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1' /> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  <Style ss:ID='s150'> ");
                writer.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                writer.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1' ss:Italic = '1' /> ");
                writer.WriteLine("  </Style> ");
                writer.WriteLine("  </Styles> ");
                // Only Sheet1 carries content. The two worksheets written after it are empty.
                writer.WriteLine("  <Worksheet ss:Name='Sheet1'> ");
                // Excel rejects a file whose columns exceed the declared count. Each row writes 22
                // cells to match ExpandedColumnCount. The row count is left undeclared, because the
                // number of parcel rows varies.
                writer.WriteLine(" <Table ss:ExpandedColumnCount='22' x:FullColumns='1'");
                // DefaultRowHeight applies to rows that set no ss:Height. Every row here sets
                // AutoFitHeight='0', so row heights stay fixed instead of growing with the text in
                // them.
                writer.WriteLine("  x:FullRows='1' ss:StyleID='s21' ss:DefaultRowHeight='17.4375'> ");
                // Widths are in points, and each Column element covers the column after the
                // previous one unless it gives ss:Index. Column 1 is a narrow margin. Columns 2 to
                // 8 hold STT, map sheet, parcel number, area, parcel address, land use and the
                // wide last column.
                writer.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='21'/>");
                writer.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='27'/>");
                writer.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='38.25'/>");
                writer.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='52.25'/>");
                writer.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='69'/>");
                writer.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='108.75'/>");
                writer.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='66.5'/>");
                writer.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='139.75'/>");
                // Column 9 switches to the 14-point Arial s25 style, and the columns after it to
                // small fonts. They lie to the right of the form, but every full row still writes
                // styled cells there.
                writer.WriteLine("  <Column ss:StyleID='s25' ss:AutoFitWidth='0' ss:Width='22.5'/>");
                writer.WriteLine("  <Column ss:StyleID='s26' ss:AutoFitWidth='0' ss:Width='59.25'/>");
                writer.WriteLine("  <Column ss:StyleID='s26' ss:AutoFitWidth='0' ss:Width='60'/>");
                // ss:Span='1' makes this element cover one more column, so it spans columns 12 and
                // 13. The next element states its position with ss:Index='14', and the last one
                // spans 15 to 22 (Span 7 adds seven columns to the 15th), so the declared columns
                // total exactly 22.
                writer.WriteLine("  <Column ss:StyleID='s26' ss:AutoFitWidth='0' ss:Width='65.25' ss:Span='1'/>");
                writer.WriteLine("  <Column ss:Index='14' ss:StyleID='s26' ss:AutoFitWidth='0'/>");
                writer.WriteLine("  <Column ss:StyleID='s27' ss:AutoFitWidth='0' ss:Span='7'/>");
                // When provinceCode is "40", the two national heading rows are replaced by a single
                // right-aligned appendix label. That also changes the fixed row count by one.
                if (provinceCode != "40")
                {
                    // ss:MergeAcross='7' joins the first cell with the seven to its right, so each
                    // heading covers columns 1 to 8, the full width of the form. One Cell element
                    // is enough for the whole merged row.
                    writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                    writer.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s145'> <Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>   ");
                    writer.WriteLine(" </Row> ");
                    writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                    // The second heading uses s147, which adds a single underline to the bold
                    // 13-point heading font.
                    writer.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s147'> <Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>   ");
                    writer.WriteLine(" </Row> ");
                }
                else
                {
                    // The appendix label uses s148, a right-aligned heading style, so it sits at
                    // the right end of the merged columns 1 to 8.
                    writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                    writer.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s148'> <Data ss:Type='String'>Phụ lục 3a</Data></Cell>   ");
                    writer.WriteLine(" </Row> ");
                }
                // This is a 21-point spacer row. Its eight s35 cells fill the form columns, and
                // the remaining cells carry s136 and the 8-point s137.
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='21' ss:StyleID='s138'> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s136'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                // The two title lines keep column 1 as the margin and merge columns 2 to 8
                // (MergeAcross='6') in the bold, centered s36 style.
                writer.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s36'> <Data ss:Type='String'>PHIẾU XÁC NHẬN KẾT QUẢ</Data></Cell>   ");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s36'> <Data ss:Type='String'>ĐO ĐẠC HIỆN TRẠNG THỬA ĐẤT</Data></Cell>   ");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                // This row merges columns 1 to 8 in the right-aligned italic s150 style but writes
                // an empty Data element, so it shows as a blank line.
                writer.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s150'> <Data ss:Type='String'></Data></Cell>   ");
                writer.WriteLine(" </Row> ");

                #region Tẻn chủ sử dụng
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s25'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                // Items 1 and 2 are fixed text, the same on every export. The second row's long
                // run of leading spaces pushes the continuation line to the right, under the text
                // of the first.
                writer.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>1. Đo đạc theo dự án: Xây dựng hệ thống hồ sơ địa chính 21 xã</Data></Cell>   ");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>                                   thuộc 02 huyện Văn Lãng và Tràng Định, tỉnh Lạng Sơn</Data></Cell>   ");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>2. Đơn vị đo đạc: Công ty Trắc địa Mẫu </Data></Cell>   ");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                writer.WriteLine(" <Cell ss:StyleID='s37'/>");
                // The owner row spreads over separate cells instead of one merge. The label is in
                // column 2, columns 3 and 4 are empty, the name is merged across columns 5 and 6,
                // the birth-date placeholder is in column 7, and styled empty cells run out to
                // column 22.
                writer.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>3. Chủ sử dụng đất: </Data></Cell>   ");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                // hoten is inserted in its escaped form, so a name containing & or < still gives
                // well-formed XML. The bold s38 style sets the name apart from the plain s39
                // labels around it.
                writer.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s38'> <Data ss:Type='String'>" + hoten + "</Data></Cell>   ");
                // The birth date stays a dotted placeholder. No date from the form is placed here.
                writer.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Sinh ngày . . . . . tháng . . . . . năm: . . . . . </Data></Cell>   ");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:StyleID='s25'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                // Only the owner's nationality is pre-filled. Ethnicity, phone and identity-card
                // details are dotted blanks, as is every field on the spouse rows below.
                writer.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>- Quốc tịch: Việt Nam       ;  dân tộc: . . . . . . . . . . .  ;  số điện thoại (nếu có): . . . . . . . . . . . </Data></Cell>   ");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>- Số CMND(HK): . . . . . . . . . . .  ;  Ngày cấp: . . . . . . . . . . .  ;  Nơi cấp: . . . . . . . . . . . </Data></Cell>   ");
                writer.WriteLine(" </Row> ");
                #endregion

                #region Ten Vo Chong
                // The spouse row repeats the owner row's cell layout, so the spouse name lines up
                // under the owner name in columns 5 and 6.
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>- Vợ (chồng):  </Data></Cell>   ");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                // When spouseNameTextBox is empty, hotenvo is empty and this writes an empty Data
                // element. The label and the birth-date placeholder are still written.
                writer.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s38'> <Data ss:Type='String'>" + hotenvo + "</Data></Cell>   ");
                writer.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Sinh ngày . . . . . tháng . . . . . năm: . . . . . </Data></Cell>   ");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:StyleID='s25'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>- Quốc tịch: . . . . . . . . . . . ;  dân tộc: . . . . . . . . . . . ;  số điện thoại (nếu có): . . . . . . . . . . . </Data></Cell>   ");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>- Số CMND(HK): . . . . . . . . . . . . ;  Ngày cấp: . . . . . . . . . . . ;  Nơi cấp: . . . . . . . . . . . </Data></Cell>   ");
                writer.WriteLine(" </Row> ");
                #endregion

                #region Địa chỉ thường trú
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                // diachi is already converted and escaped, so it is inserted directly after the
                // label. Depending on the branches above, it holds the owner address box text, the
                // combo box place plus the commune, or the dotted blank plus the commune.
                writer.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>5. Địa chỉ: " + diachi + "</Data></Cell>   ");
                writer.WriteLine(" </Row> ");
                #endregion

                #region Giấy tờ pháp lý
                // The rows on legal papers and disputes are fixed dotted lines. Nothing from the
                // form or the database is placed in them.
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>6. Giấy tờ pháp lý về quyền sử dụng đất: . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . .</Data></Cell>   ");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>- Loại giấy tờ hiện có: . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . , diện tích trên giấy . . . . . m2 hoặc (ha) </Data></Cell>   ");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>- Tình hình thay đổi ranh giới thửa đất so với khi có giấy tờ: . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . </Data></Cell>   ");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s39'> <Data ss:Type='String'>6. Tình hình tranh chấp sử dụng đất: . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . .</Data></Cell>   ");
                writer.WriteLine(" </Row> ");
                // Two spacer rows separate the owner block from the parcel table. Both write a
                // complete set of 22 styled cells.
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:StyleID='s39'/>");
                writer.WriteLine(" <Cell ss:StyleID='s25'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s25'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" </Row> ");
                #endregion

                #region Bảng thửa đất
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                // Each header cell has ss:MergeDown='1', so it also covers the same column of the
                // next row. This gives two-row-tall headings across columns 2 to 8.
                writer.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385140'> <Data ss:Type='String'>STT</Data></Cell>   ");
                writer.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385000'> <Data ss:Type='String'>Số tờ BĐĐC</Data></Cell>   ");
                writer.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385020'> <Data ss:Type='String'>Số thửa chính thức</Data></Cell>   ");
                // The area heading stands over column 5. Each parcel's area is written in that
                // column, and so is the area total.
                writer.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385040'> <Data ss:Type='String'>Diện tích (m2)</Data></Cell>   ");
                writer.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385080'> <Data ss:Type='String'>Địa chỉ thửa đất</Data></Cell>   ");
                writer.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385060'> <Data ss:Type='String'>Mục đích sử dụng</Data></Cell>   ");
                // The last header column reads "Ghi chú" normally and "Ký nhận" when provinceCode is
                // "40". The parcel rows leave that column empty in both cases.
                if (provinceCode != "40")
                {
                    writer.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385120'> <Data ss:Type='String'>Ghi chú</Data></Cell>   ");
                }
                else
                {
                    writer.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385120'> <Data ss:Type='String'>Ký nhận</Data></Cell>   ");
                }
                
                // After the seven headers, the row continues with styled empty cells in columns 9
                // to 22, like every other full row.
                writer.WriteLine(" <Cell ss:StyleID='s25'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" </Row> ");
                // hàng cell trống
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                // ss:Index='9' skips columns 2 to 8, because the header cells above already cover
                // them through MergeDown. Cells written at those positions would fall inside the
                // merged headings. Column 1 and columns 9 to 22 are still written, so the row
                // keeps its styles.
                writer.WriteLine(" <Cell ss:Index='9' ss:StyleID='s25'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s26'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" <Cell ss:StyleID='s27'/>");
                writer.WriteLine(" </Row> ");
                // sott numbers the parcel rows from 1. It is incremented before it is written, so
                // the first row shows 1, and after the loop it equals tongthua.
                int sott = 0;
                // The query filters on two values: the commune code in GlobalDefining.strMaXa and
                // the code typed into ownerCodeTextBox. Each value has its single quotes doubled
                // before it goes inside the quoted SQL literal, so a'b becomes a''b. With no ORDER
                // BY, rows appear in whatever order the database returns them. sqlText is a
                // form-level field and is overwritten here.
                sqlText = " Select SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, Dia_Danh, GhiChu  from ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa.Replace("'", "''") + "'";
                sqlText = sqlText + " and Ma_CSD = '" + ownerCodeTextBox.Text.Replace("'", "''") + "'";
                // ConnectDB runs sqlText, and the results are then read from processData.oDataSet.
                // Only its first table is used.
                processData.ConnectDB(sqlText);
                // When the data set holds no table, the loop is skipped, no parcel rows are
                // written and the totals keep their zero values.
                if (processData.oDataSet.Tables.Count > 0)
                {
                    // dt's column names follow the SELECT list above, so renaming a column in the
                    // query means changing the matching indexer names in the loop as well.
                    DataTable dt = processData.oDataSet.Tables[0];
                    // The parcel count comes from the number of rows, not from how many areas
                    // parsed, so a row whose area cannot be read still counts toward tongthua.
                    tongthua = dt.Rows.Count;
                    foreach (DataRow dr in dt.Rows)
                    {
                        sott = sott + 1;
                        // TryParse reads the area with the current culture and always assigns
                        // dientichs, setting it to 0 on failure. A bad value therefore adds
                        // nothing to the sum, and no value from an earlier row carries over. With
                        // parsed areas of 120.5 and 80 plus one row that fails to parse, the total
                        // becomes 200.5 and the count 3.
                        bool ok1 = double.TryParse(dr["Dien_Tich"].ToString(), out dientichs);
                        Tongdientich = Tongdientich + dientichs;
                        // Each parcel row puts s41 in column 1 for the left edge, data cells with
                        // borders in columns 2 to 8, and unbordered cells in columns 9 to 22.
                        writer.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                        writer.WriteLine("<Cell ss:StyleID='s41'/> ");
                        // The serial number, map sheet and parcel number are all Number cells.
                        // SH_BD and Ma_Thua are inserted as their ToString text, without
                        // conversion, under the map-sheet and parcel-number headings.
                        writer.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='Number'>" + sott + "</Data></Cell> ");
                        writer.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='Number'>" + dr["SH_BD"].ToString() + "</Data></Cell> ");
                        writer.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='Number'>" + dr["Ma_Thua"].ToString() + "</Data></Cell> ");
                        // A parsed area is written with the invariant culture, so the number text
                        // uses "." as its separator: 120.5 becomes "120.5". When parsing failed,
                        // the unparsed database text is written instead.
                        writer.WriteLine("<Cell ss:StyleID='s58'><Data ss:Type='Number'>" + (ok1 ? dientichs.ToString(CultureInfo.InvariantCulture) : dr["Dien_Tich"].ToString()) + "</Data></Cell> ");
                        // Dia_Danh goes through the same conversion and escaping as the header
                        // fields before it is placed in the address column.
                        writer.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(textFormatter.ConvertTCVN3ToUnicode(dr["Dia_Danh"].ToString())) + "</Data></Cell> ");
                        // The use code is trimmed, each '*' is turned into a space, it is trimmed
                        // again, and the remaining spaces become '+'. "LUC*BHK" becomes "LUC+BHK",
                        // and "ONT*" gives "ONT" because the trailing space is trimmed away. Two
                        // adjacent asterisks give two '+' signs.
                        writer.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='String'>" + dr["Ma_MDSD"].ToString().Trim().Replace('*', ' ').Trim().Replace(' ', '+') + "</Data></Cell> ");
                        // The last table column, labelled Ghi chú or Ký nhận, stays empty but
                        // keeps its borders on every parcel row.
                        writer.WriteLine("<Cell ss:StyleID='s42'/> ");
                        writer.WriteLine("<Cell ss:StyleID='s24'/> ");
                        writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                        writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                        writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                        writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                        writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                        writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                        writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                        writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                        writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                        writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                        writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                        writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                        writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                        writer.WriteLine("</Row>");
                    }
                }

                // Two blank rows with the same border styles as the parcel rows extend the grid
                // below the last parcel and above the total row.
                writer.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                writer.WriteLine("<Cell ss:StyleID='s41'/> ");
                writer.WriteLine("<Cell ss:StyleID='s42'/> ");
                writer.WriteLine("<Cell ss:StyleID='s42'/> ");
                writer.WriteLine("<Cell ss:StyleID='s42'/> ");
                writer.WriteLine("<Cell ss:StyleID='s42'/> ");
                writer.WriteLine("<Cell ss:StyleID='s42'/> ");
                writer.WriteLine("<Cell ss:StyleID='s42'/> ");
                writer.WriteLine("<Cell ss:StyleID='s42'/> ");
                writer.WriteLine("<Cell ss:StyleID='s24'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("</Row>");
                writer.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                writer.WriteLine("<Cell ss:StyleID='s41'/> ");
                writer.WriteLine("<Cell ss:StyleID='s42'/> ");
                writer.WriteLine("<Cell ss:StyleID='s42'/> ");
                writer.WriteLine("<Cell ss:StyleID='s42'/> ");
                writer.WriteLine("<Cell ss:StyleID='s42'/> ");
                writer.WriteLine("<Cell ss:StyleID='s42'/> ");
                writer.WriteLine("<Cell ss:StyleID='s42'/> ");
                writer.WriteLine("<Cell ss:StyleID='s42'/> ");
                writer.WriteLine("<Cell ss:StyleID='s24'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("</Row>");
                writer.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                writer.WriteLine("<Cell ss:StyleID='s41'/> ");
                // "Tổng" spans columns 2 and 3, so the parcel count lands in column 4, the
                // map-sheet column. The area total lands in column 5, under the area heading.
                writer.WriteLine("<Cell ss:MergeAcross='1' ss:StyleID='s55'><Data ss:Type='String'>Tổng</Data></Cell> ");
                // tongthua fills the count cell as a number: 3 when three rows were returned, 0
                // when there were none.
                writer.WriteLine("<Cell ss:StyleID='s59'><Data ss:Type='Number'>" + tongthua + "</Data></Cell> ");
                // The total is turned into text with the invariant culture, as number cells
                // require a "." decimal separator.
                writer.WriteLine("<Cell ss:StyleID='s56'><Data ss:Type='Number'>" + Tongdientich.ToString(CultureInfo.InvariantCulture) + "</Data></Cell> ");
                // The three s55 cells carry the total row's borders across columns 6 to 8, so the
                // bordered grid ends with this row.
                writer.WriteLine("<Cell ss:StyleID='s55'/> ");
                writer.WriteLine("<Cell ss:StyleID='s55'/> ");
                writer.WriteLine("<Cell ss:StyleID='s55'/> ");
                writer.WriteLine("<Cell ss:StyleID='s24'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("</Row>");
                writer.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                // This row has no borders and comes directly after the total row, separating the
                // grid from the signature block.
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s24'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("</Row>");
                #endregion
                #region Ngay thang nam uy ban
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='21' ss:StyleID='s138'> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                // The date captions use the current local month and year without padding, so March
                // gives "tháng 3". The day stays as dots. This row sets the layout the signature
                // rows reuse: the owner side is merged across columns 2 to 4, column 5 is empty,
                // columns 6 and 7 are merged, and the surveyor side is in column 8.
                writer.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s50'><Data ss:Type='String'>Ngày . . . tháng " + DateTime.Now.Month.ToString() +" năm "+ DateTime.Now.Year.ToString() + "</Data></Cell> ");
                writer.WriteLine(" <Cell ss:StyleID='s50'></Cell> ");
                writer.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s50'></Cell> ");
                // The surveyor's date in column 8 repeats the owner's date text, built from the
                // same DateTime.Now values.
                writer.WriteLine(" <Cell ss:StyleID='s50'><Data ss:Type='String'>Ngày . . . tháng " + DateTime.Now.Month.ToString() + " năm " + DateTime.Now.Year.ToString() + "</Data></Cell> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0'  ss:StyleID='s138'> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                // The receiving-signature caption heads the owner side across columns 2 to 4, and
                // the surveying-officer caption heads column 8, in the layout of the date row.
                writer.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s60'><Data ss:Type='String'>CHỮ KÝ NHẬN</Data></Cell> ");
                writer.WriteLine(" <Cell ss:StyleID='s60'><Data ss:Type='String'></Data></Cell> ");
                writer.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s60'><Data ss:Type='String'></Data></Cell> ");
                writer.WriteLine(" <Cell ss:StyleID='s60'><Data ss:Type='String'>CÁN BỘ ĐO ĐẠC</Data></Cell> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" </Row> ");
                writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='17' ss:StyleID='s138'> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                // The same name-and-signature instruction appears under both captions, in the same
                // columns.
                writer.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s50'><Data ss:Type='String'>(Ký tên, ghi rõ họ tên)</Data></Cell> ");
                writer.WriteLine(" <Cell ss:StyleID='s50'><Data ss:Type='String'></Data></Cell> ");
                writer.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s50'><Data ss:Type='String'></Data></Cell> ");
                writer.WriteLine(" <Cell ss:StyleID='s50'><Data ss:Type='String'>(Ký tên, ghi rõ họ tên)</Data></Cell> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" </Row> ");
                // hàng cell trống
                writer.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                // Four spacer rows leave room above the printed owner name. The first uses s35 in
                // the form columns, and the next three use the unbordered s52.
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s24'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("</Row>");
                // hàng cell trống
                writer.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s24'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("</Row>");
                // hàng cell trống
                writer.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s24'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("</Row>");
                // hàng cell trống
                writer.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                writer.WriteLine("<Cell ss:StyleID='s35'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s52'/> ");
                writer.WriteLine("<Cell ss:StyleID='s24'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("</Row>");
                writer.WriteLine(" <Row ss:AutoFitHeight='0'  ss:StyleID='s138'> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                // The owner name under the owner's signature is the same escaped hoten as in the
                // owner row, merged across columns 2 to 4. The surveyor's side in column 8 is left
                // empty.
                writer.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s49'><Data ss:Type='String'>" + hoten + "</Data></Cell> ");
                writer.WriteLine(" <Cell ss:StyleID='s60'><Data ss:Type='String'></Data></Cell> ");
                writer.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s60'><Data ss:Type='String'></Data></Cell> ");
                writer.WriteLine(" <Cell ss:StyleID='s60'><Data ss:Type='String'></Data></Cell> ");
                writer.WriteLine(" <Cell ss:StyleID='s35'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" <Cell ss:StyleID='s137'/>");
                writer.WriteLine(" </Row> ");
                writer.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                // The final row writes only columns 9 to 22, jumping there with ss:Index='9'.
                // Columns 1 to 8 of this row are left without Cell elements.
                writer.WriteLine("<Cell ss:Index='9' ss:StyleID='s24'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("<Cell ss:StyleID='s26'/> ");
                writer.WriteLine("</Row>");
                #endregion

                // Closing the table ends Sheet1's cells. The WorksheetOptions after it set page
                // layout and printing for this sheet alone.
                writer.WriteLine("</Table>");
                writer.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                writer.WriteLine("   <PageSetup>");
                // The page is centered horizontally. Margins are in inches, narrow at the sides
                // and the bottom.
                writer.WriteLine("   <Layout x:CenterHorizontal='1'/>");
                writer.WriteLine("    <PageMargins x:Bottom='0.15' x:Left='0.25' x:Right='0.25' x:Top='0.5'/>");
                writer.WriteLine("   </PageSetup>");
                writer.WriteLine("   <Unsynced/>");
                writer.WriteLine("   <Print>");
                writer.WriteLine("   <ValidPrinterInfo/>");
                writer.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
                writer.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
                writer.WriteLine("    <VerticalResolution>600</VerticalResolution>");
                writer.WriteLine("   </Print>");
                // Selected makes Sheet1 the active sheet when the workbook opens, and the Pane
                // element sets its initial cursor position.
                writer.WriteLine("   <Selected/>");
                writer.WriteLine("   <Panes>");
                writer.WriteLine("    <Pane>");
                writer.WriteLine("     <Number>3</Number>");
                writer.WriteLine("    <ActiveRow>2</ActiveRow>");
                writer.WriteLine("    <ActiveCol>8</ActiveCol>");
                writer.WriteLine("    </Pane>");
                writer.WriteLine("   </Panes>");
                writer.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                writer.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                writer.WriteLine("  </WorksheetOptions>");
                writer.WriteLine(" </Worksheet>");
                writer.WriteLine(" <Worksheet ss:Name='Sheet2'>");
                // Sheet2 and Sheet3 each declare an empty table with one-by-one expanded counts
                // and carry no data from the form or the query.
                writer.WriteLine("  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'");
                writer.WriteLine("   x:FullRows='1'>");
                writer.WriteLine("  </Table>");
                writer.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                writer.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                writer.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                writer.WriteLine("  </WorksheetOptions>");
                writer.WriteLine(" </Worksheet>");
                writer.WriteLine(" <Worksheet ss:Name='Sheet3'>");
                writer.WriteLine("  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'");
                writer.WriteLine("   x:FullRows='1'>");
                writer.WriteLine("  </Table>");
                writer.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                writer.WriteLine("  <ProtectObjects>False</ProtectObjects>");
                writer.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                writer.WriteLine("  </WorksheetOptions>");
                writer.WriteLine(" </Worksheet>");
                // The closing Workbook tag completes the document. If anything throws before this
                // line, the file on disk ends earlier and is not a complete workbook.
                writer.WriteLine("</Workbook>");

                // Close flushes the buffered text and releases the file handle. It has to come
                // before Process.Start, or the application opening the file could find it
                // incomplete or still held by this writer.
                writer.Close();

                // The existence check runs after the writer has closed the file. Process.Start is
                // given the document path rather than a program, so which application opens it
                // depends on how the system resolves the .xls file.
                if (File.Exists(path1))
                {
                    System.Diagnostics.Process Proc = System.Diagnostics.Process.Start(path1);
                }
            }
            catch
            {
                // Any exception from a step inside the try block ends here, with a message asking
                // the user to close open Excel files, under the GlobalDefining.messCaption
                // caption. The method then returns normally, so the caller gets no sign that the
                // export failed.
                MessageBox.Show("Vui lòng dong het cac file Excel lai!", GlobalDefining.messCaption);
                
            }
            #endregion
        }

    }
}
