/*
 * Writes one owner's parcel sheet as an Excel 2003 XML spreadsheet. WriteReviewWorkbook first
 * gathers the owner, spouse and address text from the form's controls. It then builds a folder and
 * file path under the application's start-up directory from GlobalDefining.strMaXa, the location
 * combo and the owner's name, and streams the whole workbook out line by line. Fixed heading rows
 * come first, then one row for every record the ThuaDat query returns for the owner code in
 * txtOwnerCode, then a closing block with the record count, date lines and signature titles. After
 * the writer is closed the file is handed to the shell to open, and any exception thrown inside
 * the try block ends in a single message box.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using LIS.Components;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;

namespace LIS
{
	public partial class FrmDangKy : System.Windows.Forms.Form
	{

	    /// <summary>
	    /// Runs in two phases whose order matters. Every string shown in the sheet and the output
	    /// path are computed first, outside the try block, and only then is the file opened and
	    /// written. Exceptions from that first phase, such as those thrown by textFormatter, locDau
	    /// or Directory.CreateDirectory, are not caught here and reach the caller. Everything from
	    /// opening the file to starting it is covered by the catch at the end. The method returns
	    /// nothing; success shows only as the file opening.
	    /// </summary>
	    private void WriteReviewWorkbook()
        {
            // causeOfIncrease holds the owner's full name: family and given name, each trimmed,
            // joined by one space. For example, 'Nguyen ' and ' Van A' give 'Nguyen Van A'. With
            // both boxes blank the value is a single space. headOfFamiliy takes a copy of it at
            // this point, before any conversion.
            string causeOfIncrease = familyNameBox.Text.Trim() + " " + givenNameBox.Text.Trim();
            string headOfFamiliy = causeOfIncrease;
            string khongcogiaydo = "CHỦ HỘ";
            // The owner's detail text is built from txtBirthYear and txtIdNumber exactly as typed,
            // without trimming or conversion. Blank boxes therefore still leave the fixed wording
            // in the sheet, with empty gaps where the year and number would be.
            string ChuSuDung = "sinh năm " + txtBirthYear.Text + ", CMND số " + txtIdNumber.Text;
            string VoChong = "sinh năm " + txtSpouseBirthYear.Text + ", CMND số " + txtSpouseIdNumber.Text;
            // The spouse name is converted for display. When it is blank after trimming, the
            // spouse detail text is cleared, so the spouse row shows only its label and no
            // birth-year or ID wording.
            string ChuHo = textFormatter.ConvertToUnicode(txtSpouseName.Text);
            if (ChuHo.Trim() == "") VoChong = "";
            // These running values are filled in the parcel loop. Dien_Tich receives each record's
            // parsed area, and sothua is set once to the record count and later written into the
            // total row. When the query yields no table, sothua stays 0 and the total row shows 0.
            double dientichtong = 0;
            double Dien_Tich = 0;
            int sothua = 0;
            // The location combo feeds two values. diaChi keeps the trimmed text for the address
            // line, while thonX keeps the untrimmed text for the folder name.
            string diaChi = cboLocation.Text.Trim();
            string thonX = cboLocation.Text;
            // An empty selection maps the folder to 'CN'. Records without a location therefore
            // still get their own subfolder instead of landing directly in the PhieuXetDuyet
            // folder.
            if (thonX == "") thonX = "CN";
            // Converting only now keeps headOfFamiliy, copied earlier, in the typed form that the
            // file name is built from, while the owner line in the sheet gets the converted text.
            causeOfIncrease = textFormatter.ConvertToUnicode(causeOfIncrease);
            // Both path parts go through locDau and then lose every space. A location that locDau
            // returns as 'Thon 2' yields the folder 'Thon2', and a name returned as 'Nguyen Van A'
            // yields the file stem 'NguyenVanA'. Two owners whose names reduce to the same stem in
            // the same location folder share one path, and the later run overwrites the earlier
            // sheet.
            thonX = locDau(thonX).Replace(" ", "");
            headOfFamiliy = locDau(headOfFamiliy).Replace(" ", "");
            // The folder tree is Application.StartupPath, then GlobalDefining.strMaXa, then
            // PhieuXetDuyet, then the location folder. The parent level is checked and created
            // before the child. Directory.CreateDirectory also creates any intermediate levels
            // that do not exist yet and does nothing for a folder that already exists.
            if (!Directory.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuXetDuyet"))
            {
                DirectoryInfo di = Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuXetDuyet");
            }
            if (!Directory.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuXetDuyet\\" + thonX))
            {
                DirectoryInfo di = Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuXetDuyet\\" + thonX);
            }
            // The location text is compared against three fixed spellings of one value, each
            // comparison case-sensitive, so any other capitalisation falls into the else branch.
            // On a match the address line is taken whole from txtAddress, and formattedAddress and
            // the house number are ignored.
            if (diaChi == "X©m canh" || diaChi == "X©m Canh" || diaChi == "x©m canh")
            {
                diaChi = txtAddress.Text;
            }
            else
            {
                // Otherwise the address is the location, a comma, then formattedAddress, with
                // txtHouseNumber2 in front when it is not blank. For example, location 'Thon 2',
                // formattedAddress 'Xa A, Huyen B' and house number '15' give '15 Thon 2, Xa A,
                // Huyen B'. The house number is tested trimmed but inserted as typed, so spaces
                // around it reach the sheet.
                diaChi = diaChi + ", " + formattedAddress;
                if (txtHouseNumber2.Text.Trim() != "")
                {
                    diaChi = txtHouseNumber2.Text + " " + diaChi;
                }
            }
            // Conversion runs once, after the address is fully assembled. Text from the location
            // combo, formattedAddress, txtHouseNumber2 or txtAddress therefore passes through
            // textFormatter.ConvertToUnicode exactly once, whichever branch built it.
            diaChi = textFormatter.ConvertToUnicode(diaChi);
            if (chkIsHouseholdHead.Checked == false) khongcogiaydo = "CHỦ";
            // Full output path. For example, start-up path C:\App, strMaXa X01, folder Thon2 and
            // stem NguyenVanA give C:\App\X01\PhieuXetDuyet\Thon2\NguyenVanA.xls. The file keeps
            // the .xls extension although its content is XML text.
            string excelSavefileName = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuXetDuyet\\" + thonX + "\\" + headOfFamiliy + ".xls";
            // The try covers opening, writing, closing and starting the file. The catch takes
            // every exception type, so a locked file, a failing query or a Convert.ToBoolean error
            // inside the parcel loop all lead to the same message.
            try
            {
                // A StreamWriter given only a path creates the file or truncates an existing one,
                // and writes UTF-8. That matches the XML declaration below, which names no
                // encoding, so XML readers assume UTF-8. If the file is still open in another
                // program, the constructor throws before anything is written and control goes
                // straight to the catch.
                StreamWriter filehtml = new StreamWriter(excelSavefileName);              
                // These lines form the SpreadsheetML envelope. The mso-application instruction
                // lets Office recognise the XML as a spreadsheet. The Workbook root declares the
                // ss, o, x and html prefixes that every later element and attribute relies on. New
                // elements must use one of these prefixes to be read as part of the workbook.
                filehtml.WriteLine("<?xml version='1.0'?> ");
                filehtml.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                filehtml.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
                filehtml.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
                filehtml.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
                filehtml.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
                filehtml.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");
                // The document properties are fixed literals. They do not reflect the current
                // user, machine or time of the run, and they affect only the file's properties,
                // not the sheet's content.
                filehtml.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
                filehtml.WriteLine("  <Author>TranQuocHung</Author> ");
                filehtml.WriteLine("  <LastAuthor>PhamThiLan</LastAuthor> ");
                filehtml.WriteLine("  <LastPrinted>2013-07-24T07:33:46Z</LastPrinted> ");
                filehtml.WriteLine("  <Created>2006-06-29T01:44:13Z</Created> ");
                filehtml.WriteLine("  <LastSaved>2013-07-24T07:33:44Z</LastSaved> ");
                filehtml.WriteLine("  <Company>DalviLin</Company> ");
                filehtml.WriteLine("  <Version>14.00</Version> ");
                filehtml.WriteLine(" </DocumentProperties> ");
                // The office settings and ExcelWorkbook block hold only window geometry and
                // protection flags. Both ProtectStructure and ProtectWindows are False, so the
                // generated workbook opens unprotected and fully editable.
                filehtml.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'> ");
                filehtml.WriteLine("  <AllowPNG/> ");
                filehtml.WriteLine(" </OfficeDocumentSettings> ");
                filehtml.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
                filehtml.WriteLine("  <WindowHeight>6540</WindowHeight> ");
                filehtml.WriteLine("  <WindowWidth>11340</WindowWidth> ");
                filehtml.WriteLine("   <WindowTopX>360</WindowTopX> ");
                filehtml.WriteLine("  <WindowTopY>15</WindowTopY> ");
                filehtml.WriteLine("  <ProtectStructure>False</ProtectStructure> ");
                filehtml.WriteLine("  <ProtectWindows>False</ProtectWindows> ");
                filehtml.WriteLine("  </ExcelWorkbook> ");
                // Every style below is declared once with an ss:ID and then referenced by
                // ss:StyleID on columns, rows and cells further down. Renaming or removing a style
                // therefore needs a matching change in the cell lines that use it. The Default
                // style gives Arial to anything that has no style of its own.
                filehtml.WriteLine("  <Styles> ");
                filehtml.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'> ");
                filehtml.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("  <Borders/> ");
                filehtml.WriteLine("  <Font ss:FontName='Arial'/> ");
                filehtml.WriteLine("  <Interior/> ");
                filehtml.WriteLine("  <NumberFormat/> ");
                filehtml.WriteLine("  <Protection/> ");
                filehtml.WriteLine("  </Style> ");
                // The nine styles whose IDs begin with m65104 serve the cells of the first header
                // row. All have thin continuous borders on every side, centred text and bold
                // 11-point type. This first one is used for the STT cell and keeps Arial without
                // wrapping.
                filehtml.WriteLine("  <Style ss:ID='m65104104'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                filehtml.WriteLine("  <Borders> ");
                filehtml.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  </Borders> ");
                filehtml.WriteLine("  <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='11' ss:Bold='1'/> ");
                filehtml.WriteLine("  <Interior/> ");
                filehtml.WriteLine("  </Style> ");
                // The remaining m65104 styles use Times New Roman with wrapping. Long headings
                // therefore break inside their merged cells instead of spilling over. m65104124
                // and m65104144 head the merged old-data and new-data blocks, and the rest head
                // the single columns 13 to 18, one style per header cell.
                filehtml.WriteLine("  <Style ss:ID='m65104124'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("  <Borders> ");
                filehtml.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  </Borders> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  " +
                    "  ss:Color='#000000' ss:Bold='1'/> ");
                filehtml.WriteLine("  <Interior/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("  <Style ss:ID='m65104144'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("  <Borders> ");
                filehtml.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  </Borders> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  " +
                    "  ss:Color='#000000' ss:Bold='1'/> ");
                filehtml.WriteLine("  <Interior/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("  <Style ss:ID='m65104164'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("  <Borders> ");
                filehtml.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  </Borders> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Bold='1'/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("  <Style ss:ID='m65104184'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("  <Borders> ");
                filehtml.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  </Borders> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  " +
                    "  ss:Color='#000000' ss:Bold='1'/> ");
                filehtml.WriteLine("  <Interior/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("  <Style ss:ID='m65104204'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("  <Borders> ");
                filehtml.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  </Borders> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  " +
                    "  ss:Color='#000000' ss:Bold='1'/> ");
                filehtml.WriteLine("  <Interior/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("  <Style ss:ID='m65104224'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("  <Borders> ");
                filehtml.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  </Borders> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  " +
                    "  ss:Color='#000000' ss:Bold='1'/> ");
                filehtml.WriteLine("  <Interior/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("  <Style ss:ID='m65104244'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("  <Borders> ");
                filehtml.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  </Borders> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  " +
                    "  ss:Color='#000000' ss:Bold='1'/> ");
                filehtml.WriteLine("  <Interior/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("  <Style ss:ID='m65104288'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("  <Borders> ");
                filehtml.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  </Borders> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  " +
                    "  ss:Color='#000000' ss:Bold='1'/> ");
                filehtml.WriteLine("  <Interior/> ");
                filehtml.WriteLine("  </Style> ");
                // s62 is the table's default style and column 1's style. s63 to s66 set
                // column-level fonts for cells without their own style: Times New Roman 12 for
                // columns 2 to 14 and 16, Arial 14 for column 15, Times New Roman 8 for columns 17
                // to 21, and Arial 8 for columns 22 to 29.
                filehtml.WriteLine("  <Style ss:ID='s62'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("  <Style ss:ID='s63'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> " +
                    " </Style> ");
                filehtml.WriteLine("  <Style ss:ID='s64'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("  <Font ss:FontName='Arial' ss:Size='14'/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("  <Style ss:ID='s65'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8'/> " +
                    " </Style> ");
                filehtml.WriteLine("  <Style ss:ID='s66'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("  <Font ss:FontName='Arial' ss:Size='8'/> ");
                filehtml.WriteLine("  </Style> ");
                // s67 to s76 are the text styles of the heading block. s67 is bold and centred,
                // used as the upper rows' style. s68 is plain centred, used for the asterisk row.
                // s69 and s71 are bold with no horizontal alignment, s71 underlined. s73 is the
                // row style of most later rows. s75 is plain, and s76 is bold left-aligned for the
                // owner, spouse and address lines.
                filehtml.WriteLine("  <Style ss:ID='s67'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' " +
                    "  ss:Bold='1'/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("  <Style ss:ID='s68'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> " +
                    " </Style> ");
                filehtml.WriteLine("  <Style ss:ID='s69'> ");
                filehtml.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' " +
                    "  ss:Bold='1'/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("  <Style ss:ID='s71'> ");
                filehtml.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' " +
                    "  ss:Bold='1'    ss:Underline='Single'/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("  <Style ss:ID='s73'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("  <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='12'/> " +
                    " </Style> ");
                filehtml.WriteLine("  <Style ss:ID='s75'> ");
                filehtml.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> " +
                    " </Style> ");
                filehtml.WriteLine("  <Style ss:ID='s76'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' " +
                    "  ss:Bold='1'/> ");
                filehtml.WriteLine("  </Style> ");
                // s77 to s81 carry no borders. They are used as the row style of the spacer,
                // header and parcel rows, and for the filler cells that pad those rows past column
                // 18. s78 and s79 use 8-point fonts, and s81 centres its content.
                filehtml.WriteLine("  <Style ss:ID='s77'> ");
                filehtml.WriteLine("  <Alignment ss:Vertical='Top'/> ");
                filehtml.WriteLine("  <Interior/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("  <Style ss:ID='s78'> ");
                filehtml.WriteLine("  <Alignment ss:Vertical='Top'/> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8'/> " +
                    " <Interior/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("  <Style ss:ID='s79'> ");
                filehtml.WriteLine("  <Alignment ss:Vertical='Top'/> ");
                filehtml.WriteLine("  <Font ss:FontName='Arial' ss:Size='8'/> ");
                filehtml.WriteLine("  <Interior/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("  <Style ss:ID='s80'> ");
                filehtml.WriteLine("  <Alignment ss:Vertical='Top'/> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' " +
                    "  ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Interior/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("  <Style ss:ID='s81'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' " +
                    "  ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Interior/> ");
                filehtml.WriteLine("  </Style> ");
                // s92 styles the second header row. It draws bottom, left and right borders but no
                // top, since the first-row header cells above already draw their bottom borders
                // along that edge.
                filehtml.WriteLine("  <Style ss:ID='s92'> ");
                filehtml.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("  <Borders> ");
                filehtml.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "   ss:Color='#000000'/> ");
                filehtml.WriteLine("  </Borders> ");
                filehtml.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  " +
                    "  ss:Color='#000000' ss:Bold='1'/> ");
                filehtml.WriteLine("  <Interior/> ");
                filehtml.WriteLine("  </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s100'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous'" +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous'" +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous'" +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  " +
                    "    ss:Color='#000000'/> ");
                filehtml.WriteLine("     <Interior/> ");
                filehtml.WriteLine("     </Style> ");
                // s107 is the ordinary data cell of a parcel row: centred, wrapping, Times New
                // Roman 11, bordered on all four sides. Its top and bottom borders carry no
                // ss:Weight, while its sides have weight 1.
                filehtml.WriteLine("   <Style ss:ID='s107'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous'" +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous'" +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous'" +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  " +
                    "    ss:Color='#000000'/> ");
                filehtml.WriteLine("     <Interior/> ");
                filehtml.WriteLine("     </Style> ");
                // s121 to s124 draw only a top border and style the total row. s121 is bold Times
                // New Roman 12 for columns 6 to 14, s122 is bold 14 for column 15, s123 is Arial
                // 12 for column 16, and s124 is plain 12 for columns 17 and 18. Together with s192
                // on columns 2 to 5, they draw one line across columns 2 to 18.
                filehtml.WriteLine("   <Style ss:ID='s121'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "        ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' " +
                    "    ss:Bold='1'/> ");
                filehtml.WriteLine("     <Interior/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s122'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "        ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' " +
                    "    ss:Bold='1'/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s123'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "        ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='12'/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s124'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous'" +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> " +
                    " </Style> ");
                // s125 is the italic style of the centred date lines. s126 is the bold 11-point
                // style of the signature titles. s131 is the 14-point bold title, and s145 and
                // s146 are the bold 12-point styles of the second heading row, s146 underlined.
                filehtml.WriteLine("   <Style ss:ID='s125'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'  " +
                    "    ss:Italic='1'/> ");
                filehtml.WriteLine("     <Interior/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s126'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'" +
                    "      ss:Bold='1'/> ");
                filehtml.WriteLine("     <Interior/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s131'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' " +
                    "    ss:Bold='1'/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s145'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("     <Borders/> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' " +
                    "    ss:Bold='1'/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s146'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' " +
                    "    ss:Bold='1'    ss:Underline='Single'/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s165'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous'" +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
                filehtml.WriteLine("     <Interior/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s166'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous'" +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous' " +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
                filehtml.WriteLine("     <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s167'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Right' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous'" +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous'" +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  " +
                    "    ss:Color='#000000'/> ");
                filehtml.WriteLine("     <Interior/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s168'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous'" +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous'" +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> " +
                    " </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s169'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous'" +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous'" +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  " +
                    "    ss:Color='#000000'/> ");
                filehtml.WriteLine("     <Interior/> ");
                filehtml.WriteLine("     </Style> ");
                // s170, s172, s173 and s174 style the number, new-area, text and type cells of
                // each parcel row. All four draw borders on every side, so consecutive parcel rows
                // form a continuous grid. s172 right-aligns the area, s173 left-aligns the place
                // and origin text, and s174 centres the type code.
                filehtml.WriteLine("   <Style ss:ID='s170'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous'" +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous'" +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
                filehtml.WriteLine("     <Interior/> ");
                filehtml.WriteLine("     </Style> ");

                filehtml.WriteLine("   <Style ss:ID='s171'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous'" +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous'" +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
                filehtml.WriteLine("     <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s172'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Right' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous'" +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous'" +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  " +
                    "    ss:Color='#000000'/> ");
                filehtml.WriteLine("     <Interior/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s173'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous'" +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous'" +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s174'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous'" +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous'" +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  " +
                    "    ss:Color='#000000'/> ");
                filehtml.WriteLine("     <Interior/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s175'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous'" +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous'" +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  " +
                    "    ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s176'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous'" +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous'" +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  " +
                    "    ss:Color='#FF0000'/> ");
                filehtml.WriteLine("     </Style> ");
                // s177 to s182 style the first empty row below the parcels and draw borders on all
                // four sides. s183 to s189 style the second empty row, where only s183 keeps a
                // bottom border and the rest draw just the sides and the top.
                filehtml.WriteLine("   <Style ss:ID='s177'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous' " +
                        "      ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                        "      ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                        "      ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='12'/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s178'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'  " +
                    "    ss:Bold='1'/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s179'> ");
                filehtml.WriteLine("     <Alignment ss:Vertical='Center'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous'" +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' " +
                    "      ss:Size='12'/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s180'> ");
                filehtml.WriteLine("     <Alignment ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous'" +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' " +
                    "      ss:Size='12'/> ");
                filehtml.WriteLine("     </Style> ");

                filehtml.WriteLine("   <Style ss:ID='s181'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> " +
                    " </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s182'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous' " +
                    "       ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "       ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "       ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> " +
                    " </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s183'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Bottom' ss:LineStyle='Continuous' " +
                    "         ss:Weight='1' ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='12'/> " +
                    " </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s184'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'  " +
                    "    ss:Bold='1'/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s185'> ");
                filehtml.WriteLine("     <Alignment ss:Vertical='Center'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>" +
                    "      </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s186'> ");
                filehtml.WriteLine("     <Alignment ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>" +
                    "      </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s187'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='12'/> " +
                    " </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s188'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                	"         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> " +
                	" </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s189'> ");
                filehtml.WriteLine("     <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "         ss:Color='#000000'/> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> " +
                    " </Style> ");
                // s192 and s194 are the left-hand counterparts of s121 and s125. They have the
                // same bold top-bordered and italic looks but no centring, and are used for the
                // label and date cells starting in column 2.
                filehtml.WriteLine("   <Style ss:ID='s192'> ");
                filehtml.WriteLine("     <Alignment ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("     <Borders> ");
                filehtml.WriteLine("      <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " +
                    "        ss:Color='#000000'/> ");
                filehtml.WriteLine("     </Borders> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' " +
                    "    ss:Bold='1'/> ");
                filehtml.WriteLine("     <Interior/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("   <Style ss:ID='s194'> ");
                filehtml.WriteLine("     <Alignment ss:Vertical='Bottom'/> ");
                filehtml.WriteLine("     <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' " +
                    "    ss:Italic='1'/> ");
                filehtml.WriteLine("     <Interior/> ");
                filehtml.WriteLine("     </Style> ");
                filehtml.WriteLine("  </Styles> ");
                // ExpandedColumnCount and ExpandedRowCount declare the sheet's size, and every row
                // and cell written below must fit inside them. Each row reaches 29 columns. The
                // sheet has 17 fixed rows (9 heading, 2 header, 6 closing) plus one row per parcel
                // record, so the declared 99 rows hold at most 82 records. Adding columns or fixed
                // rows means raising these numbers too.
                filehtml.WriteLine("  <Worksheet ss:Name='Sheet1'>");
                filehtml.WriteLine("    <Table ss:ExpandedColumnCount='29' ss:ExpandedRowCount='99' x:FullColumns='1'");
                filehtml.WriteLine("     x:FullRows='1' ss:StyleID='s62' ss:DefaultRowHeight='17.4375'>");
                // One Column element per position, left to right, with widths in points and
                // AutoFitWidth 0 keeping them fixed. The wide ones are column 13 (106.5) for the
                // parcel address, column 15 (98.25) for the cause of the area change, column 17
                // (160.5) for the origin text and column 18 (90) for the conclusion.
                filehtml.WriteLine("  <Column ss:StyleID='s62' ss:AutoFitWidth='0' ss:Width='26.25'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='27'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='38.25'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='45'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='47.25'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='52.5'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='54.75'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='57.75'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='36.75'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='42.75'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='44.25'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='106.5'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='44.25'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s64' ss:AutoFitWidth='0' ss:Width='98.25'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='29.25'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s65' ss:AutoFitWidth='0' ss:Width='160.5'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s65' ss:AutoFitWidth='0' ss:Width='90'/> ");
                // ss:Span='1' makes this element cover two columns, 19 and 20. That is why the
                // next element names its position with ss:Index='21'. The last element then spans
                // 7 more, covering columns 22 to 29.
                filehtml.WriteLine("  <Column ss:StyleID='s65' ss:AutoFitWidth='0' ss:Width='65.25' " +
                    "        ss:Span='1'/> ");
                filehtml.WriteLine("  <Column ss:Index='21' ss:StyleID='s65' ss:AutoFitWidth='0'/> ");
                filehtml.WriteLine("  <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Span='7'/> ");
                // The first heading row puts the authority heading in column 2 and the merged
                // national heading in columns 11 to 15. ss:Index jumps over the columns in
                // between. Each ss:Index must be larger than the last column already filled in its
                // row.
                filehtml.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s67'> ");
                // The commune name is converted with textFormatter and upper-cased by the current
                // culture's rules before it is appended to the fixed heading text.
                filehtml.WriteLine(" <Cell ss:Index='2' ss:StyleID='s75'><Data ss:Type='String'>UỶ BAN NHÂN DÂN " + textFormatter.ConvertToUnicode(communeFullName).ToUpper() + "</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s69'/> ");
                filehtml.WriteLine(" <Cell ss:Index='11' ss:MergeAcross='4'><Data ss:Type='String'>" +
                    "CỘNG HOÀ XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell> ");
                filehtml.WriteLine(" </Row> ");
                // The second heading row merges columns 2 to 6 and 11 to 15, so each centred
                // heading spans the same width as the heading above it on the right.
                filehtml.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s67'> ");
                filehtml.WriteLine(" <Cell ss:Index='2' ss:MergeAcross='4' ss:StyleID='s145'><Data ss:Type='String'>" +
                    "HỘI ĐỒNG TƯ VẤN ĐẤT ĐAI</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s71'/> ");
                filehtml.WriteLine(" <Cell ss:Index='11' ss:MergeAcross='4' ss:StyleID='s146'><Data ss:Type='String'>" +
                    "Độc Lập - Tự Do - Hạnh Phúc</Data></Cell> ");
                filehtml.WriteLine(" </Row> ");
                // A shorter, 15-point row carrying the asterisk divider under the left heading.
                // The merged empty cell at columns 8 and 9 holds no data.
                filehtml.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15' ss:StyleID='s68'>");
                filehtml.WriteLine(" <Cell ss:Index='2' ss:MergeAcross='4'><Data ss:Type='String'>" +
                    "**********************</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:Index='8' ss:MergeAcross='1'/> ");
                filehtml.WriteLine(" </Row> ");
                // The title merges columns 1 to 18, the full width of the parcel grid, so it is
                // centred over the table. The three s63 cells after it fill columns 19 to 21.
                filehtml.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s73'> ");
                filehtml.WriteLine(" <Cell ss:MergeAcross='17' ss:StyleID='s131'><Data ss:Type='String'>" +
                    "PHIẾU XÉT DUYỆT HỒ SƠ XIN CẤP GCNQSD ĐẤT</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" </Row> ");
                // A 6.75-point spacer row between the title and the owner lines. It holds no data.
                filehtml.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='6.75' ss:StyleID='s73'> ");
                filehtml.WriteLine(" <Cell ss:Index='2' ss:MergeAcross='10' ss:StyleID='s67'/> ");
                filehtml.WriteLine(" <Cell ss:Index='14' ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" </Row> ");
                // Owner line: the name spans columns 2 to 8 and the birth-year and ID text spans
                // columns 9 to 12. This is the same split as the old-data and new-data blocks of
                // the table header below.
                filehtml.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s73'> ");
                filehtml.WriteLine(" <Cell ss:Index='2' ss:MergeAcross='6' ss:StyleID='s76'><Data ss:Type='String'>" +
                    "Chủ sử dụng đất:  " + causeOfIncrease + "</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s76'><Data ss:Type='String'>" + ChuSuDung + "</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:Index='17' ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" </Row> ");
                // The spouse line uses the owner line's layout. When the spouse name is blank,
                // both cells are still written: one shows only its label and the other is empty.
                filehtml.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s73'> ");
                filehtml.WriteLine(" <Cell ss:Index='2' ss:MergeAcross='6' ss:StyleID='s76'><Data ss:Type='String'>" +
                    "Vợ (chồng):  " + ChuHo + "</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s76'><Data ss:Type='String'>" + VoChong + "</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:Index='17' ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" </Row> ");
                // The address spans columns 2 to 12, the combined width of the old-data and
                // new-data blocks.
                filehtml.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s73'> ");
                filehtml.WriteLine(" <Cell ss:Index='2' ss:MergeAcross='10' ss:StyleID='s76'><Data ss:Type='String'>" +
                    "Địa chỉ: " + diaChi + "</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:Index='17' ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine(" </Row> ");
                // A 2.25-point spacer row. Starting at column 2, it lists 28 empty styled cells,
                // which ends exactly at column 29.
                filehtml.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='2.25' ss:StyleID='s77'>");
                filehtml.WriteLine(" <Cell ss:Index='2' ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s81'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s81'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s81'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s78'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s78'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" </Row> ");

                // First header row. STT in column 1 and the six single headings in columns 13 to
                // 18 use MergeDown='1' to reach into the next row. The old-data heading merges
                // columns 2 to 8 and the new-data heading merges columns 9 to 12; their
                // sub-headings go in the next row.
                filehtml.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='20.25' ss:StyleID='s77'>");
                filehtml.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m65104104'><Data ss:Type='String'>STT</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='m65104124'><Data ss:Type='String'>Thông tin cũ</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='m65104144'><Data ss:Type='String'>Thông tin mới</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m65104164'>" +
                    "   <Data ss:Type='String'>Địa chỉ     thửa đất</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m65104184'>" +
                    "   <Data ss:Type='String'>Chênh lệch DT</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m65104204'>" +
                    "   <Data ss:Type='String'>Nguyên nhân tăng giảm</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m65104224'><Data ss:Type='String'>Loại đơn</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m65104244'>" +
                    "   <Data ss:Type='String'>Nguồn gốc sử dụng đất, thời điểm sử dụng đất</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m65104288'>" +
                                "   <Data ss:Type='String'>Ý kiến kết luận hội đồng</Data></Cell> ");

                // Eleven filler cells cover columns 19 to 29, so this row ends at the declared
                // column count like every other row.
                filehtml.WriteLine(" <Cell ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s78'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s78'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" </Row> ");
                // The second header row starts at column 2, because column 1 is taken by the STT
                // cell merged down from above. Its seven old-data and four new-data sub-headings
                // fill columns 2 to 12, in the same order as the values each parcel row writes.
                filehtml.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='27.75' ss:StyleID='s77'>");
                filehtml.WriteLine(" <Cell ss:Index='2' ss:StyleID='s92'><Data ss:Type='String'>Tờ BĐ</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>Thửa</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>L.đất</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>D.tích</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>Số p.hành</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>Số vào sổ</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>Ngày cấp</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>Tờ BĐ</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>Thửa</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>L.đất</Data></Cell> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>D.tích</Data></Cell> ");

                // Columns 13 to 18 are occupied by the cells merged down from the first header
                // row, so the fillers restart at ss:Index='19'. Without the index they would land
                // in column 13.
                filehtml.WriteLine(" <Cell ss:Index='19' ss:StyleID='s80'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s78'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s78'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" <Cell ss:StyleID='s79'/> ");
                filehtml.WriteLine(" </Row> ");


                // stt numbers the parcel rows from 1 in the order the query returns them. The
                // query has no ORDER BY, so that order is whatever the database supplies.
                int stt = 0;
                // sqlQuery is a form member, so after this call it holds this query for any later
                // code that reads it. Each selected column is read by name inside the loop, so
                // renaming a column here means renaming it there as well.
                sqlQuery = " Select SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, Dia_Danh, GhiChu, ";
                sqlQuery += " ToCu, ThuaCu, DienTichCu, MDSDCu, SoPhatHanhCu, SoVaoSoGCNCu, NgayCapCu, LoaiDon, NguonGoc, DuDieuKienCapGiay  ";
                // Both filter values are embedded as quoted literals with each single quote
                // doubled. A null GlobalDefining.strMaXa is treated as an empty string.
                sqlQuery = sqlQuery + " from ThuaDat Where Ma_Xa = '" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "'";
                sqlQuery = sqlQuery + " and Ma_CSD = '" + txtOwnerCode.Text.Replace("'", "''") + "'";
                // dataProcessor.ConnectDB is handed the query text, and the result is read from
                // dataProcessor.oDataSet. Only its first table is used.
                dataProcessor.ConnectDB(sqlQuery);
                // When no table comes back, the loop is skipped. The grid then has only its header
                // and the two empty closing rows, and the total row shows 0.
                if (dataProcessor.oDataSet.Tables.Count > 0)
                {
                    DataTable dt = dataProcessor.oDataSet.Tables[0];
                    // sothua is taken from the row count before the loop, so every returned record
                    // is counted, whether or not its areas parse.
                    sothua = dt.Rows.Count;
                    double Dien_Tich_Cu = 0;
                    double Chenhlech = 0;
                    string loaidon = "CĐ";
                    foreach (DataRow dr in dt.Rows)
                    {
                        stt++;
                        // The old area and the difference are reset for each record. Dien_Tich is
                        // not reset here, but the TryParse below assigns it on every iteration,
                        // since TryParse always sets its output.
                        Dien_Tich_Cu = 0;
                        Chenhlech = 0;
                        string sDuyet = "Đủ điều kiện";
                        // double.TryParse uses the current culture. It sets its output to 0 when
                        // the text is empty, not a number, or comes from DBNull, whose ToString is
                        // an empty string. Such a record therefore behaves as area 0 in the
                        // difference.
                        bool er = double.TryParse(dr["Dien_Tich"].ToString(), out Dien_Tich);
                        bool e = double.TryParse(dr["DienTichCu"].ToString(), out Dien_Tich_Cu);
                        // Chenhlech is the new area minus the old area. For example, new 120.5 and
                        // old 118 give 2.5, and new 95 and old 100 give -5. The value is not
                        // rounded, so decimal inputs can leave small binary residues in it.
                        Chenhlech = Dien_Tich - Dien_Tich_Cu;
                        dientichtong = dientichtong + Dien_Tich;
                        // The application type code maps '0' to CM, '2' to BĐ and '3' to CMBĐ.
                        // Every other value, including '1', an empty string or DBNull, keeps CĐ,
                        // which is set again at the start of each record.
                        loaidon = "CĐ";
                        if (dr["LoaiDon"].ToString() == "0")
                        {
                            loaidon = "CM";
                        }
                        else if (dr["LoaiDon"].ToString() == "2")
                        {
                            loaidon = "BĐ";
                        }
                        else if (dr["LoaiDon"].ToString() == "3")
                        {
                            loaidon = "CMBĐ";
                        }
                        // DuDieuKienCapGiay must hold text that Convert.ToBoolean accepts, meaning
                        // "True" or "False" in any case. A DBNull cell is not converted, and the
                        // parcel keeps the eligible text.
                        if (dr["DuDieuKienCapGiay"] != DBNull.Value && Convert.ToBoolean(dr["DuDieuKienCapGiay"].ToString()) == false)
                            sDuyet = "Không đủ điều kiện";

                        // Each parcel row writes exactly 18 data cells for columns 1 to 18, then
                        // 11 fillers up to column 29. Old-data values go in columns 2 to 8 and
                        // new-data values in columns 9 to 12, matching the header above. A branch
                        // that skipped a cell would shift every later value one column left.
                        filehtml.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='33.75' ss:StyleID='s77'>");
                        // Only the row number is typed as Number. Every other value, including the
                        // areas and the difference, is written as String, so Excel holds them as
                        // text rather than numbers.
                        filehtml.WriteLine("<Cell ss:StyleID='s170'><Data ss:Type='Number'>" + stt + "</Data></Cell>");
                        // Values are written through ToString, so a DBNull field becomes an empty
                        // cell. A stored date in NgayCapCu appears in whatever text form ToString
                        // produces for its type under the current culture.
                        filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + dr["ToCu"].ToString() + "</Data></Cell>");
                        filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + dr["ThuaCu"].ToString() + "</Data></Cell>");
                        // The old land-use code is converted with textFormatter, as are the place
                        // name and origin text further down. The new land-use code Ma_MDSD is
                        // written as stored.
                        filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + textFormatter.ConvertToUnicode(dr["MDSDCu"].ToString()) + "</Data></Cell>");
                        // The old area is written from the stored text. The cell can therefore
                        // show a value that the parse above treated as 0.
                        filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + dr["DienTichCu"].ToString() + "</Data></Cell>");
                        filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + dr["SoPhatHanhCu"].ToString() + "</Data></Cell>");
                        filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + dr["SoVaoSoGCNCu"].ToString() + "</Data></Cell>");
                        filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + dr["NgayCapCu"].ToString() + "</Data></Cell>");
                        filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + dr["SH_BD"].ToString() + "</Data></Cell>");
                        filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + dr["Ma_Thua"].ToString() + "</Data></Cell>");
                        filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + dr["Ma_MDSD"].ToString() + "</Data></Cell>");
                        // The new area is likewise shown from the stored text, not from the parsed
                        // Dien_Tich. The cell reads exactly as the database has it, even when the
                        // parse fell back to 0.
                        filehtml.WriteLine("<Cell ss:StyleID='s172'><Data ss:Type='String'>" + dr["Dien_Tich"].ToString() + "</Data></Cell>");
                        filehtml.WriteLine("<Cell ss:StyleID='s173'><Data ss:Type='String'>" + textFormatter.ConvertToUnicode(dr["Dia_Danh"].ToString()) + "</Data></Cell>");
                        // The difference and its cause are filled only when a parsed old area is
                        // non-zero and differs from the new one. An old area of 0 or an unparsable
                        // one leaves both cells blank, and so do equal areas. A record with a
                        // valid old area but an unparsable new area gets a difference of minus the
                        // old area.
                        if (Dien_Tich_Cu != 0)
                        {
                            if (Chenhlech != 0)
                            {
                                // Chenhlech is printed with the current culture's default double
                                // formatting, so the decimal separator follows the machine's
                                // regional settings, giving for example 2.5 or 2,5.
                                filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + Chenhlech + "</Data></Cell>");
                                // Every non-zero difference, positive or negative, gets the same
                                // fixed cause text. This method produces no other cause.
                                filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>Do sai số đo đạc</Data></Cell>");
                            }
                            else
                            {
                                // Both blank cells are written in each branch so that the type,
                                // origin and conclusion cells stay in columns 16 to 18.
                                filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'></Data></Cell>");
                                filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'></Data></Cell>");

                            }
                        }
                        else
                        {
                            filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'></Data></Cell>");
                            filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'></Data></Cell>");
                        }
                        // Column 16 takes the mapped type code, column 17 the converted origin
                        // text, and column 18 the eligibility text chosen before the row was
                        // started.
                        filehtml.WriteLine("<Cell ss:StyleID='s174'><Data ss:Type='String'>" + loaidon + "</Data></Cell>");
                        filehtml.WriteLine("<Cell ss:StyleID='s173'><Data ss:Type='String'>" + textFormatter.ConvertToUnicode(dr["NguonGoc"].ToString()) + "</Data></Cell>");
                        filehtml.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + sDuyet + "</Data></Cell>");

                        // Eleven fillers pad the parcel row out to column 29, the same as in both
                        // header rows.
                        filehtml.WriteLine("<Cell ss:StyleID='s80'/>");
                        filehtml.WriteLine("<Cell ss:StyleID='s78'/>");
                        filehtml.WriteLine("<Cell ss:StyleID='s78'/>");
                        filehtml.WriteLine("<Cell ss:StyleID='s79'/>");
                        filehtml.WriteLine("<Cell ss:StyleID='s79'/>");
                        filehtml.WriteLine("<Cell ss:StyleID='s79'/>");
                        filehtml.WriteLine("<Cell ss:StyleID='s79'/>");
                        filehtml.WriteLine("<Cell ss:StyleID='s79'/>");
                        filehtml.WriteLine("<Cell ss:StyleID='s79'/>");
                        filehtml.WriteLine("<Cell ss:StyleID='s79'/>");
                        filehtml.WriteLine("<Cell ss:StyleID='s79'/>");
                        filehtml.WriteLine("</Row>");
                    }
                }
                // Two empty rows close the grid. This 26.25-point row keeps borders on all sides
                // of columns 1 to 18, so the last parcel row is followed by a blank bordered row.
                // Three s63 cells then reach column 21.
                filehtml.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='26.25' ss:StyleID='s73'>");
                filehtml.WriteLine("<Cell ss:StyleID='s177'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s178'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s179'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s179'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s179'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s179'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s179'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s179'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s179'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s179'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s179'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s179'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s180'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s179'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s179'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s177'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s181'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s182'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine("</Row> ");
                // The 15-point second row keeps side and top borders, carrying the column lines
                // down one more row before the total row's top border closes them off.
                filehtml.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='15' ss:StyleID='s73'>");
                filehtml.WriteLine("<Cell ss:StyleID='s183'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s184'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s185'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s185'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s185'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s185'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s185'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s185'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s185'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s185'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s185'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s185'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s186'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s185'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s185'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s187'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s188'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s189'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine("</Row> ");
                // The total row starts at column 2. Its label sits in column 2, with the styled
                // cells through column 5, and the count goes in column 6. Every cell from column 2
                // to column 18 draws the top border.
                filehtml.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s73'> ");
                filehtml.WriteLine("<Cell ss:Index='2' ss:StyleID='s192'><Data ss:Type='String'>Tổng số thửa sử dụng:" +
                    "            </Data></Cell> ");
                filehtml.WriteLine("<Cell ss:StyleID='s192'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s192'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s192'/> ");
                // sothua is written as a Number cell. It counts records returned by the query, so
                // a record whose area text failed to parse still adds 1.
                filehtml.WriteLine("<Cell ss:StyleID='s121'><Data ss:Type='Number'>" + sothua + "</Data></Cell> ");
                filehtml.WriteLine("<Cell ss:StyleID='s121'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s121'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s121'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s121'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s121'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s121'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s121'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s121'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s122'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s123'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s124'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s124'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine("</Row> ");
                filehtml.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s73'> ");
                // Each date line fills in month and year from DateTime.Now and leaves the day as
                // dots to be written in by hand. The month has no leading zero, so March gives 3.
                // The three date lines start in columns 2, 10 and 14, the same columns where the
                // signature titles begin in the next row.
                filehtml.WriteLine("<Cell ss:Index='2' ss:StyleID='s194'><Data ss:Type='String'>Ngày . . . tháng " + DateTime.Now.Month.ToString() + " năm " + DateTime.Now.Year.ToString() + "</Data></Cell> ");
                filehtml.WriteLine("<Cell ss:StyleID='s194'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s194'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s194'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s125'/> ");
                // The second and third date lines are merged over columns 10 to 13 and 14 to 18
                // with centred italic text. Each one reads DateTime.Now again.
                filehtml.WriteLine("<Cell ss:Index='10' ss:MergeAcross='3' ss:StyleID='s125'><Data ss:Type='String'>Ngày . . . tháng " + DateTime.Now.Month.ToString() + " năm " + DateTime.Now.Year.ToString() + "</Data></Cell> ");
                filehtml.WriteLine("<Cell ss:MergeAcross='4' ss:StyleID='s125'><Data ss:Type='String'>Ngày . . . tháng " + DateTime.Now.Month.ToString() + " năm " + DateTime.Now.Year.ToString() + "</Data></Cell> ");
                filehtml.WriteLine("<Cell ss:Index='20' ss:StyleID='s63'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine("</Row> ");
                // Three signature titles, one under each date line. They are literals, so changing
                // the signing roles means editing these strings.
                filehtml.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s73'> ");
                filehtml.WriteLine("<Cell ss:Index='2' ss:MergeAcross='3' ss:StyleID='s126'><Data ss:Type='String'>CÁN BỘ ĐO ĐẠC</Data></Cell> ");
                filehtml.WriteLine("<Cell ss:StyleID='s126'/> ");
                filehtml.WriteLine("<Cell ss:Index='10' ss:MergeAcross='3' ss:StyleID='s126'><Data ss:Type='String'>CÔNG CHỨC ĐỊA CHÍNH</Data></Cell> ");
                filehtml.WriteLine("<Cell ss:MergeAcross='4' ss:StyleID='s126'><Data ss:Type='String'>CHỦ TỊCH HỘI ĐỒNG</Data></Cell> ");
                filehtml.WriteLine("<Cell ss:Index='20' ss:StyleID='s63'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine("</Row> ");
                // A final row of empty styled cells leaves blank space under the titles. The s63
                // cells from column 17 fill the right edge through column 21.
                filehtml.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s73'> ");
                filehtml.WriteLine("<Cell ss:Index='2' ss:StyleID='s76'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s75'/> ");
                filehtml.WriteLine("<Cell ss:Index='17' ss:StyleID='s63'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine("<Cell ss:StyleID='s63'/> ");
                filehtml.WriteLine("</Row> ");
                // Closing the table ends the sheet's data. The WorksheetOptions that follow set
                // only printing and view state, so they can change without touching any cell.
                filehtml.WriteLine(" </Table>");
                // Page setup prints in landscape, centred horizontally, with margins given in
                // inches. The Print block then scales output to 73 percent of full size.
                filehtml.WriteLine("   <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                filehtml.WriteLine("    <PageSetup>");
                filehtml.WriteLine("     <Layout x:Orientation='Landscape' x:CenterHorizontal='1'/>");
                filehtml.WriteLine("     <PageMargins x:Bottom='0.15' x:Left='0.25' " +
                    "      x:Right='0.25' x:Top='0.5'/>");
                filehtml.WriteLine("    </PageSetup>");
                filehtml.WriteLine("    <Unsynced/>");
                filehtml.WriteLine("    <Print>");
                filehtml.WriteLine("     <ValidPrinterInfo/>");
                filehtml.WriteLine("     <PaperSizeIndex>9</PaperSizeIndex>");
                filehtml.WriteLine("     <Scale>73</Scale>");
                filehtml.WriteLine("     <HorizontalResolution>600</HorizontalResolution>");
                filehtml.WriteLine("     <VerticalResolution>600</VerticalResolution>");
                filehtml.WriteLine("    </Print>");
                // Selected marks Sheet1 as the active sheet when the workbook opens, and the Panes
                // block sets the starting cursor position. Neither affects cell content.
                filehtml.WriteLine("    <Selected/>");
                filehtml.WriteLine("    <Panes>");
                filehtml.WriteLine("     <Pane>");
                filehtml.WriteLine("      <Number>3</Number>");
                filehtml.WriteLine("      <ActiveRow>27</ActiveRow>");
                filehtml.WriteLine("      <ActiveCol>13</ActiveCol>");
                filehtml.WriteLine("     </Pane>");
                filehtml.WriteLine("    </Panes>");
                filehtml.WriteLine("    <ProtectObjects>False</ProtectObjects>");
                filehtml.WriteLine("    <ProtectScenarios>False</ProtectScenarios>");
                filehtml.WriteLine("   </WorksheetOptions>");
                filehtml.WriteLine("  </Worksheet>");
                // Sheet2 and Sheet3 are empty one-cell worksheets, so the workbook opens with
                // three tabs and only the first holds data.
                filehtml.WriteLine("  <Worksheet ss:Name='Sheet2'>");
                filehtml.WriteLine("   <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'");
                filehtml.WriteLine("    x:FullRows='1'>");
                filehtml.WriteLine("   </Table>");
                filehtml.WriteLine("   <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                filehtml.WriteLine("    <ProtectObjects>False</ProtectObjects>");
                filehtml.WriteLine("    <ProtectScenarios>False</ProtectScenarios>");
                filehtml.WriteLine("   </WorksheetOptions>");
                filehtml.WriteLine("  </Worksheet>");
                filehtml.WriteLine("  <Worksheet ss:Name='Sheet3'>");
                filehtml.WriteLine("   <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'");
                filehtml.WriteLine("    x:FullRows='1'>");
                filehtml.WriteLine("   </Table>");
                filehtml.WriteLine("   <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                filehtml.WriteLine("    <ProtectObjects>False</ProtectObjects>");
                filehtml.WriteLine("    <ProtectScenarios>False</ProtectScenarios>");
                filehtml.WriteLine("   </WorksheetOptions>"); 
                filehtml.WriteLine("  </Worksheet>");
                // The closing Workbook tag must be the last thing written. Any output after it
                // would leave the file as invalid XML.
                filehtml.WriteLine(" </Workbook>");
                // Close flushes the writer's buffer and releases the file. It has to run before
                // Process.Start; otherwise the opening program could meet a file that is still
                // locked or only partly written.
                filehtml.Close();
                if (File.Exists(excelSavefileName))
                {
                    // Process.Start with a document path opens the file in the program registered
                    // for the .xls extension, using shell execution, which is the .NET Framework
                    // default. The call returns without waiting for that program.
                    System.Diagnostics.Process.Start(excelSavefileName);
                }
            }
            catch
            {
                // Every failure inside the try ends here with one fixed message, captioned with
                // GlobalDefining.messCaption, and the exception's own details are not shown. A
                // file left partly written by a failure is truncated and rewritten the next time
                // the method runs for the same owner.
                MessageBox.Show("Vui lòng dong het cac file Excel lai!", GlobalDefining.messCaption);
            }
        }
	}
}
