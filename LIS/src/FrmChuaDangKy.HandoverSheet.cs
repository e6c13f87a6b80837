/*
 * Builds a land-area handover sheet for one land user as a SpreadsheetML workbook, saves it under
 * the application folder and opens it. SaveHandoverWorkbook reads the owner name, spouse name,
 * place name and owner code from the form's controls. It cleans them with textFormatter.loadChu,
 * locDau and SecurityElement.Escape, then streams the XML line by line into a single file. The
 * parcel rows come from a query on the ThuaDat table run through processData, whose result is read
 * back from processData.oDataSet. The string field provinceCode switches header lines, labels and
 * padding between a "0" variant, a "40" variant and a common variant. Exceptions from opening the
 * file onward end in one message box; the name preparation and folder creation before that run
 * outside the handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using LIS.Components;

namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Its inputs are the text of surnameBox,
        /// givenNameBox, spouseNameTextBox, placeNameComboBox, ownerAddressTextBox and
        /// ownerCodeTextBox, plus the form fields provinceCode, addressCommune and adminUnit and
        /// GlobalDefining.strMaXa. The steps run in a fixed order: the name and address text is
        /// prepared, the target folders are created, the XML is written from top to bottom, and the
        /// file is closed before it is handed to Process.Start. Each part of the sheet is written
        /// in reading order, so a row cannot be moved without moving its lines.
        /// </summary>
        private void SaveHandoverWorkbook()
        {
            // The two parts are trimmed separately and joined with one space, so surname "A" and
            // given name " B C " give "A B C". If both boxes are blank the result is a single
            // space, not an empty string. That space later reaches the name cells and, through
            // locDau and space removal, the file name.
            string tencsd = surnameBox.Text.Trim() + " " + givenNameBox.Text.Trim();
            string chuho = spouseNameTextBox.Text.Trim();
            // The spouse name goes through loadChu first and SecurityElement.Escape second. The
            // escape has to come last so that any ampersand, angle bracket, quote or apostrophe in
            // loadChu's output becomes an XML entity before the text is placed inside a Data
            // element. Unescaped, such a character would break the XML that the workbook is made
            // of.
            chuho = System.Security.SecurityElement.Escape(textFormatter.loadChu(chuho));
            // fileName1 takes its copy before tencsd is escaped further down. The file name is
            // therefore built from the plain name and never contains entity text such as "&amp;".
            string fileName1 = tencsd;
            string chuhoNew = "CHỦ HỘ";
            // tongDT accumulates the parcel areas for the total row and tongDT1 receives each
            // parsed area. rowcount holds the number of rows the query returns. All three stay
            // zero when the query yields no table.
            double tongDT = 0;
            double tongDT1 = 0;
            int rowcount = 0;
            // ldsd becomes the address text printed after the "Địa chỉ:" label in the owner block.
            // It starts from the trimmed place name in the combo box.
            string ldsd = placeNameComboBox.Text.Trim();
            // For provinceCode "40" the place name is discarded and a dotted blank takes its
            // place, so the address on that sheet starts as a hand-filled field. The empty check
            // on the next line then sees a non-empty value and leaves it alone.
            if (provinceCode == "40") ldsd = " . . . . . . . . . . . . . . . . . . .";
            // For any other code, an empty or all-space place name also falls back to the dotted
            // blank. As a result ldsd is never empty when the comparison further down runs.
            if (ldsd == "") ldsd = " . . . . . . . . . . . . . . . . . . .";
            // xa comes from the same combo box but is not trimmed, and it only decides the
            // subfolder name. Text made only of spaces is therefore not replaced by "CN", because
            // the empty check runs on the raw text.
            string xa = placeNameComboBox.Text;
            if (xa == "") xa = "CN";

            // From here on tencsd holds XML-escaped text. It is written into the name cells of the
            // sheet and is not used in any path.
            tencsd = System.Security.SecurityElement.Escape(textFormatter.loadChu(tencsd));
            // Spaces are removed after locDau has run, so a locDau result of "X Y" becomes the
            // folder name "XY". The next line applies the same rule to turn the unescaped owner
            // name into the file name.
            xa = locDau(xa).Replace(" ", "");
            fileName1 = locDau(fileName1).Replace(" ", "");
            // Directory.CreateDirectory creates any missing parent folders and does nothing for a
            // folder that already exists. These two steps ensure that
            // StartupPath\<strMaXa>\GiaoNhanDienTich\<xa> is in place before the StreamWriter
            // opens a file inside it. They run before the try block, so an exception here does not
            // reach the message box at the end.
            if (!Directory.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\GiaoNhanDienTich"))
            {
                DirectoryInfo dif = Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\GiaoNhanDienTich");
            }
            // The per-place subfolder keeps sheets for different place names apart. Sheets for the
            // same place name, even for different owners, land side by side in one folder.
            if (!Directory.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\GiaoNhanDienTich" + "\\" + xa))
            {
                DirectoryInfo dif = Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\GiaoNhanDienTich" + "\\" + xa);
            }
            
            // Only these three exact spellings match, because == on strings is an ordinal,
            // case-sensitive comparison; any other casing goes to the else branch. A match
            // replaces the address with the owner's own address text, taken untrimmed. Every other
            // value, the dotted blank included, gets the commune appended: place "P" with
            // addressCommune "Q" gives "P, Q", and the "40" blank gives the dots followed by ",
            // Q".
            if (ldsd== "X©m canh" || ldsd == "X©m Canh" || ldsd == "x©m canh")
            {
             ldsd = ownerAddressTextBox.Text;
            }
            else
            {
                ldsd = ldsd + ", " + addressCommune;
            }
            // Escaping once after the address is assembled covers both possible sources, the
            // owner's address box and addressCommune, in a single pass.
            ldsd = System.Security.SecurityElement.Escape(textFormatter.loadChu(ldsd));
            if (!householdCheck.Checked)
                chuhoNew = "CHỦ";
            // Example: strMaXa "M", folder "XY" and file name "ABC" give
            // StartupPath\M\GiaoNhanDienTich\XY\ABC.xls. Saving the same owner again replaces the
            // earlier sheet. Two owners in the same place whose names reduce to the same text
            // share one path, and the later save replaces the earlier one.
            string file = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\GiaoNhanDienTich\\" + xa + "\\" + fileName1 + ".xls";

            // Everything from opening the file to launching it runs inside this try block. A
            // locked file, a database error and a failed launch all end in the same message box,
            // and the method then returns normally.
            try
            {
                // new StreamWriter(path) creates the file, or truncates an existing one, and
                // writes UTF-8 without a byte-order mark. The XML declaration below names no
                // encoding and is therefore read as UTF-8, which keeps the Vietnamese literals
                // intact. If another program holds the file open, this constructor throws before
                // anything is written.
                StreamWriter sw = new StreamWriter(file);
                // The mso-application processing instruction marks the XML as an Excel workbook,
                // so Windows and Office open it as a spreadsheet instead of plain XML. It sits
                // between the XML declaration and the Workbook root element.
                sw.WriteLine("<?xml version='1.0'?> ");
                sw.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                // The default namespace and the ss prefix both map to the spreadsheet schema.
                // Unprefixed elements such as Row and Cell therefore share one vocabulary with the
                // ss: attributes. The x prefix carries the Excel-specific attributes used below,
                // such as x:Family, x:FullColumns and the page margins.
                sw.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
                sw.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
                sw.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
                sw.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
                sw.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");
                // The document properties are fixed literals that do not depend on the owner or
                // the parcels, so every generated sheet carries the same author and company
                // fields.
                sw.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
                sw.WriteLine("  <Author>SurveyStaff</Author> ");
                sw.WriteLine("  <LastAuthor>SurveyEditor</LastAuthor> ");
                sw.WriteLine("  <LastPrinted>2013-07-24T07:33:46Z</LastPrinted> ");
                sw.WriteLine("  <Created>2006-06-29T01:44:13Z</Created> ");
                sw.WriteLine("  <LastSaved>2013-07-24T07:33:44Z</LastSaved> ");
                sw.WriteLine("  <Company>SurveyOffice</Company> ");
                sw.WriteLine("  <Version>14.00</Version> ");
                sw.WriteLine(" </DocumentProperties> ");
                sw.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'> ");
                sw.WriteLine("  <AllowPNG/> ");
                sw.WriteLine(" </OfficeDocumentSettings> ");
                // These settings only size and place the workbook window when it opens. They have
                // no effect on the cells or on the printed page.
                sw.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
                sw.WriteLine("  <WindowHeight>6540</WindowHeight> ");
                sw.WriteLine("  <WindowWidth>11340</WindowWidth> ");
                sw.WriteLine("   <WindowTopX>360</WindowTopX> ");
                sw.WriteLine("  <WindowTopY>15</WindowTopY> ");
                sw.WriteLine("  <ProtectStructure>False</ProtectStructure> ");
                sw.WriteLine("  <ProtectWindows>False</ProtectWindows> ");
                sw.WriteLine("  </ExcelWorkbook> ");
                // Every ss:StyleID used by a column, row or cell further down names one of the
                // styles declared in this block. Renaming or removing a style means changing each
                // reference to it.
                sw.WriteLine("  <Styles> ");

                // The Default style applies to any cell that names no style: Arial, aligned to the
                // bottom. Almost every cell below names a Times New Roman style instead.
                sw.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'> ");
                sw.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Borders/> ");
                sw.WriteLine("  <Font ss:FontName='Arial'/> ");
                sw.WriteLine("  <Interior/> ");
                sw.WriteLine("  <NumberFormat/> ");
                sw.WriteLine("  <Protection/> ");
                sw.WriteLine("  </Style> ");
                // The seven styles from here down to m53385140 are identical: centred both ways,
                // wrapped text, thin borders on all four sides, Times New Roman 12. Each is used
                // by exactly one column header cell of the parcel table. Wrapping lets the longer
                // header labels break inside their two-row merged cells, and the full borders
                // close the top of the grid.
                sw.WriteLine("  <Style ss:ID='m53385000'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine("  <Borders> ");
                sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  </Borders> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='m53385020'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine("  <Borders> ");
                sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  </Borders> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='m53385040'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine("  <Borders> ");
                sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  </Borders> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='m53385060'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine("  <Borders> ");
                sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  </Borders> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='m53385080'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine("  <Borders> ");
                sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  </Borders> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='m53385120'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine("  <Borders> ");
                sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  </Borders> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='m53385140'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                sw.WriteLine("  <Borders> ");
                sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  </Borders> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                // s21 is the table's default style and s22 the default of columns 1 to 8. s25, s26
                // and s27 are the defaults of column 9, columns 10 to 14 and columns 15 to 22. The
                // other s2x and s3x entries up to s36 differ only in font family, size, bold and
                // italic.
                sw.WriteLine("  <Style ss:ID='s21'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s22'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s23'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Arial' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s24'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s25'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Arial' ss:Size='14'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s26'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s27'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Arial' ss:Size='8'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s28'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s29'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s30'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8' ss:Bold='1'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s31'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s32'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Italic='1'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s33'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8' ss:Italic='1'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s34'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New RomanH' x:Family='Swiss' ss:Bold='1'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s35'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s36'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine("  </Style> ");
                // s37 and s40 are left-aligned, bold and plain respectively. s38 and s39, bold and
                // plain, set no horizontal alignment, so Excel's general alignment applies: text
                // to the left, numbers to the right. All four serve the labelled lines of the
                // owner block above the table.
                sw.WriteLine("  <Style ss:ID='s37'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s38'> ");
                sw.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s39'> ");
                sw.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s40'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                // s41 draws only a right border. It sits in column 1 of each table row, and its
                // right edge forms the left outline of the parcel grid, because the s42 cells in
                // columns 2 to 8 draw only their bottom and right borders. s42 and s43 differ only
                // in whether the bottom border states a weight.
                sw.WriteLine("  <Style ss:ID='s41'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Borders> ");
                sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  </Borders> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s42'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Borders> ");
                sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  </Borders> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s43'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Borders> ");
                sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  </Borders> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s44'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'/> ");
                sw.WriteLine("  </Style> ");
                // s48 to s52 add an empty Interior element, which sets no fill. s49, bold and
                // centred, prints the owner's name under the signatures. s50, italic size 9, holds
                // the date line and the signing hints, and s52 fills the empty rows left for
                // signatures.
                sw.WriteLine("  <Style ss:ID='s45'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s48'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine("  <Interior/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s49'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine("  <Interior/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s50'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9' ss:Italic='1'/> ");
                sw.WriteLine("  <Interior/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s51'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/> ");
                sw.WriteLine("  <Interior/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s52'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                sw.WriteLine("  <Interior/> ");
                sw.WriteLine("  </Style> ");
                // s55, s56 and s59 share bold Times New Roman 12 with thin borders on all four
                // sides, and only the total row uses them. They differ in alignment: left for the
                // label and empty cells, right for the area sum, centred for the parcel count.
                sw.WriteLine("  <Style ss:ID='s55'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Borders> ");
                sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  </Borders> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s56'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Borders> ");
                sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  </Borders> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine("  </Style> ");
                // s57 and s58 are identical. s58 right-aligns each parcel's area and draws the
                // same bottom and right borders as s42, so the area column stays part of the grid.
                sw.WriteLine("  <Style ss:ID='s57'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Borders> ");
                sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  </Borders> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s58'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Borders> ");
                sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  </Borders> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s59'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Borders> ");
                sw.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                sw.WriteLine("  </Borders> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                sw.WriteLine("  </Style> ");
                // s60, bold size 10, holds the four signature titles under the date line.
                sw.WriteLine("  <Style ss:ID='s60'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='10' ss:Bold='1'/> ");
                sw.WriteLine("  <Interior/> ");
                sw.WriteLine("  </Style> ");
                // The styles from s136 on serve the rows around the table. s145 and s146 are bold
                // 13, and s147 adds a single underline for the second heading line. s148 is
                // right-aligned bold for the appendix label, and s150 adds italic for the
                // owner-number placeholder. s137, size 8, fills the unused right-hand cells of the
                // heading and signature rows.
                sw.WriteLine("  <Style ss:ID='s136'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s137'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s138'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s145'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s146'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s147'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'    ss:Underline='Single'/> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s148'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1' /> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  <Style ss:ID='s150'> ");
                sw.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                sw.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1' ss:Italic = '1' /> ");
                sw.WriteLine("  </Style> ");
                sw.WriteLine("  </Styles> ");
                // Sheet1 carries the whole handover form; Sheet2 and Sheet3 further down stay
                // empty.
                sw.WriteLine("  <Worksheet ss:Name='Sheet1'> ");
                // The table declares 22 columns and leaves the row count undeclared, because the
                // number of parcel rows varies. Every row below writes at most 22 cells.
                sw.WriteLine(" <Table ss:ExpandedColumnCount='22' x:FullColumns='1'");
                // Rows that set no height use 17.4375 points. s21 is the style of last resort for
                // cells whose row and column name none.
                sw.WriteLine("  x:FullRows='1' ss:StyleID='s21' ss:DefaultRowHeight='17.4375'> ");
                // Widths are in points. Worked count: the first eleven Column elements cover
                // columns 1 to 11, and the next one, with ss:Span='1', covers columns 12 and 13.
                // The ss:Index='14' element sets column 14 at the default width, and the last,
                // with ss:Span='7', covers columns 15 to 22. Columns 5 and 8 are the widest and
                // hold the parcel place and the note or signature column.
                sw.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='21'/>");
                sw.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='27'/>");
                sw.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='38.25'/>");
                sw.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='52.25'/>");
                sw.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='108.75'/>");
                sw.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='69'/>");
                sw.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='66.5'/>");
                sw.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='139.75'/>");
                sw.WriteLine("  <Column ss:StyleID='s25' ss:AutoFitWidth='0' ss:Width='22.5'/>");
                sw.WriteLine("  <Column ss:StyleID='s26' ss:AutoFitWidth='0' ss:Width='59.25'/>");
                sw.WriteLine("  <Column ss:StyleID='s26' ss:AutoFitWidth='0' ss:Width='60'/>");
                sw.WriteLine("  <Column ss:StyleID='s26' ss:AutoFitWidth='0' ss:Width='65.25' ss:Span='1'/>");
                // ss:Index names the column position explicitly. Because it carries no width,
                // column 14 keeps Excel's default width, unlike its neighbours.
                sw.WriteLine("  <Column ss:Index='14' ss:StyleID='s26' ss:AutoFitWidth='0'/>");
                sw.WriteLine("  <Column ss:StyleID='s27' ss:AutoFitWidth='0' ss:Span='7'/>");
                // When provinceCode is "40", an appendix label is printed right-aligned instead of
                // the two-line national heading.
                if (provinceCode != "40")
                {
                    // ss:MergeAcross='7' turns the heading into one cell spanning columns 1 to 8.
                    // That is the margin column plus the seven table columns, so the centred text
                    // sits over the printed table. The second heading line uses the same span and
                    // an underlined style.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                    sw.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s145'> <Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>   ");

                    sw.WriteLine(" </Row> ");

                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                    sw.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s147'> <Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>   ");
                    sw.WriteLine(" </Row> ");

                }
                else
                {
                    // For code "40", one right-aligned label in the same eight-column span
                    // replaces both heading lines. That sheet therefore has one row fewer above
                    // the title.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                    sw.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s148'> <Data ss:Type='String'>Phụ lục 3a</Data></Cell>   ");
                    sw.WriteLine(" </Row> ");
                }

                // A 21-point spacer row that writes one empty styled cell in each of the 22
                // columns: s35 for columns 1 to 8, s136 for column 9 and s137 for columns 10 to
                // 22.
                sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='21' ss:StyleID='s138'> ");

                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s136'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" </Row> ");
                // The title starts in column 2, and ss:MergeAcross='6' extends it to column 8. It
                // therefore sits over the seven columns of the parcel table and leaves margin
                // column 1 empty. The second title line follows in whichever layout is chosen
                // below.
                sw.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s36'> <Data ss:Type='String'>PHIẾU GIAO NHẬN DIỆN TÍCH, LOẠI ĐẤT,</Data></Cell>   ");
                sw.WriteLine(" </Row> ");
                // Only provinceCode "0" uses the current-use layout. Every other value, including
                // "40", takes the cadastral-survey layout in the else branch.
                if (provinceCode == "0")
                {

                    // The "0" layout prints its own second title line and then an owner block of
                    // labelled lines. Each label comes with a dotted blank to be completed by
                    // hand, and only the owner's name and the address come from the form.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s36'> <Data ss:Type='String'>CHỦ SỬ DỤNG ĐẤT THEO HIỆN TRẠNG SỬ DỤNG</Data></Cell>   ");
                    sw.WriteLine(" </Row> ");
                    // An empty spacer row. From column 9 on, its cells repeat the column defaults
                    // s25, s26 and s27, a pattern shared by every row of the owner block.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s25'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" </Row> ");
                    // The label and the owner's name share one bold s38 cell in column 2, and the
                    // empty cells to its right let the text run across columns 3 to 8. Column 1
                    // uses s37 here while neighbouring rows use s35. With no data in that cell,
                    // only its alignment differs.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s37'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s38'> <Data ss:Type='String'>Chủ sử dụng đất:  " + tencsd + "</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s25'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" </Row> ");
                    // Dotted blanks for the identity number, issue date and issue place. The
                    // labels sit in columns 2, 6 and 8, and the empty cells between them let each
                    // label spill to the right without being cut off.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Số CMND/(H/K):...........................</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s40'> <Data ss:Type='String'>Ngày cấp: ......./......../............</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Nơi cấp:…………………</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s25'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" </Row> ");

                    // In this layout the spouse line carries only its label, and the spouse name
                    // typed in the form is not printed. The next row repeats the identity blanks
                    // for the spouse.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s38'> <Data ss:Type='String'>Vợ (chồng):  </Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s25'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" </Row> ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Số CMND/(H/K):...........................</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s40'> <Data ss:Type='String'>Ngày cấp: ......./......../............</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Nơi cấp:…………………</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s25'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" </Row> ");
                    // The escaped address text ldsd is printed bold (s37) in this layout. The
                    // other layout uses the regular-weight s40.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s37'> <Data ss:Type='String'>Địa chỉ: " + ldsd + "</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s25'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" </Row> ");
                }
                else
                {
                    // Every code other than "0" prints this title line, a spacer, the name row,
                    // identity rows for owner and spouse, a household-book row and the address
                    // row. Code "40" also inserts an owner-number placeholder and changes the
                    // label on the name row.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s36'> <Data ss:Type='String'>CHỦ SỬ DỤNG ĐẤT THEO HIỆN TRẠNG ĐO ĐẠC ĐỊA CHÍNH</Data></Cell>   ");
                    sw.WriteLine(" </Row> ");
                    // Only for code "40": a right-aligned owner-number line with a dotted blank,
                    // merged across columns 1 to 8 like the headings.
                    if (provinceCode == "40")
                    {
                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                        sw.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s150'> <Data ss:Type='String'>Số chủ: . . . . . . .</Data></Cell>   ");
                        sw.WriteLine(" </Row> ");
                    }
                    

                    // An empty spacer row between the title and the name row, with the same
                    // column-default styles from column 9 onward as the other owner-block rows.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s25'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" </Row> ");
                    // The label in column 2 depends on provinceCode. The escaped owner name sits
                    // on its own in bold in column 5, and a dotted birth-year blank follows in
                    // column 6. Keeping the name in its own cell lines it up with the spouse name
                    // two rows down, which uses the same columns.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s37'/>");
                    if (provinceCode != "40")
                    {
                        sw.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Họ tên chủ sử dụng: </Data></Cell>   ");
                    }
                    else
                    {
                        sw.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Họ tên chủ hộ: </Data></Cell>   ");
                    }
                    
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s38'> <Data ss:Type='String'>" + tencsd + "</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Sinh năm: ..............</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s25'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" </Row> ");
                    // Identity blanks for the owner. The number label here is shorter than the one
                    // in the "0" layout, while the date and place blanks sit in the same columns 6
                    // and 8.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Số CMND:...........................</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s40'> <Data ss:Type='String'>Ngày cấp: ......./......../............</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Nơi cấp:…………………</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s25'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" </Row> ");
                    // The spouse row mirrors the owner row: label in column 2, the escaped spouse
                    // name in column 5 and a birth-year blank in column 6.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Họ tên vợ (chồng):  </Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    // chuho comes from spouseNameTextBox after loadChu. It fills the spouse name
                    // cell in this layout only.
                    sw.WriteLine(" <Cell ss:StyleID='s38'> <Data ss:Type='String'>" + chuho + "</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Sinh năm: .............</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s25'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" </Row> ");
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Số CMND:...........................</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s40'> <Data ss:Type='String'>Ngày cấp: ......./......../............</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Nơi cấp:…………………</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s25'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" </Row> ");
                    // The household-book number line, with its own issue date and place blanks,
                    // appears only in this layout.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Số hộ khẩu:...........................</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s40'> <Data ss:Type='String'>Ngày cấp: ......./......../............</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>Nơi cấp:…………………</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s25'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" </Row> ");
                    // The address row shows the same ldsd text as in the "0" layout, here in
                    // regular weight and left-aligned through s40.
                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                    sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s40'> <Data ss:Type='String'>Địa chỉ: " + ldsd + "</Data></Cell>   ");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s25'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                    sw.WriteLine(" </Row> ");
                }
                // Two empty rows are written in every layout and separate the owner block from the
                // parcel table's header.
                sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                sw.WriteLine(" <Cell ss:StyleID='s39'/>");
                sw.WriteLine(" <Cell ss:StyleID='s25'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" </Row> ");
                sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s25'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" </Row> ");
                // Each header cell has ss:MergeDown='1', so it spans this row and the next,
                // forming a two-row header over columns 2 to 8. Code "40" prints "Xứ đồng" and "Ký
                // nhận" for the place and last columns; other codes print "Địa chỉ thửa đất" and
                // "Ghi chú". The data rows below fill the columns in the same order as these
                // headers.
                sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385140'> <Data ss:Type='String'>STT</Data></Cell>   ");
                sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385000'> <Data ss:Type='String'>Số tờ BĐĐC</Data></Cell>   ");
                sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385020'> <Data ss:Type='String'>Số thửa chính thức</Data></Cell>   ");
                if (provinceCode != "40")
                {
                    sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385080'> <Data ss:Type='String'>Địa chỉ thửa đất</Data></Cell>   ");

                }
                else
                {
                    sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385080'> <Data ss:Type='String'>Xứ đồng</Data></Cell>   ");
                }
                sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385040'> <Data ss:Type='String'>Diện tích (m2)</Data></Cell>   ");
                sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385060'> <Data ss:Type='String'>Mục đích sử dụng</Data></Cell>   ");
                if (provinceCode != "40")
                {
                    sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385120'> <Data ss:Type='String'>Ghi chú</Data></Cell>   ");

                }
                else
                {
                    sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385120'> <Data ss:Type='String'>Ký nhận</Data></Cell>   ");
                }
                sw.WriteLine(" <Cell ss:StyleID='s25'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" </Row> ");
                // The merged cells above already occupy columns 2 to 8 of this row. After column
                // 1, ss:Index='9' jumps straight to column 9 so that no cell lands inside a merged
                // area.
                sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:Index='9' ss:StyleID='s25'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s26'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" <Cell ss:StyleID='s27'/>");
                sw.WriteLine(" </Row> ");

                // rowcount1 is declared outside the data loop because the padding step after the
                // loop also reads it. When the query returns no table, it stays 0.
                int rowcount1 = 0;
                // The query text is kept in the sqlText field and handed to ConnectDB. It
                // selects the parcels for the current commune and the land-user code typed in
                // ownerCodeTextBox.
                this.sqlText = " Select SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, Dia_Danh, GhiChu  from ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                // The typed owner code is matched exactly. Doubling each apostrophe keeps an
                // apostrophe in the code from ending the SQL string literal: a code O'B is sent as
                // 'O''B'.
                this.sqlText = this.sqlText + " and Ma_CSD = '" + ownerCodeTextBox.Text.Replace("'", "''") + "'";
                // The query runs through processData.ConnectDB, and its rows are read back from
                // processData.oDataSet. Only the first table of that DataSet is used.
                this.processData.ConnectDB(this.sqlText);
                // With no table, no parcel rows are written, and the total row shows a count of 0
                // and an area of 0.
                if (this.processData.oDataSet.Tables.Count > 0)
                {
                    DataTable dtt = this.processData.oDataSet.Tables[0];
                    // rowcount is the row count taken before the loop, and the total row prints
                    // it. rowcount1 numbers the rows one by one and ends at the same value.
                    rowcount = dtt.Rows.Count;
                    // Rows are written in the order the DataTable holds them. The query has no
                    // ORDER BY, so that order is whatever the database returns.
                    foreach (DataRow dvr1 in dtt.Rows)
                    {
                        // The counter is raised before it is written, so the first parcel shows 1
                        // in the STT column, the second 2, and so on.
                        rowcount1 = rowcount1 + 1;
                        // A failed TryParse sets tongDT1 to 0, so an area that cannot be parsed
                        // adds nothing to the total. Its stored value is still written into the
                        // area cell, with the invariant culture. Parsing follows the current
                        // culture. For example, areas 120.5 and 80 give a total of 200.5.
                        double.TryParse(dvr1["Dien_Tich"].ToString(), out tongDT1);
                        tongDT = tongDT + tongDT1;
                        // Each parcel row has 22 cells. Column 1 is the s41 left edge. Columns 2
                        // to 8 hold the serial, SH_BD, Ma_Thua, Dia_Danh, Dien_Tich, Ma_MDSD and a
                        // bordered empty cell under the last header. Column 9 uses s24, and
                        // columns 10 to 22 use s26.
                        sw.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                        sw.WriteLine("<Cell ss:StyleID='s41'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='Number'>" + rowcount1 + "</Data></Cell> ");
                        // SH_BD and Ma_Thua are written as their ToString text inside Number
                        // cells, with no culture formatting applied.
                        sw.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='Number'>" + dvr1["SH_BD"].ToString() + "</Data></Cell> ");
                        sw.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='Number'>" + dvr1["Ma_Thua"].ToString() + "</Data></Cell> ");
                        // Dia_Danh is the only database value that goes through both loadChu and
                        // SecurityElement.Escape before being written as a String cell.
                        sw.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(textFormatter.loadChu(dvr1["Dia_Danh"].ToString())) + "</Data></Cell> ");
                        sw.WriteLine("<Cell ss:StyleID='s58'><Data ss:Type='Number'>" + Convert.ToString(dvr1["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                        // Each "*" in the use code becomes a space, the result is trimmed, and
                        // each remaining space then becomes "+". So "A*B" gives "A+B", "A*" gives
                        // "A", and "A**B" gives "A++B".
                        sw.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='String'>" + dvr1["Ma_MDSD"].ToString().Replace('*', ' ').Trim().Replace(' ', '+') + "</Data></Cell> ");
                        // Column 8 stays empty in every parcel row but keeps the s42 borders, so
                        // the note or signature column is drawn as part of the grid for writing by
                        // hand.
                        sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s24'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("</Row>");
                    }

                }
                // For code "40" the table is padded with blank bordered rows up to 15 rows. Four
                // parcels add 11 empty rows, while 15 or more add none because the loop bound 15 -
                // rowcount1 is then zero or negative. Other codes get no padding.
                if (provinceCode == "40")
                {
                    for (int i = 0; i < 15 - rowcount1; i++)
                    {
                        sw.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                        sw.WriteLine("<Cell ss:StyleID='s41'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s24'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                        sw.WriteLine("</Row>");
                    }
                }
                // Two blank bordered rows follow the parcels in every layout. They carry the grid
                // lines on between the last parcel and the total row.
                sw.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                sw.WriteLine("<Cell ss:StyleID='s41'/> ");
                sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                sw.WriteLine("<Cell ss:StyleID='s24'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("</Row>");

                sw.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                sw.WriteLine("<Cell ss:StyleID='s41'/> ");
                sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                sw.WriteLine("<Cell ss:StyleID='s42'/> ");
                sw.WriteLine("<Cell ss:StyleID='s24'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("</Row>");

                // In the total row, "Tổng" is merged over columns 2 and 3, the parcel count sits
                // in column 4 and the summed area in column 6. Columns 5, 7 and 8 are bordered
                // empty cells, so the total area sits directly under the area column.
                sw.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                sw.WriteLine("<Cell ss:StyleID='s41'/> ");
                sw.WriteLine("<Cell ss:MergeAcross='1' ss:StyleID='s55'><Data ss:Type='String'>Tổng</Data></Cell> ");
                // The count printed here is rowcount, the number of rows the query returned. It
                // stays 0 when no table came back.
                sw.WriteLine("<Cell ss:StyleID='s59'><Data ss:Type='Number'>" + rowcount + "</Data></Cell> ");
                sw.WriteLine("<Cell ss:StyleID='s55'/> ");
                // This is the sum accumulated in the loop, written as a Number with the invariant
                // culture, as number cells require a "." decimal separator.
                sw.WriteLine("<Cell ss:StyleID='s56'><Data ss:Type='Number'>" + tongDT.ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell> ");
                sw.WriteLine("<Cell ss:StyleID='s55'/> ");
                sw.WriteLine("<Cell ss:StyleID='s55'/> ");
                sw.WriteLine("<Cell ss:StyleID='s24'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("</Row>");
                // A borderless spacer row between the total row and the date line.
                sw.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s24'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("</Row>");

                

                // The same date line is printed above each of the four signature blocks: columns 2
                // to 4, column 5, columns 6 and 7, and column 8. These spans match the titles on
                // the next row. The day is left as dots to be written by hand. Month and year come
                // from DateTime.Now, and the month has no leading zero, so March prints as "tháng
                // 3".
                sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='21' ss:StyleID='s138'> ");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s50'><Data ss:Type='String'>Ngày . . . tháng " + DateTime.Now.Month.ToString() + " năm " + DateTime.Now.Year.ToString() + "</Data></Cell> ");
                sw.WriteLine(" <Cell ss:StyleID='s50'><Data ss:Type='String'>Ngày . . . tháng " + DateTime.Now.Month.ToString() + " năm " + DateTime.Now.Year.ToString() + "</Data></Cell> ");
                sw.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s50'><Data ss:Type='String'>Ngày . . . tháng " + DateTime.Now.Month.ToString() + " năm " + DateTime.Now.Year.ToString() + "</Data></Cell> ");
                sw.WriteLine(" <Cell ss:StyleID='s50'><Data ss:Type='String'>Ngày . . . tháng " + DateTime.Now.Month.ToString() + " năm " + DateTime.Now.Year.ToString() + "</Data></Cell> ");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" </Row> ");
                // The signature titles use the same four spans as the date line: "Cán bộ đo đạc"
                // over columns 2 to 4, and the user or, for code "40", "Chủ hộ" in column 5. "Cán
                // bộ địa chính" covers columns 6 and 7, and column 8 holds the committee title
                // with adminUnit appended after one space.
                sw.WriteLine(" <Row ss:AutoFitHeight='0'  ss:StyleID='s138'> ");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s60'><Data ss:Type='String'>Cán bộ đo đạc</Data></Cell> ");
                if (provinceCode != "40")
                {
                    sw.WriteLine(" <Cell ss:StyleID='s60'><Data ss:Type='String'>Chủ sử dụng</Data></Cell> ");
                }
                else
                {
                    sw.WriteLine(" <Cell ss:StyleID='s60'><Data ss:Type='String'>Chủ hộ</Data></Cell> ");
                }
                sw.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s60'><Data ss:Type='String'>Cán bộ địa chính</Data></Cell> ");
                sw.WriteLine(" <Cell ss:StyleID='s60'><Data ss:Type='String'>Chủ tịch UBND " + adminUnit + "</Data></Cell> ");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" </Row> ");

                // A hint line under each title. Column 8 gets a different hint text from the other
                // three blocks.
                sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='17' ss:StyleID='s138'> ");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s50'><Data ss:Type='String'>(Ký tên, ghi rõ họ tên)</Data></Cell> ");
                sw.WriteLine(" <Cell ss:StyleID='s50'><Data ss:Type='String'>(Ký tên, ghi rõ họ tên)</Data></Cell> ");
                sw.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s50'><Data ss:Type='String'>(Ký tên, ghi rõ họ tên)</Data></Cell> ");
                sw.WriteLine(" <Cell ss:StyleID='s50'><Data ss:Type='String'>(Ký tên, đóng dấu)</Data></Cell> ");
                sw.WriteLine(" <Cell ss:StyleID='s35'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" <Cell ss:StyleID='s137'/>");
                sw.WriteLine(" </Row> ");

                // One borderless row and three s52 rows leave blank space for the handwritten
                // signatures above the printed name.
                sw.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s24'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("</Row>");
                sw.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s24'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("</Row>");
                sw.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s24'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("</Row>");
                sw.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s52'/> ");
                sw.WriteLine("<Cell ss:StyleID='s24'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("</Row>");
                // The owner's escaped name is printed bold in column 5, under the user's signature
                // title. Column 4 holds an s49 cell with an empty string. This row writes 19 cells
                // and ends at column 19.
                sw.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s35'/> ");
                sw.WriteLine("<Cell ss:StyleID='s49'><Data ss:Type='String'></Data></Cell> ");
                sw.WriteLine("<Cell ss:StyleID='s49'><Data ss:Type='String'>" + tencsd + "</Data></Cell> ");
                sw.WriteLine("<Cell ss:StyleID='s24'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("</Row>");
                // The last row writes nothing in columns 1 to 8. ss:Index='9' starts it at column
                // 9, so only the styles of columns 9 to 22 are set.
                sw.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                sw.WriteLine("<Cell ss:Index='9' ss:StyleID='s24'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("<Cell ss:StyleID='s26'/> ");
                sw.WriteLine("</Row>");
                // Closing the Table ends the cell grid of Sheet1. The WorksheetOptions that follow
                // apply to this sheet only.
                sw.WriteLine("</Table>");

                // Page setup centres the printout horizontally and sets the page margins. The
                // Print, Selected and Panes entries set printer details and which sheet and cell
                // are active when the workbook opens.
                sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                sw.WriteLine("   <PageSetup>");
                sw.WriteLine("   <Layout x:CenterHorizontal='1'/>");
                sw.WriteLine("    <PageMargins x:Bottom='0.15' x:Left='0.25' x:Right='0.25' x:Top='0.5'/>");
                sw.WriteLine("   </PageSetup>");
                sw.WriteLine("   <Unsynced/>");
                sw.WriteLine("   <Print>");
                sw.WriteLine("   <ValidPrinterInfo/>");
                sw.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
                sw.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
                sw.WriteLine("    <VerticalResolution>600</VerticalResolution>");
                sw.WriteLine("   </Print>");
                sw.WriteLine("   <Selected/>");
                sw.WriteLine("   <Panes>");
                sw.WriteLine("    <Pane>");
                sw.WriteLine("     <Number>3</Number>");
                sw.WriteLine("    <ActiveRow>2</ActiveRow>");
                sw.WriteLine("    <ActiveCol>8</ActiveCol>");
                sw.WriteLine("    </Pane>");
                sw.WriteLine("   </Panes>");
                sw.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                sw.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                sw.WriteLine("  </WorksheetOptions>");
                sw.WriteLine(" </Worksheet>");

                // Sheet2 and Sheet3 each hold an empty one-by-one table and add nothing to the
                // printed form.
                sw.WriteLine(" <Worksheet ss:Name='Sheet2'>");
                sw.WriteLine("  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'");
                sw.WriteLine("   x:FullRows='1'>");
                sw.WriteLine("  </Table>");
                sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                sw.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                sw.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                sw.WriteLine("  </WorksheetOptions>");
                sw.WriteLine(" </Worksheet>");
                sw.WriteLine(" <Worksheet ss:Name='Sheet3'>");
                sw.WriteLine("  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'");
                sw.WriteLine("   x:FullRows='1'>");
                sw.WriteLine("  </Table>");
                sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                sw.WriteLine("  <ProtectObjects>False</ProtectObjects>");
                sw.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                sw.WriteLine("  </WorksheetOptions>");
                sw.WriteLine(" </Worksheet>");
                // The Workbook root element closes last, and nothing may be written after it if
                // the file is to stay well-formed XML.
                sw.WriteLine("</Workbook>");
                // Close flushes the buffered text and releases the file handle. It must run before
                // the launch below; otherwise the opened program could find the file incomplete or
                // still locked by this writer.
                sw.Close();
                // The existence check guards the launch. After a normal write it passes, because
                // the StreamWriter above created the file.
                if (File.Exists(file))
                {
                    // Process.Start receives the workbook path so the saved sheet opens for the
                    // user. The returned Process object is not used any further.
                    System.Diagnostics.Process ExportFile = System.Diagnostics.Process.Start(file);
                }
            }
            catch
            {
                // Shown for any exception raised inside the try block, whether it comes from
                // opening the file, the database query or the launch. A workbook with the same
                // path still held open by another program is one case that lands here, through the
                // StreamWriter constructor.
                MessageBox.Show("Vui lòng dong het cac file Excel lai!", GlobalDefining.messCaption);
            }
        }
    }
}
