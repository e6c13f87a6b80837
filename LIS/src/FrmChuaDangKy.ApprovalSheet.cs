/*
 * Writes the approval sheet for the land owner on the form as an XML Spreadsheet workbook with a
 * .xls name, then opens it. BuildApprovalSheet reads the owner, spouse and address fields from
 * form controls, converts and XML-escapes them, and creates the folder
 * StartupPath\<strMaXa>\PhieuXetDuyet\<place> if it is missing. It then streams a fixed header, a
 * fixed style table and the sheet heading. Next it queries ThuaDat, through processData, for every
 * parcel with the form's owner code in the current commune, and writes one table row per returned
 * record, followed by the totals, date and signature rows. Any exception from opening the file
 * onward, including one from the query or the launch, ends in a single message box.
 */
namespace LIS
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using LIS.Components;

    public partial class FrmChuaDangKy : Form
    {
		/// <summary>
		/// Builds the whole workbook in one pass and returns nothing; its outputs are the file on
		/// disk, the launched viewer and, on failure, a message box. The order of steps matters.
		/// The names and the address are prepared first, because the folder and file name come from
		/// them. The style table must precede the worksheet that cites its IDs. The query runs only
		/// after the fixed heading rows, so the parcel rows land under the column headers. The
		/// method also assigns the sqlText field as a side effect.
		/// </summary>
		private void BuildApprovalSheet()
		{
            // The owner's full name is the trimmed surname, one space, then the trimmed given
            // name; two blank fields give a single space. The plain value is copied into
            // strNameFile before it is converted and escaped further down, so the file name never
            // carries XML entities such as &amp;.
            string strCSD = surnameBox.Text.Trim() + " " + givenNameBox.Text.Trim();

            // This copy is still plain text; locDau and space removal below turn it into the file
            // name.
            string strNameFile = strCSD;
            string Lb_ChuSH_Temp = "CHỦ HỘ";
            // The birth year and ID number are inserted exactly as typed, with no trimming or
            // escaping. This text fills the merged cell to the right of the owner name.
            string Vc = "sinh năm " + birthYearTextBox.Text + ", CMND số " + idNumberTextBox.Text;
            // The spouse text is built the same way even when no spouse is given; it is cleared
            // only after the name check below.
            string Vo = "sinh năm " + spouseBirthYearTextBox.Text + ", CMND số " + spouseIdNumberTextBox.Text;
            // The spouse name passes through textFormatter.Chuyen_Lib and then through
            // SecurityElement.Escape. Escape replaces &, <, >, " and ' with XML entities, so the
            // name cannot break the cell markup it is pasted into.
            string HUH = System.Security.SecurityElement.Escape(textFormatter.Chuyen_Lib(spouseNameTextBox.Text));
            // The check runs on the converted and escaped name. When that name trims to empty, the
            // birth-year and ID text is dropped, so the spouse row shows its label and an empty
            // second cell instead of text with blank values.
            if (HUH.Trim() == "")
                Vo = "";
            // Area values for one row. Each loop pass fills them again through TryParse, so their
            // starting zero matters only when no rows come back.
            double TongDienTich = 0;
            double TongDienTich_Cu = 0;
            // Parcel counter. It rises by one per returned record, is printed as each row's
            // sequence number, and is printed again as the parcel total in the footer. It stays 0
            // when the query yields no table or no rows.
            int Stt = 0;

            string strTinh_Thanh_Pho, StrDC;
            // The trimmed selection drives the address text. The untrimmed copy in StrDC becomes
            // the name of the place subfolder.
            strTinh_Thanh_Pho = placeNameComboBox.Text.Trim();
            StrDC  = placeNameComboBox.Text;
            // An empty selection would leave the subfolder name empty, so "CN" stands in as the
            // folder name.
            if (StrDC == "") StrDC = "CN";

            // The owner name is converted and escaped only at this point, after strNameFile has
            // taken its plain copy.
            strCSD = System.Security.SecurityElement.Escape(textFormatter.Chuyen_Lib(strCSD));

            // The folder name and the file name both go through locDau, and then every space in
            // the result is removed; for example, a result of "Ap 1" becomes "Ap1".
            StrDC = locDau(StrDC).Replace(" ", "");
            strNameFile = locDau(strNameFile).Replace(" ", "");
            // The base folder sits under the application's startup path and the commune code, and
            // it is created on first use. These directory calls sit before the try block, so a
            // failure here is not caught by its message box.
            if (!System.IO.Directory.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa  + "\\PhieuXetDuyet"))
            {
                // Directory.CreateDirectory also creates any missing parent folders. The returned
                // DirectoryInfo is only kept in a local variable.
                DirectoryInfo createdDir = System.IO.Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuXetDuyet");
            }
            // The place subfolder separates sheets by place selection. Owners whose names reduce
            // to the same file name land in different folders when their places differ, but with
            // the same place the later sheet overwrites the earlier one.
            if (!System.IO.Directory.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuXetDuyet\\" + StrDC))
            {
                // This call must succeed before the StreamWriter below tries to create a file
                // inside this folder.
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuXetDuyet\\" + StrDC);
            }

            // The address starts from the trimmed selection and is then either replaced or
            // extended.
            string strAddress = strTinh_Thanh_Pho;
            // Only these three spellings of the selection switch the address to the free-text
            // field. Any other casing goes to the else branch and is built from the selection plus
            // addressCommune.
            if (strAddress == "X©m canh" || strAddress == "X©m Canh" || strAddress == "x©m canh")
            {
                // The free-text address is taken as typed. It gets the same conversion and
                // escaping below as the result of the other branch.
                strAddress = ownerAddressTextBox.Text;
            }
            else
            {
                // For all other selections the address reads selection, then addressCommune, prefixed by
                // the house number when that field is not blank.
                strAddress = strAddress + ", " + addressCommune;
                // Example: selection "Ap 1", house number "12" and addressCommune "Xa B" give "12
                // Ap 1, Xa B". A house number made only of spaces counts as blank and adds
                // nothing.
                if (houseNumberTextBox.Text.Trim() != "")
                {
                    // The house number goes in untrimmed, so any spaces typed around it stay in
                    // the address.
                    strAddress = houseNumberTextBox.Text + " " + strAddress;
                }
            }
            // The final address is converted and escaped here, once, for both branches.
            strAddress = System.Security.SecurityElement.Escape(textFormatter.Chuyen_Lib(strAddress));

            if (!householdCheck.Checked)
                Lb_ChuSH_Temp = "CHỦ";

            // Example of the full output path: commune code 001, place folder Ap1 and owner file
            // name OwnerA give StartupPath\001\PhieuXetDuyet\Ap1\OwnerA.xls. The content is XML
            // Spreadsheet markup, not the binary .xls format.
            string fileName = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuXetDuyet\\" + StrDC + "\\" + strNameFile + ".xls";

            // Everything from opening the file to launching it runs inside this try. Any exception
            // ends in the one catch at the end: a locked file, a query error, or a row whose
            // eligibility flag cannot be read.
            try
            {

                // The StreamWriter(string) constructor creates the file or overwrites an existing
                // one, and writes UTF-8. That matches the XML declaration below, which names no
                // encoding. If another program holds the file open, this constructor throws and
                // the catch shows its message.
                StreamWriter outFile = new StreamWriter(fileName);

                // These lines open an XML Spreadsheet workbook. The mso-application instruction
                // marks the XML as an Excel sheet so it opens in a spreadsheet program rather than
                // as plain XML.
                outFile.WriteLine("<?xml version='1.0'?> ");
                outFile.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                // The default namespace and the ss prefix bind the same spreadsheet URI, so
                // unprefixed elements and ss: attributes resolve to one schema. The o, x and html
                // prefixes are declared here for the office, excel and html parts used further
                // down.
                outFile.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
                outFile.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
                outFile.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
                outFile.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
                outFile.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");

                // This block holds fixed document properties. None of its values come from the
                // form or the query, so every generated sheet carries the same metadata.
                outFile.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
                outFile.WriteLine("  <Author>TranQuocHung</Author> ");
                outFile.WriteLine("  <LastAuthor>LeThanhTam</LastAuthor> ");
                outFile.WriteLine("  <LastPrinted>2013-07-24T07:33:46Z</LastPrinted> ");
                outFile.WriteLine("  <Created>2006-06-29T01:44:13Z</Created> ");
                outFile.WriteLine("  <LastSaved>2013-07-24T07:33:44Z</LastSaved> ");
                outFile.WriteLine("  <Company>DalviLin</Company> ");
                outFile.WriteLine("  <Version>14.00</Version> ");
                outFile.WriteLine(" </DocumentProperties> ");

                // This settings block is written unchanged and carries no sheet data.
                outFile.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'> ");
                outFile.WriteLine("  <AllowPNG/> ");
                outFile.WriteLine(" </OfficeDocumentSettings> ");

                // Fixed window size and position for the workbook when it is opened. Structure and
                // window protection are both switched off.
                outFile.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
                outFile.WriteLine("  <WindowHeight>6540</WindowHeight> ");
                outFile.WriteLine("  <WindowWidth>11340</WindowWidth> ");
                outFile.WriteLine("   <WindowTopX>360</WindowTopX> ");
                outFile.WriteLine("  <WindowTopY>15</WindowTopY> ");
                outFile.WriteLine("  <ProtectStructure>False</ProtectStructure> ");
                outFile.WriteLine("  <ProtectWindows>False</ProtectWindows> ");

                outFile.WriteLine("  </ExcelWorkbook> ");

                //add_style

                outFile.WriteLine("  <Styles> ");
                // The Default style named Normal applies to any cell that gives no style of its
                // own: Arial, bottom-aligned, no borders.
                outFile.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'> ");
                outFile.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Borders/> ");
                outFile.WriteLine("  <Font ss:FontName='Arial'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  <NumberFormat/> ");
                outFile.WriteLine("  <Protection/> ");
                outFile.WriteLine("  </Style> ");
                // The m65104 styles are bordered on all four sides, centred and bold, and each one
                // is used by a single cell of the two-row column header. This one uses Arial
                // without wrapping and belongs to the sequence-number heading.
                outFile.WriteLine("  <Style ss:ID='m65104104'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                outFile.WriteLine("  <Borders> ");
                // Each side gets a continuous black line of weight 1, which gives the header cells
                // a closed box.
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='11' ss:Bold='1'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                // These are the Times New Roman header styles with wrapping. In order, they serve
                // the old-information, new-information, parcel-address, area-difference,
                // change-reason, application-type, origin and conclusion headings.
                outFile.WriteLine("  <Style ss:ID='m65104124'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' " + "   ss:Color='#000000' ss:Bold='1'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='m65104144'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' " + "   ss:Color='#000000' ss:Bold='1'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                // Unlike its neighbours, this style sets no font colour and no Interior element.
                outFile.WriteLine("  <Style ss:ID='m65104164'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Bold='1'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='m65104184'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' " + "   ss:Color='#000000' ss:Bold='1'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='m65104204'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' " + "   ss:Color='#000000' ss:Bold='1'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='m65104224'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' " + "   ss:Color='#000000' ss:Bold='1'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='m65104244'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' " + "   ss:Color='#000000' ss:Bold='1'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                // This style is used by the last header cell, the council conclusion.
                outFile.WriteLine("  <Style ss:ID='m65104288'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' " + "   ss:Color='#000000' ss:Bold='1'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                // s62 is the table-wide default style and the style of column 1. s63 to s68 set
                // centred fonts used by the other columns and the heading rows.
                outFile.WriteLine("  <Style ss:ID='s62'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  </Style> ");
                // s63 is the style most columns and most trailing filler cells use: centred,
                // 12-point Times New Roman.
                outFile.WriteLine("  <Style ss:ID='s63'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s64'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Font ss:FontName='Arial' ss:Size='14'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s65'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s66'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Font ss:FontName='Arial' ss:Size='8'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s67'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s68'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                // s69, s71, s75 and s76 are used by the left-hand heading texts. s76 is the bold
                // left-aligned style used by the owner, spouse and address lines.
                outFile.WriteLine("  <Style ss:ID='s69'> ");
                outFile.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s71'> ");
                outFile.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                // s71 adds a single underline to the bold heading font.
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1' " + "   ss:Underline='Single'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s73'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s75'> ");
                outFile.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s76'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                outFile.WriteLine("  </Style> ");
                // s77 is the row style of the table rows. s78 to s81 are unbordered filler cells
                // that pad each table row out to column 29.
                outFile.WriteLine("  <Style ss:ID='s77'> ");
                outFile.WriteLine("  <Alignment ss:Vertical='Top'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s78'> ");
                outFile.WriteLine("  <Alignment ss:Vertical='Top'/> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s79'> ");
                outFile.WriteLine("  <Alignment ss:Vertical='Top'/> ");
                outFile.WriteLine("  <Font ss:FontName='Arial' ss:Size='8'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s80'> ");
                outFile.WriteLine("  <Alignment ss:Vertical='Top'/> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s81'> ");
                // s81 is the centred variant of s80 and appears in a few spacer cells.
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                // s92 is the style of the second header row. It has left, right and bottom borders
                // but no top border, so it joins the merged heading cell above it.
                outFile.WriteLine("  <Style ss:ID='s92'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' " + "   ss:Color='#000000' ss:Bold='1'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s100'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' " + "   ss:Color='#000000'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                // s107 is the main data-cell style: bordered on all four sides, centred, wrapped,
                // 11-point.
                outFile.WriteLine("  <Style ss:ID='s107'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' " + "   ss:Color='#000000'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                // s121 to s124 draw only a top border. They are used in the total row, where that
                // line sits just under the table.
                outFile.WriteLine("  <Style ss:ID='s121'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s122'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s123'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s124'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s125'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s126'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Bold='1'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s131'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s145'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Borders/> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s146'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1' " + "   ss:Underline='Single'/> ");
                outFile.WriteLine("  </Style> ");
                // From here on come bordered body styles that differ in alignment, wrapping, fill
                // and font colour. The data rows use s170 for the sequence number, s172 to
                // right-align the new area, s173 to left-align long texts, and s174 for the
                // application type.
                outFile.WriteLine("  <Style ss:ID='s165'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s166'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
                // This variant fills the cell with a solid white background.
                outFile.WriteLine("  <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s167'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' " + "   ss:Color='#000000'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s168'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s169'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' " + "   ss:Color='#000000'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                // s170 centres the sequence number without wrapping, since that value is short.
                outFile.WriteLine("  <Style ss:ID='s170'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s171'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
                outFile.WriteLine("  <Interior ss:Color='#FFFFFF' ss:Pattern='Solid'/> ");
                outFile.WriteLine("  </Style> ");
                // s172 right-aligns numbers in the new-area column.
                outFile.WriteLine("  <Style ss:ID='s172'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' " + "   ss:Color='#000000'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                // s173 left-aligns and wraps long texts such as the parcel place name and the
                // origin.
                outFile.WriteLine("  <Style ss:ID='s173'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s174'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' " + "   ss:Color='#000000'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s175'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' " + "   ss:Color='#000000'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s176'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' " + "   ss:Color='#FF0000'/> ");
                outFile.WriteLine("  </Style> ");
                // s177 to s182 are used by the first row after the data, and s183 to s189 by the
                // second. Both rows contain cells only, with no text.
                outFile.WriteLine("  <Style ss:ID='s177'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s178'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s179'> ");
                outFile.WriteLine("  <Alignment ss:Vertical='Center'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s180'> ");
                outFile.WriteLine("  <Alignment ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s181'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s182'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                // s183 gives a weighted bottom border on top of the side borders.
                outFile.WriteLine("  <Style ss:ID='s183'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                // s184 to s189 draw left, right and top borders only.
                outFile.WriteLine("  <Style ss:ID='s184'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s185'> ");
                outFile.WriteLine("  <Alignment ss:Vertical='Center'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s186'> ");
                outFile.WriteLine("  <Alignment ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s187'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s188'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s189'> ");
                outFile.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                outFile.WriteLine("  </Style> ");
                // s192 (bold, with a top border) and s194 (italic) are used by the total row and
                // the date row at the foot.
                outFile.WriteLine("  <Style ss:ID='s192'> ");
                outFile.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Borders> ");
                outFile.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1' " + "    ss:Color='#000000'/> ");
                outFile.WriteLine("  </Borders> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");
                outFile.WriteLine("  <Style ss:ID='s194'> ");
                outFile.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                outFile.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'/> ");
                outFile.WriteLine("  <Interior/> ");
                outFile.WriteLine("  </Style> ");

                // The style table closes here. Every ss:StyleID written below must name one of the
                // IDs declared above.
                outFile.WriteLine("  </Styles> ");

                ///////////////////Excute_Sheet_1////////////
                outFile.WriteLine("  <Worksheet ss:Name='Sheet1'>");
                // ExpandedRowCount is left undeclared, because the number of parcel rows varies.
                outFile.WriteLine("    <Table ss:ExpandedColumnCount='29' x:FullColumns='1'");
                // The default style s62 and the default row height apply to any row that sets
                // neither. Most rows below turn off AutoFitHeight and give their own height.
                outFile.WriteLine("     x:FullRows='1' ss:StyleID='s62' ss:DefaultRowHeight='17.4375'>");
                // Column widths are given in points. A Column without ss:Index follows the one
                // before it, so this first entry is column 1 and the list continues column by
                // column.
                outFile.WriteLine("  <Column ss:StyleID='s62' ss:AutoFitWidth='0' ss:Width='26.25'/> ");
                outFile.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='27'/> ");
                outFile.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='38.25'/> ");
                outFile.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='45'/> ");
                outFile.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='47.25'/> ");
                outFile.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='52.5'/> ");
                outFile.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='54.75'/> ");
                outFile.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='57.75'/> ");
                outFile.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='41.25'/> ");
                outFile.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='36.75'/> ");
                outFile.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='42.75'/> ");
                outFile.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='44.25'/> ");
                // Column 13 is the widest of the first block; the parcel place name goes there.
                outFile.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='106.5'/> ");
                outFile.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='44.25'/> ");
                // Column 15 uses s64, the Arial 14-point centred style.
                outFile.WriteLine("  <Column ss:StyleID='s64' ss:AutoFitWidth='0' ss:Width='98.25'/> ");
                outFile.WriteLine("  <Column ss:StyleID='s63' ss:AutoFitWidth='0' ss:Width='29.25'/> ");
                // Column 17, for the origin text, is the widest column.
                outFile.WriteLine("  <Column ss:StyleID='s65' ss:AutoFitWidth='0' ss:Width='160.5'/> ");
                outFile.WriteLine("  <Column ss:StyleID='s65' ss:AutoFitWidth='0' ss:Width='90'/> ");
                // Span='1' makes this entry cover two columns, 19 and 20, so the columns defined
                // so far reach 20.
                outFile.WriteLine("  <Column ss:StyleID='s65' ss:AutoFitWidth='0' ss:Width='65.25' ss:Span='1'/> ");
                // Index 21 continues directly after column 20. With no width given, it keeps the
                // default width.
                outFile.WriteLine("  <Column ss:Index='21' ss:StyleID='s65' ss:AutoFitWidth='0'/> ");
                // Span='7' covers columns 22 to 29, so the defined columns match
                // ExpandedColumnCount='29' above.
                outFile.WriteLine("  <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Span='7'/> ");

                // First heading row: the commune authority line starts in column 2, and the
                // national heading is merged across columns 11 to 15. MergeAcross='4' adds four
                // columns to the right of the cell's own column.
                outFile.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s67'> ");
                // communeFullName is converted by Chuyen_Lib and upper-cased, then appended to the
                // fixed prefix text.
                outFile.WriteLine(" <Cell ss:Index='2' ss:StyleID='s75'><Data ss:Type='String'>" + "UỶ BAN NHÂN DÂN " + textFormatter.Chuyen_Lib(communeFullName).ToUpper() + "</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:StyleID='s75'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s75'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s75'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s75'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s69'/> ");
                // ss:Index='11' skips columns 8 to 10 and places this merged heading over columns
                // 11 to 15.
                outFile.WriteLine(" <Cell ss:Index='11' ss:MergeAcross='4'><Data ss:Type='String'>CỘNG HOÀ XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell> ");
                outFile.WriteLine(" </Row> ");

                outFile.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s67'> ");
                // Second heading row: the council name is merged over columns 2 to 6, and the
                // motto over columns 11 to 15 with the underlined s146 style.
                outFile.WriteLine(" <Cell ss:Index='2' ss:MergeAcross='4' ss:StyleID='s145'><Data ss:Type='String'>HỘI ĐỒNG TƯ VẤN ĐẤT ĐAI</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:StyleID='s71'/> ");
                outFile.WriteLine(" <Cell ss:Index='11' ss:MergeAcross='4' ss:StyleID='s146'><Data ss:Type='String'>Độc Lập - Tự Do - Hạnh Phúc</Data></Cell> ");
                outFile.WriteLine(" </Row> ");
                outFile.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15' ss:StyleID='s68'>");
                // A separator line of asterisks sits under the left heading, merged across columns
                // 2 to 6.
                outFile.WriteLine(" <Cell ss:Index='2' ss:MergeAcross='4'><Data ss:Type='String'>**********************</Data></Cell> ");
                // An empty merged cell covers columns 8 and 9.
                outFile.WriteLine(" <Cell ss:Index='8' ss:MergeAcross='1'/> ");
                outFile.WriteLine(" </Row> ");
                outFile.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s73'> ");
                // Title row: MergeAcross='17' spans columns 1 to 18, the full width of the
                // bordered table below, whose last bordered column is 18.
                outFile.WriteLine(" <Cell ss:MergeAcross='17' ss:StyleID='s131'><Data ss:Type='String'>PHIẾU XÉT DUYỆT HỒ SƠ XIN CẤP GCNQSD ĐẤT</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" </Row> ");
                // A 6.75-point spacer row separates the title from the owner lines.
                outFile.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='6.75' ss:StyleID='s73'> ");
                outFile.WriteLine(" <Cell ss:Index='2' ss:MergeAcross='10' ss:StyleID='s67'/> ");
                outFile.WriteLine(" <Cell ss:Index='14' ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" </Row> ");
                outFile.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s73'> ");
                // Owner row: the name label fills columns 2 to 8. The next cell has no index, so
                // it starts at column 9.
                outFile.WriteLine(" <Cell ss:Index='2' ss:MergeAcross='6' ss:StyleID='s76'><Data ss:Type='String'>Chủ sử dụng đất:  " + strCSD + "</Data></Cell> ");
                // The birth-year and ID text from Vc is merged over columns 9 to 12. The following
                // cell then jumps to column 17.
                outFile.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s76'><Data ss:Type='String'>" + Vc + "</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:Index='17' ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" </Row> ");
                outFile.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s73'> ");
                // The spouse row mirrors the owner row. With no spouse name, the label stands
                // alone and the second cell is empty.
                outFile.WriteLine(" <Cell ss:Index='2' ss:MergeAcross='6' ss:StyleID='s76'><Data ss:Type='String'>Vợ (chồng):  " + HUH + "</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s76'><Data ss:Type='String'>" + Vo + "</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:Index='17' ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" </Row> ");
                outFile.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s73'> ");
                // The address line is merged over columns 2 to 12 so that long addresses have
                // room.
                outFile.WriteLine(" <Cell ss:Index='2' ss:MergeAcross='10' ss:StyleID='s76'><Data ss:Type='String'>Địa chỉ: " + strAddress + "</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:Index='17' ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s63'/> ");
                outFile.WriteLine(" </Row> ");

                // A thin 2.25-point row of unbordered cells, from column 2 to column 29, separates
                // the owner block from the table.
                outFile.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='2.25' ss:StyleID='s77'>");
                outFile.WriteLine(" <Cell ss:Index='2' ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s81'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s81'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s81'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s78'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s78'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" </Row> ");
                // First header row. Cells without ss:Index follow one another: STT is column 1 and
                // is merged down into the next row; old information covers columns 2 to 8 and new
                // information columns 9 to 12. The six headings after those take columns 13 to 18,
                // each merged down one row. Eleven filler cells then fill columns 19 to 29.
                outFile.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='20.25' ss:StyleID='s77'>");
                outFile.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m65104104'><Data ss:Type='String'>STT" +
                                   "</Data></Cell> ");
                // The seven columns under this heading match the seven old-information cells each
                // data row writes: sheet, parcel, land type, area, issue number, register number
                // and date.
                outFile.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='m65104124'><Data ss:Type='String'>" +
                   "Thông tin cũ" +
                    "</Data></Cell> ");
                // The four columns under this heading match the new sheet, parcel, land type and
                // area cells.
                outFile.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='m65104144'><Data ss:Type='String'>" +
                    "Thông tin mới" +
                    "</Data></Cell> ");
                // The wrap-enabled style lets this long heading break inside its single column.
                outFile.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m65104164'>" +
                    "<Data ss:Type='String'>" +
                     "Địa chỉ     thửa đất" +
                    "</Data></Cell> ");
                // This column receives the area difference computed for each row.
                outFile.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m65104184'><Data ss:Type='String'>" +
                      "Chênh lệch DT" +
                    "</Data></Cell> ");
                // This column holds the reason text, which is written only when there is an area
                // difference.
                outFile.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m65104204'><Data ss:Type='String'>" +
                    "Nguyên nhân tăng giảm" +
                    "</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m65104224'><Data ss:Type='String'>" +
                    "Loại đơn" +
                    "</Data></Cell> ");

                outFile.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m65104244'><Data ss:Type='String'>" +
                      "Nguồn gốc sử dụng đất, thời điểm sử dụng đất" +
                    "</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m65104288'><Data ss:Type='String'>" +
                    "Ý kiến kết luận hội đồng" +
                    "</Data></Cell> ");

                // Unbordered filler cells carry the row on to column 29.
                outFile.WriteLine(" <Cell ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s78'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s78'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" </Row> ");

                // Second header row, holding the sub-headings under the two merged information
                // headings.
                outFile.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='27.75' ss:StyleID='s77'>");
                // Column 1 and columns 13 to 18 are already taken by the MergeDown cells above, so
                // this row starts at index 2. It writes eleven sub-headings for columns 2 to 12,
                // then jumps to column 19. A cell written into a covered column would shift the
                // layout.
                outFile.WriteLine(" <Cell ss:Index='2' ss:StyleID='s92'><Data ss:Type='String'>Tờ BĐ</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>Thửa</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>L.đất</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>D.tích</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>Số p.hành</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>Số vào sổ</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>Ngày cấp</Data></Cell> ");
                // From here the same four labels repeat for the new information in columns 9 to
                // 12.
                outFile.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>Tờ BĐ</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>Thửa</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>L.đất</Data></Cell> ");
                outFile.WriteLine(" <Cell ss:StyleID='s92'><Data ss:Type='String'>D.tích</Data></Cell> ");
                // Index 19 skips the covered columns 13 to 18.
                outFile.WriteLine(" <Cell ss:Index='19' ss:StyleID='s80'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s78'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s78'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" <Cell ss:StyleID='s79'/> ");
                outFile.WriteLine(" </Row> ");

                // The query text is built in the sqlText field, which holds only the SQL string
                // here.
                sqlText = " Select SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, Dia_Danh, GhiChu, ";
                // The second part of the select list adds the old parcel, area, land-use and
                // certificate fields, plus the application type, origin and eligibility flag.
                sqlText = sqlText + " ToCu, ThuaCu, DienTichCu, MDSDCu, SoPhatHanhCu, SoVaoSoGCNCu, NgayCapCu, LoaiDon, NguonGoc, DuDieuKienCapGiay  ";
                // The commune code from GlobalDefining.strMaXa is concatenated into the SQL
                // literal as it is.
                sqlText = sqlText + " from ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                // Every single quote in the owner code is doubled, so a code like O'1 becomes
                // 'O''1' inside the SQL literal.
                sqlText = sqlText + " and Ma_CSD = '" + ownerCodeTextBox.Text.Replace("'", "''") + "'";
                // processData runs the query. The results are then read from its oDataSet, not
                // from a return value.
                processData.ConnectDB(sqlText);
                // When the data set holds no table, no parcel rows are written and the footer
                // total stays 0. Rows appear in whatever order the query yields, since no ORDER BY
                // is given.
                if (processData.oDataSet.Tables.Count > 0)
                {
                    // Only the first table of the data set is read.
                    DataTable tableMotas = processData.oDataSet.Tables[0];
                    foreach (object r in tableMotas.Rows)
                    {
                        // Rows are enumerated as object and cast back to DataRow before column
                        // access.
                        DataRow vRow = (DataRow)r;
                        // Example: the third returned record gets 3 in its sequence cell.
                        Stt = Stt + 1;
                        TongDienTich = 0;
                        TongDienTich_Cu = 0;
                        // Application type code: LoaiDon "0" gives CM, "2" gives BĐ, and "3" gives
                        // CMBĐ. Any other text, including "1" and the empty text of a null column,
                        // keeps the default CĐ.
                        string strLoaiDon ="CĐ";
                        if (vRow["LoaiDon"].ToString() == "0")//cap moi
                        {
                            strLoaiDon = "CM";
                        }  
                        else if (vRow["LoaiDon"].ToString() == "2")//BiENDONG
                        {
                            strLoaiDon = "BĐ";
                        }else if (vRow["LoaiDon"].ToString() == "3")//BiENDONG
	                    {
                            strLoaiDon = "CMBĐ";		 
	                    }
                        // TryParse uses the current culture and sets the value to 0 when parsing
                        // fails. A null area gives empty text from DBNull and so counts as 0.
                        double.TryParse(vRow["Dien_Tich"].ToString(), out TongDienTich);
                        double.TryParse(vRow["DienTichCu"].ToString(), out TongDienTich_Cu);
                        // The area difference is new minus old: 150.5 new and 148 old give 2.5,
                        // and a shrinking parcel gives a negative value.
                        double DienTich = TongDienTich - TongDienTich_Cu;
                        TongDienTich += TongDienTich;
                        // The conclusion text starts as the eligible wording and switches when the
                        // flag reads false.
                        string StrDieuKien  = "Đủ điều kiện";
                        // Convert.ToBoolean on text accepts only "True" or "False", in any letter
                        // case. Anything else, including the empty text of a null column, throws
                        // FormatException. The whole sheet then ends in the catch block with the
                        // file only partly written.
                        if (Convert.ToBoolean(vRow["DuDieuKienCapGiay"].ToString()) == false)
                                StrDieuKien  = "Không đủ điều kiện";

                        ///Add_Table_Mota///
                        
                        outFile.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='33.75' ss:StyleID='s77'>");
                        // Each row has exactly 29 cells in table order: sequence number, seven
                        // old-information cells, four new-information cells, place name,
                        // difference and reason, type, origin, conclusion, and eleven fillers.
                        // Adding or removing a cell shifts every later value under the wrong
                        // heading.
                        outFile.WriteLine("<Cell ss:StyleID='s170'><Data ss:Type='Number'>" + Stt + "</Data></Cell>");     //STT
                        ///Thông tin cũ
                        outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>"+ vRow["ToCu"].ToString() +"</Data></Cell>");     //Tờ BĐ
                        // Old values are written as String cells using their ToString text, so
                        // numbers keep the form they have in the row.
                        outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>"+ vRow["ThuaCu"].ToString() +"</Data></Cell>");     //Thửa			        	
                        // Of the per-row values, only the old land-use code, the place name and
                        // the origin go through Chuyen_Lib. The rest are written as their ToString
                        // text.
                        outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>"+ textFormatter.Chuyen_Lib(vRow["MDSDCu"].ToString()) +"</Data></Cell>");     //L.đất
                        // The old area is written as stored text, not as the parsed
                        // TongDienTich_Cu.
                        outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + vRow["DienTichCu"].ToString() + "</Data></Cell>");      //D.tích			        		
                        //Giay chung nhan
                         outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + vRow["SoPhatHanhCu"].ToString() + "</Data></Cell>");     //Số p.hành         	 
                        // The certificate register number is written as stored text.
                        outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + vRow["SoVaoSoGCNCu"].ToString() + "</Data></Cell>");     //Số vào sổ        	 
                        // If this column holds a DateTime, ToString writes it in the current
                        // culture's date-and-time format.
                        outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + vRow["NgayCapCu"].ToString() + "</Data></Cell>");     //Ngày cấp        	 

                          ///Thông tin mới
                        outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + vRow["SH_BD"].ToString() + "</Data></Cell>");     //Tờ BĐ
                        // The new parcel code goes to column 10, under the second Thửa
                        // sub-heading.
                        outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + vRow["Ma_Thua"].ToString() + "</Data></Cell>");     //Thửa			        	
                        outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + vRow["Ma_MDSD"].ToString() + "</Data></Cell>");     //L.đất
                        // The new area uses s172, right-aligned, unlike the centred old area.
                        outFile.WriteLine("<Cell ss:StyleID='s172'><Data ss:Type='String'>" + vRow["Dien_Tich"].ToString() + "</Data></Cell>");      //D.tích			        		
                        // The place name is left-aligned with wrapping in column 13, under the
                        // parcel-address heading.
                        outFile.WriteLine("<Cell ss:StyleID='s173'><Data ss:Type='String'>" + textFormatter.Chuyen_Lib(vRow["Dia_Danh"].ToString()) + "</Data></Cell>");      //Địa chỉ thửa đất

                        ///Nguyen nhan thay doi///
                        if (TongDienTich_Cu != 0)
                        {
                            // The difference and reason cells are filled only when there is an old
                            // area and the area changed. Example: old 148 and new 150.5 give "2.5"
                            // plus the fixed reason text. An old area of 0, or one that did not
                            // parse, gives two empty cells, and so do equal areas.
                            if (DienTich != 0)
                            {
                                // The double is concatenated using the current culture's
                                // formatting, so 2.5 prints as "2,5" under a culture that uses a
                                // decimal comma.
                                outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + DienTich + "</Data></Cell>");      //Bien dong			        		
                                outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>Do sai số đo đạc</Data></Cell>");      //Bien dong			        		                            	                            	
                            }
                            else
                            {
                                // The empty cells must still be written so that type, origin and
                                // conclusion stay in columns 16 to 18.
                                outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'></Data></Cell>");      //Bien dong			        		
                                outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'></Data></Cell>");      //Bien dong			        		                            	                            	
                            }
                        }
                        else
                        {
                            // This is the same pair of empty cells for rows with no old area.
                            outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'></Data></Cell>");      //Bien dong			        		
                            outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'></Data></Cell>");      //Bien dong			        		                            	                            	
                        }
                        // The application-type cell shows the type computed for this row.
                        outFile.WriteLine("<Cell ss:StyleID='s174'><Data ss:Type='String'>" + strLoaiDon + "</Data></Cell>");      //Loại đơn
                        // The origin text is converted by Chuyen_Lib and left-aligned, with
                        // wrapping, in column 17.
                        outFile.WriteLine("<Cell ss:StyleID='s173'><Data ss:Type='String'>" + textFormatter.Chuyen_Lib(vRow["NguonGoc"].ToString()) + "</Data></Cell>");     //Nguồn gốc
                        // Column 18 gets the conclusion chosen from the eligibility flag.
                        outFile.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>" + StrDieuKien + "</Data></Cell>");     //Ý kiến kết luận
                	
                        // Eleven unbordered filler cells extend the row to column 29, matching the
                        // header rows.
                        outFile.WriteLine("<Cell ss:StyleID='s80'/>");
                        outFile.WriteLine("<Cell ss:StyleID='s78'/>");
                        outFile.WriteLine("<Cell ss:StyleID='s78'/>");
                        outFile.WriteLine("<Cell ss:StyleID='s79'/>");
                        outFile.WriteLine("<Cell ss:StyleID='s79'/>");
                        outFile.WriteLine("<Cell ss:StyleID='s79'/>");
                        outFile.WriteLine("<Cell ss:StyleID='s79'/>");
                        outFile.WriteLine("<Cell ss:StyleID='s79'/>");
                        outFile.WriteLine("<Cell ss:StyleID='s79'/>");
                        outFile.WriteLine("<Cell ss:StyleID='s79'/>");
                        outFile.WriteLine("<Cell ss:StyleID='s79'/>");
                        // Each parcel row is closed here before the loop moves on to the next
                        // record.
                        outFile.WriteLine("</Row>");

                    }
                }
                // First closing row after the data: 21 empty cells from column 1 to column 21
                // finish the table's borders.
                outFile.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='26.25' ss:StyleID='s73'>");
                outFile.WriteLine("<Cell ss:StyleID='s177'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s178'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s179'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s179'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s179'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s179'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s179'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s179'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s179'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s179'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s179'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s179'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s180'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s179'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s179'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s177'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s181'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s182'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s63'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s63'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s63'/> ");
                outFile.WriteLine("</Row> ");

                // Second closing row, also 21 cells with no text, using the styles with side and
                // top borders.
                outFile.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='15' ss:StyleID='s73'>");
                outFile.WriteLine("<Cell ss:StyleID='s183'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s184'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s185'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s185'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s185'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s185'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s185'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s185'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s185'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s185'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s185'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s185'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s186'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s185'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s185'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s187'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s188'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s189'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s63'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s63'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s63'/> ");
                outFile.WriteLine("</Row> ");

                // Total row, with the label in column 2 and the parcel count in column 6.
                outFile.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s73'> ");
                outFile.WriteLine("<Cell ss:Index='2' ss:StyleID='s192'><Data ss:Type='String'>Tổng số thửa sử dụng:            </Data></Cell> ");
                outFile.WriteLine("<Cell ss:StyleID='s192'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s192'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s192'/> ");
                // Stt is written as a Number cell and equals the number of rows the query
                // returned.
                outFile.WriteLine("<Cell ss:StyleID='s121'><Data ss:Type='Number'>" + Stt + "</Data></Cell> ");
                outFile.WriteLine("<Cell ss:StyleID='s121'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s121'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s121'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s121'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s121'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s121'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s121'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s121'/> ");
                // Columns 15 to 18 use the top-bordered s122 to s124, so the line under the table
                // continues to column 18.
                outFile.WriteLine("<Cell ss:StyleID='s122'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s123'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s124'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s124'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s63'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s63'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s63'/> ");
                outFile.WriteLine("</Row> ");

                outFile.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s73'> ");
                // The date leaves the day as dots. The month and year come from DateTime.Now on
                // the local clock, with no zero padding, so month 7 prints as 7.
                outFile.WriteLine("<Cell ss:Index='2' ss:StyleID='s194'><Data ss:Type='String'>Ngày . . . tháng " + DateTime.Now.Month.ToString() + " năm " + DateTime.Now.Year.ToString() + "</Data></Cell> ");
                outFile.WriteLine("<Cell ss:StyleID='s194'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s194'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s194'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s125'/> ");
                // The second and third copies of the date sit over columns 10 to 13 and 14 to 18.
                // Each one stands above a signature title in the next row.
                outFile.WriteLine("<Cell ss:Index='10' ss:MergeAcross='3' ss:StyleID='s125'><Data ss:Type='String'>Ngày . . . tháng " + DateTime.Now.Month.ToString() + " năm " + DateTime.Now.Year.ToString() + "</Data></Cell> ");
                outFile.WriteLine("<Cell ss:MergeAcross='4' ss:StyleID='s125'><Data ss:Type='String'>Ngày . . . tháng " + DateTime.Now.Month.ToString() + " năm " + DateTime.Now.Year.ToString() + "</Data></Cell> ");
                // Index 20 skips column 19 after the last merged cell ends at 18.
                outFile.WriteLine("<Cell ss:Index='20' ss:StyleID='s63'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s63'/> ");
                outFile.WriteLine("</Row> ");

                outFile.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s73'> ");
                // The signature titles line up with the three dates, over columns 2 to 5, 10 to 13
                // and 14 to 18.
                outFile.WriteLine("<Cell ss:Index='2' ss:MergeAcross='3' ss:StyleID='s126'><Data ss:Type='String'>CÁN BỘ ĐO ĐẠC</Data></Cell> ");
                outFile.WriteLine("<Cell ss:StyleID='s126'/> ");
                outFile.WriteLine("<Cell ss:Index='10' ss:MergeAcross='3' ss:StyleID='s126'><Data ss:Type='String'>CÔNG CHỨC ĐỊA CHÍNH</Data></Cell> ");
                outFile.WriteLine("<Cell ss:MergeAcross='4' ss:StyleID='s126'><Data ss:Type='String'>CHỦ TỊCH HỘI ĐỒNG</Data></Cell> ");
                outFile.WriteLine("<Cell ss:Index='20' ss:StyleID='s63'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s63'/> ");
                outFile.WriteLine("</Row> ");
                // A last styled row with no text closes the table content.
                outFile.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s73'> ");
                outFile.WriteLine("<Cell ss:Index='2' ss:StyleID='s76'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s75'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s75'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s75'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s75'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s75'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s75'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s75'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s75'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s75'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s75'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s75'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s75'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s75'/> ");
                outFile.WriteLine("<Cell ss:Index='17' ss:StyleID='s63'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s63'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s63'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s63'/> ");
                outFile.WriteLine("<Cell ss:StyleID='s63'/> ");
                outFile.WriteLine("</Row> ");
                // The table closes here. Everything written since the Table element belongs to it,
                // in row order, because rows without ss:Index follow one another.
                outFile.WriteLine(" </Table>");
                //End add_Sheet_1

                outFile.WriteLine("   <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                // Page setup for printing: landscape orientation, centred horizontally, fixed
                // margins.
                outFile.WriteLine("    <PageSetup>");
                outFile.WriteLine("     <Layout x:Orientation='Landscape' x:CenterHorizontal='1'/>");
                outFile.WriteLine("     <PageMargins x:Bottom='0.15' x:Left='0.25' x:Right='0.25' x:Top='0.5'/>");
                outFile.WriteLine("    </PageSetup>");
                outFile.WriteLine("    <Unsynced/>");
                // Printer block with a fixed paper size index, a 73 percent print scale and 600 by
                // 600 resolution.
                outFile.WriteLine("    <Print>");
                outFile.WriteLine("     <ValidPrinterInfo/>");
                outFile.WriteLine("     <PaperSizeIndex>9</PaperSizeIndex>");
                outFile.WriteLine("     <Scale>73</Scale>");
                outFile.WriteLine("     <HorizontalResolution>600</HorizontalResolution>");
                outFile.WriteLine("     <VerticalResolution>600</VerticalResolution>");
                outFile.WriteLine("    </Print>");
                // Selected marks Sheet1 as the active sheet. The pane block fixes the active cell
                // at open time, whatever the data.
                outFile.WriteLine("    <Selected/>");
                outFile.WriteLine("    <Panes>");
                outFile.WriteLine("     <Pane>");
                outFile.WriteLine("      <Number>3</Number>");
                outFile.WriteLine("      <ActiveRow>27</ActiveRow>");
                outFile.WriteLine("      <ActiveCol>13</ActiveCol>");
                outFile.WriteLine("     </Pane>");
                outFile.WriteLine("    </Panes>");
                // Object and scenario protection are both off, so users can edit the sheet freely.
                outFile.WriteLine("    <ProtectObjects>False</ProtectObjects>");
                outFile.WriteLine("    <ProtectScenarios>False</ProtectScenarios>");
                outFile.WriteLine("   </WorksheetOptions>");
                // Sheet1 closes here; it is the only sheet that carries content.
                outFile.WriteLine("  </Worksheet>");

                ///Excute_StreamWriter///

                outFile.WriteLine("  <Worksheet ss:Name='Sheet2'>");
                // Sheet2 is an empty sheet of one cell.
                outFile.WriteLine("   <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'");
                outFile.WriteLine("    x:FullRows='1'>");
                outFile.WriteLine("   </Table>");
                outFile.WriteLine("   <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                outFile.WriteLine("    <ProtectObjects>False</ProtectObjects>");
                outFile.WriteLine("    <ProtectScenarios>False</ProtectScenarios>");
                outFile.WriteLine("   </WorksheetOptions>");
                outFile.WriteLine("  </Worksheet>");

                // Sheet3 is likewise an empty sheet of one cell.
                outFile.WriteLine("  <Worksheet ss:Name='Sheet3'>");
                outFile.WriteLine("   <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'");
                outFile.WriteLine("    x:FullRows='1'>");
                outFile.WriteLine("   </Table>");
                outFile.WriteLine("   <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                outFile.WriteLine("    <ProtectObjects>False</ProtectObjects>");
                outFile.WriteLine("    <ProtectScenarios>False</ProtectScenarios>");
                outFile.WriteLine("   </WorksheetOptions>");
                outFile.WriteLine("  </Worksheet>");

                // The root element closes here. The document is complete only once this line and
                // the Close below have run.
                outFile.WriteLine(" </Workbook>");
                ///End_StreamWriter///

                outFile.Close();
                // After Close has flushed the content, the file normally exists, so the launch
                // step below runs.
                if (File.Exists(fileName))
                {
                    // Process.Start with a file path opens the file in the program registered for
                    // its extension when shell execution is in effect. A failure to start also
                    // ends in the catch below.
                    System.Diagnostics.Process runExcel = System.Diagnostics.Process.Start(fileName);
                }
	        }

		    catch
		    {
                // One handler catches every failure in the try. Its message asks the user to close
                // open Excel files; that fits a locked output file, but the same message appears
                // for every other error.
                MessageBox.Show("Vui lòng dong het cac file Excel lai!", GlobalDefining.messCaption);
		    } 
		}

    }
}
