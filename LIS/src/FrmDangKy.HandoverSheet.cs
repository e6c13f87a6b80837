/*
 * Builds a handover sheet of land area and land use for the owner shown on the form, saves it as
 * Excel XML (SpreadsheetML) text under the application folder, and then opens it.
 * ExportHandoverSheet reads the owner name, spouse name and location from form controls and
 * creates the target folders. It then writes, in document order, a fixed style block, heading and
 * owner rows whose wording depends on provinceCode, and one row per ThuaDat parcel found for
 * txtOwnerCode. Totals, a date line and signature blocks follow. Failures while writing, querying
 * or opening end in a message box, while folder creation runs outside that guard.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public partial class FrmDangKy : Form
    {
	  /// <summary>
	  /// Works in one pass: each line goes straight to the StreamWriter, so rows appear in the
	  /// sheet in exactly the order of these calls, and adding or removing a row shifts everything
	  /// below it. The method takes no arguments and returns nothing. It reads form controls, the
	  /// form members provinceCode, provinceName and administrativeUnit, and
	  /// GlobalDefining.strMaXa. It also leaves sqlQuery and dataProcessor holding the parcel
	  /// query. Its visible results are the folder and file on disk, the process started to open
	  /// the file, and a message box on failure.
	  /// </summary>
	  private void ExportHandoverSheet()
        {
            // The owner name is the trimmed family name and the trimmed given name joined by one
            // space, so family "X" and given "Y Z" give "X Y Z". If only one box is filled, the
            // result starts or ends with that single joining space.
            string Ho_Ten_CSD = familyNameBox.Text.Trim() + " " + givenNameBox.Text.Trim();
            string strVoChong = txtSpouseName.Text.Trim();
            // The spouse name is converted once here with the same textFormatter routine used for
            // the owner name. The converted text is written only in the spouse cell of the layout
            // used when provinceCode is not "0", so the "0" layout prints the spouse label without
            // a name.
            strVoChong = textFormatter.cvtConstValueToVNese(strVoChong);
            
            // TenFileGiaoSo is taken before Ho_Ten_CSD is converted further down. Strings are
            // immutable, so the file name is built from the raw form text while the sheet cells
            // get the converted text.
            string TenFileGiaoSo = Ho_Ten_CSD;
            string strLoaiChuSuDung = "CHỦ HỘ";
            // intTongSo sums the parsed Dien_Tich of every returned parcel and is printed in the
            // Tổng row. intDienTich is only the out target of each parse. Both are doubles, so
            // fractional areas are not rounded to whole numbers.
            double intTongSo = 0, intDienTich;
            // iSoDong becomes the number of rows the parcel query returns and is printed as the
            // count in the Tổng row. It stays 0 when the query produces no table.
            int iSoDong = 0;

            string strSoNha = cboLocation.Text.Trim();
            if (provinceCode == "40")
                strSoNha  = " . . . . . . . . . . . . . . . . . . .";

            strSoNha = " . . . . . . . . . . . . . . . . . . .";

            // strDiaChi names the per-location subfolder. It starts from the untrimmed cboLocation
            // text, and an empty selection falls back to "CN" so that the folder segment is not
            // blank.
            string strDiaChi = cboLocation.Text;
            if (strDiaChi == "")
                strDiaChi = "CN";
            
            
            // From here on Ho_Ten_CSD holds the converted name. It is written in the owner row of
            // the chosen layout and again in the name row under the owner's signature near the end
            // of the sheet.
            Ho_Ten_CSD = textFormatter.cvtConstValueToVNese(Ho_Ten_CSD);
            // Spaces are removed only after locDau has run, so any spaces in locDau's result are
            // stripped as well. A location such as "A B" yields the folder segment "AB" if locDau
            // returns those characters unchanged.
            strDiaChi = locDau(strDiaChi).Replace(" ", "");
            // The file name gets the same treatment, so the workbook is named after the owner with
            // no spaces, plus ".xls". Two owners whose names reduce to the same string in the same
            // location folder share one path, and the later export replaces the earlier file.
            TenFileGiaoSo = locDau(TenFileGiaoSo).Replace(" ", "");
		
		// The export root is Application.StartupPath\strMaXa\GiaoNhanDienTich. It is created on
		// first use, before the per-location folder inside it.
		if(!Directory.Exists(Application.StartupPath + @"\" + GlobalDefining.strMaXa + @"\GiaoNhanDienTich"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\" + GlobalDefining.strMaXa + @"\GiaoNhanDienTich");
            }

            // Next the per-location folder strDiaChi is created when missing. With strMaXa "01"
            // and strDiaChi "CN" the folder is StartupPath\01\GiaoNhanDienTich\CN. These steps run
            // before the try below, so an error while creating folders is not caught by this
            // method.
            if(!Directory.Exists(Application.StartupPath + @"\" + GlobalDefining.strMaXa + @"\GiaoNhanDienTich\" + strDiaChi))
            {
                DirectoryInfo fold = Directory.CreateDirectory(Application.StartupPath + @"\" + GlobalDefining.strMaXa + @"\GiaoNhanDienTich\" + strDiaChi);
            }
            
            if (strSoNha == "X©m canh" || strSoNha == "X©m Canh" || strSoNha == "x©m canh" )
            {
                strSoNha = txtAddress.Text;
            }
            else
            {
                // The address becomes strSoNha, then ", ", then provinceName. With the dotted
                // value assigned above, the printed address is that row of dots, a comma and the
                // province name.
                strSoNha = strSoNha + ", " + provinceName;
            }
            
  
            // The conversion runs after provinceName has been appended, so the province text goes
            // through cvtConstValueToVNese together with the rest of the address line.
            strSoNha = textFormatter.cvtConstValueToVNese(strSoNha);

            if (!chkIsHouseholdHead.Checked)
                strLoaiChuSuDung = "CHỦ";
            
    
            
            // Full path of the workbook, for example
            // StartupPath\01\GiaoNhanDienTich\CN\<owner>.xls. The extension is .xls, but the
            // content written below is SpreadsheetML XML text rather than a binary workbook.
            string FileName = Application.StartupPath + @"\" + GlobalDefining.strMaXa + @"\GiaoNhanDienTich\" + strDiaChi + @"\" + TenFileGiaoSo + @".xls";
            // Everything from opening the writer to launching the file sits inside this try. A
            // failure at any of these steps, such as the target file still being held open by
            // Excel, falls through to the catch at the end.
            try
            {


                // new StreamWriter(path) creates the file or truncates an existing one and writes
                // UTF-8. The XML declaration below names no encoding, and UTF-8 is the XML
                // default, so the two agree for the Vietnamese text written into the cells.
                StreamWriter str1 = new StreamWriter(FileName);

                // The XML declaration has to be the very first text in the file, so nothing may be
                // written to the stream before this line.
                str1.WriteLine("<?xml version='1.0'?> ");
                // The mso-application processing instruction marks the XML as an Excel
                // spreadsheet, so the file is handled as a workbook rather than as plain XML.
                str1.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                // The default namespace and the ss prefix both map to the spreadsheet schema.
                // Unprefixed elements such as Row and Cell and prefixed attributes such as
                // ss:StyleID therefore belong to the same vocabulary. Attributes need the prefix
                // because unprefixed attributes are in no namespace. The o and x prefixes cover
                // the Office and Excel extensions used in the properties and options blocks.
                str1.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
                str1.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
                str1.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
                str1.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
                str1.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");
                // DocumentProperties is fixed metadata copied into every export unchanged. None of
                // it depends on the owner, the location or the parcel data.
                str1.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
                str1.WriteLine("  <Author>TranThiHoa</Author> ");
                str1.WriteLine("  <LastAuthor>PhamQuocDung</LastAuthor> ");
                str1.WriteLine("  <LastPrinted>2013-07-24T07:33:46Z</LastPrinted> ");
                str1.WriteLine("  <Created>2006-06-29T01:44:13Z</Created> ");
                str1.WriteLine("  <LastSaved>2013-07-24T07:33:44Z</LastSaved> ");
                str1.WriteLine("  <Company>DalviLin</Company> ");
                str1.WriteLine("  <Version>14.00</Version> ");
                str1.WriteLine(" </DocumentProperties> ");
                str1.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'> ");
                str1.WriteLine("  <AllowPNG/> ");
                str1.WriteLine(" </OfficeDocumentSettings> ");
                // The ExcelWorkbook values set the size and position of the workbook window when
                // it opens and switch off structure and window protection. They do not change the
                // printed sheet.
                str1.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
                str1.WriteLine("  <WindowHeight>6540</WindowHeight> ");
                str1.WriteLine("  <WindowWidth>11340</WindowWidth> ");
                str1.WriteLine("   <WindowTopX>360</WindowTopX> ");
                str1.WriteLine("  <WindowTopY>15</WindowTopY> ");
                str1.WriteLine("  <ProtectStructure>False</ProtectStructure> ");
                str1.WriteLine("  <ProtectWindows>False</ProtectWindows> ");
                str1.WriteLine("  </ExcelWorkbook> ");
                // Every ss:StyleID used by a Table, Column, Row or Cell below must be one of the
                // IDs defined in this Styles block. Renaming or deleting a style here means
                // updating each written string that names it.
                str1.WriteLine("  <Styles> ");
                // Default applies to any cell without a style of its own: Arial, bottom-aligned,
                // with no borders or fill.
                str1.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'> ");
                str1.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Borders/> ");
                str1.WriteLine("  <Font ss:FontName='Arial'/> ");
                str1.WriteLine("  <Interior/> ");
                str1.WriteLine("  <NumberFormat/> ");
                str1.WriteLine("  <Protection/> ");
                str1.WriteLine("  </Style> ");
                // The seven m53385xxx styles have identical settings: centred both ways, wrapped
                // text, a thin border on all four sides, Times New Roman 12. Each is used by
                // exactly one of the seven column-heading cells, so a heading can be restyled
                // alone without touching the others.
                str1.WriteLine("  <Style ss:ID='m53385000'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                str1.WriteLine("  <Borders> ");
                str1.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  </Borders> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='m53385020'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                str1.WriteLine("  <Borders> ");
                str1.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  </Borders> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='m53385040'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                str1.WriteLine("  <Borders> ");
                str1.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  </Borders> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='m53385060'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                str1.WriteLine("  <Borders> ");
                str1.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  </Borders> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='m53385080'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                str1.WriteLine("  <Borders> ");
                str1.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  </Borders> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='m53385120'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                str1.WriteLine("  <Borders> ");
                str1.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  </Borders> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='m53385140'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                str1.WriteLine("  <Borders> ");
                str1.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  </Borders> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                // s21 to s33 differ only in font face, size, bold and italic, and all are centred.
                // s21 is the table's default style and s22 the column style of columns 1 to 8.
                str1.WriteLine("  <Style ss:ID='s21'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s22'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s23'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Arial' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s24'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s25'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Arial' ss:Size='14'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s26'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s27'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Arial' ss:Size='8'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s28'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Bold='1'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s29'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s30'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8' ss:Bold='1'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s31'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12' ss:Italic='1'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s32'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Italic='1'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s33'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8' ss:Italic='1'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s34'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New RomanH' x:Family='Swiss' ss:Bold='1'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s35'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s36'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                str1.WriteLine("  </Style> ");
                // s37 to s40 use left or general alignment for the owner detail rows. Their labels
                // start at the left of their cell and can run into the empty cells to the right
                // instead of being centred.
                str1.WriteLine("  <Style ss:ID='s37'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s38'> ");
                str1.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s39'> ");
                str1.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s40'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                // s41 draws only a right border. It is used in column 1 of the parcel, padding,
                // blank and Tổng rows, so its right edge forms the left edge of the table.
                str1.WriteLine("  <Style ss:ID='s41'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Borders> ");
                str1.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  </Borders> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                // s42 adds a bottom border to the right border, so each table cell closes its own
                // box on the right and bottom. The top and left lines come from the cell above and
                // the cell to its left.
                str1.WriteLine("  <Style ss:ID='s42'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Borders> ");
                str1.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                str1.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  </Borders> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s43'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Borders> ");
                str1.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  </Borders> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s44'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s45'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/> ");
                str1.WriteLine("  </Style> ");
                // s48 to s52 carry an empty Interior, which leaves the fill unset. s49 is the bold
                // style of the name row under the signatures, and s50 the 9-point italic used for
                // the date line and the signing hints.
                str1.WriteLine("  <Style ss:ID='s48'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                str1.WriteLine("  <Interior/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s49'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                str1.WriteLine("  <Interior/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s50'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9' ss:Italic='1'/> ");
                str1.WriteLine("  <Interior/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s51'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/> ");
                str1.WriteLine("  <Interior/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s52'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                str1.WriteLine("  <Interior/> ");
                str1.WriteLine("  </Style> ");
                // s55, s56 and s59 box a cell on all four sides in bold. The Tổng row uses s55 for
                // its label and blank cells, s59 for the parcel count and s56, right-aligned, for
                // the area total.
                str1.WriteLine("  <Style ss:ID='s55'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Borders> ");
                str1.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  </Borders> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s56'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Borders> ");
                str1.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  </Borders> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s57'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Borders> ");
                str1.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                str1.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  </Borders> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                // s57 and s58 have the same settings: right-aligned, with bottom and right
                // borders. s58 holds each parcel's area, so the numbers line up on the right under
                // the area heading.
                str1.WriteLine("  <Style ss:ID='s58'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Borders> ");
                str1.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous'/> ");
                str1.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  </Borders> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s59'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Borders> ");
                str1.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                str1.WriteLine("  </Borders> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
                str1.WriteLine("  </Style> ");
                // s60 is 10-point bold and is used for the four signer titles.
                str1.WriteLine("  <Style ss:ID='s60'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='10' ss:Bold='1'/> ");
                str1.WriteLine("  <Interior/> ");
                str1.WriteLine("  </Style> ");
                // s136 to s138 are plain centred styles at 14, 8 and the default size. s137 fills
                // columns 10 to 22 of the spacer, date and signer rows.
                str1.WriteLine("  <Style ss:ID='s136'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s137'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s138'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
                str1.WriteLine("  </Style> ");
                // s145 to s150 are the 13-point bold heading styles. s145 is centred, s147 is
                // underlined, s148 is right-aligned for the "Phụ lục 3a" caption, and s150 is
                // right-aligned italic for the "Số chủ" line. s146 appears only as a row style.
                str1.WriteLine("  <Style ss:ID='s145'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s146'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s147'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'" +
                    "    ss:Underline='Single'/> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s148'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1' /> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  <Style ss:ID='s150'> ");
                str1.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
                str1.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1' ss:Italic = '1' /> ");
                str1.WriteLine("  </Style> ");
                str1.WriteLine("  </Styles> ");
                // Sheet1 holds the whole handover sheet. Sheet2 and Sheet3 further down are
                // written empty.
                str1.WriteLine("  <Worksheet ss:Name='Sheet1'> ");
             	// ExpandedColumnCount and ExpandedRowCount declare the table as 22 columns by 99
             	// rows, so rows that fill the full width write 22 cells each, and the Row elements
             	// written must fit within 99. For provinceCode values other than "0" and "40"
             	// there are 29 rows besides the parcel rows, so 5 parcels give 34 rows.
             	str1.WriteLine(" <Table ss:ExpandedColumnCount='22' ss:ExpandedRowCount='99' x:FullColumns='1'");
			    // Rows without their own height are 17.4375 points tall, and cells without a style
			    // take s21.
			    str1.WriteLine("  x:FullRows='1' ss:StyleID='s21' ss:DefaultRowHeight='17.4375'> ");
				// Widths are in points and stay fixed because AutoFitWidth is 0. Column 1 is a
				// narrow margin, columns 2 to 8 carry the table, and column 8, at 139.75, is the
				// widest.
				str1.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='21'/>");
				str1.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='27'/>");
				str1.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='38.25'/>");
				str1.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='52.25'/>");
				str1.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='108.75'/>");
				str1.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='69'/>");
				str1.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='66.5'/>");
				str1.WriteLine("  <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='139.75'/>");
				str1.WriteLine("  <Column ss:StyleID='s25' ss:AutoFitWidth='0' ss:Width='22.5'/>");
				str1.WriteLine("  <Column ss:StyleID='s26' ss:AutoFitWidth='0' ss:Width='59.25'/>");
				str1.WriteLine("  <Column ss:StyleID='s26' ss:AutoFitWidth='0' ss:Width='60'/>");
				// Span='1' repeats this definition for one more column, so it covers columns 12
				// and 13.
				str1.WriteLine("  <Column ss:StyleID='s26' ss:AutoFitWidth='0' ss:Width='65.25' ss:Span='1'/>");
				// ss:Index='14' places this entry on column 14 explicitly, after the span above,
				// and gives it no width.
				str1.WriteLine("  <Column ss:Index='14' ss:StyleID='s26' ss:AutoFitWidth='0'/>");
				// Span='7' repeats this definition seven more times, so it covers columns 15 to
				// 22, giving 22 column definitions in all.
				str1.WriteLine("  <Column ss:StyleID='s27' ss:AutoFitWidth='0' ss:Span='7'/>");
                // The heading block depends on provinceCode: "40" gets a single right-aligned
                // caption row, and every other value gets the two-line national heading.
                if (provinceCode  != "40")
                {
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                // MergeAcross='7' joins columns 1 to 8, so the national heading is centred over
                // the table's width.
                str1.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s145'> <Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>   ");
                str1.WriteLine(" </Row> ");
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                // The second heading line uses s147, the underlined variant, within the same eight
                // merged columns.
                str1.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s147'> <Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>   ");
                str1.WriteLine(" </Row> ");
                }
                else
                {
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                // The caption uses s148, right-aligned, so it sits at the right edge of the eight
                // merged columns instead of in the centre.
                str1.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s148'> <Data ss:Type='String'>Phụ lục 3a</Data></Cell>   ");
                str1.WriteLine(" </Row> ");
                }
                // A 21-point spacer row with 22 empty styled cells, placed between the heading and
                // the title in every layout.
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='21' ss:StyleID='s138'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s136'/>");
                str1.WriteLine(" <Cell ss:StyleID='s137'/>");
                str1.WriteLine(" <Cell ss:StyleID='s137'/>");
                str1.WriteLine(" <Cell ss:StyleID='s137'/>");
                str1.WriteLine(" <Cell ss:StyleID='s137'/>");
                str1.WriteLine(" <Cell ss:StyleID='s137'/>");
                str1.WriteLine(" <Cell ss:StyleID='s137'/>");
                str1.WriteLine(" <Cell ss:StyleID='s137'/>");
                str1.WriteLine(" <Cell ss:StyleID='s137'/>");
                str1.WriteLine(" <Cell ss:StyleID='s137'/>");
                str1.WriteLine(" <Cell ss:StyleID='s137'/>");
                str1.WriteLine(" <Cell ss:StyleID='s137'/>");
                str1.WriteLine(" <Cell ss:StyleID='s137'/>");
                str1.WriteLine(" <Cell ss:StyleID='s137'/>");
                str1.WriteLine(" </Row> ");
           
                str1.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                // The title starts in column 2, and MergeAcross='6' spans columns 2 to 8, the same
                // columns as the parcel table.
                str1.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s36'> <Data ss:Type='String'>" + "PHIẾU GIAO NHẬN DIỆN TÍCH, LOẠI ĐẤT," + "</Data></Cell>   ");
                str1.WriteLine(" </Row> ");
                // Only provinceCode "0" uses this owner block. Every other value, including "40",
                // takes the else branch below.
                if (provinceCode  == "0")
                {
                // The "0" layout follows its subtitle with a blank row and then labelled rows for
                // the owner, the owner's Số CMND, the spouse, the spouse's Số CMND and the
                // address. Each row pads out to 22 cells.
                str1.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s36'> <Data ss:Type='String'>" + "CHỦ SỬ DỤNG ĐẤT THEO HIỆN TRẠNG SỬ DỤNG" + "</Data></Cell>   ");
                str1.WriteLine(" </Row> ");
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s37'/>");
                // The label and Ho_Ten_CSD share one cell here. The label ends with a space and
                // another " " is added, so two spaces come before the name.
                str1.WriteLine(" <Cell ss:StyleID='s38'> <Data ss:Type='String'>" + "Chủ sử dụng đất: " + " " + Ho_Ten_CSD + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                // Each identity row has dotted blanks for the number in column 2, the issue date
                // in column 6 (s40, left-aligned) and the issue place in column 8.
                str1.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>" + "Số CMND/(H/K):...........................</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s40'> <Data ss:Type='String'>" + "Ngày cấp: ......./......../............" + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>" + "Nơi cấp:…………………" + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s38'> <Data ss:Type='String'>Vợ (chồng):  </Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>" + "Số CMND/(H/K):...........................</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s40'> <Data ss:Type='String'>" + "Ngày cấp: ......./......../............" + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>" + "Nơi cấp:…………………" + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                // The address row prints strSoNha as prepared above, province name included, in
                // bold left-aligned s37.
                str1.WriteLine(" <Cell ss:StyleID='s37'> <Data ss:Type='String'>" + "Địa chỉ: " + strSoNha + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");
                
                }
                else
                {
                // Every provinceCode other than "0" gets this block. For "40" it adds the "Số chủ"
                // line and labels the owner as "Họ tên chủ hộ".
                str1.WriteLine(" <Row ss:AutoFitHeight='0'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s36'> <Data ss:Type='String'>" + "CHỦ SỬ DỤNG ĐẤT THEO HIỆN TRẠNG ĐO ĐẠC ĐỊA CHÍNH" + "</Data></Cell>   ");
                str1.WriteLine(" </Row> ");
                // The "Số chủ" line is printed only when provinceCode is "40".
                if (provinceCode == "40")
                {
                // The "Số chủ" line uses s150 across columns 1 to 8 with MergeAcross='7', so it
                // sits right-aligned under the subtitle.
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s146'> ");
                str1.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s150'> <Data ss:Type='String'>Số chủ: . . . . . . .</Data></Cell>   ");
                str1.WriteLine(" </Row> ");
                }
                // A blank 22-cell spacer row between the subtitle and the owner details.
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");
                // Unlike the "0" layout, the label is in column 2 and the name in column 5 (bold
                // s38), with the "Sinh năm" dots in column 6.
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s37'/>");
                // Only the label text depends on provinceCode. The cell's position and style are
                // the same in both branches, so the columns that follow do not shift.
                if (provinceCode != "40")
                {
                str1.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>" + "Họ tên chủ sử dụng: " + "</Data></Cell>   ");
                }
                else
                {
                str1.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>" + "Họ tên chủ hộ: " + "</Data></Cell>   ");
                }
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s38'> <Data ss:Type='String'>" + Ho_Ten_CSD + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>" + "Sinh năm: ..............</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>" + "Số CMND:...........................</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s40'> <Data ss:Type='String'>" + "Ngày cấp: ......./......../............" + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>" + "Nơi cấp:…………………" + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");
                // The spouse row mirrors the owner row: label in column 2, name in column 5 and
                // birth-year dots in column 6.
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>" + "Họ tên vợ (chồng):  " + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                // This cell shows strVoChong, the text from txtSpouseName after conversion.
                str1.WriteLine(" <Cell ss:StyleID='s38'> <Data ss:Type='String'>" + strVoChong + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>" + "Sinh năm: .............</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                // The spouse's Số CMND row repeats the owner's: dots for the number, issue date in
                // column 6 and place in column 8.
                str1.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>" + "Số CMND:...........................</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s40'> <Data ss:Type='String'>" + "Ngày cấp: ......./......../............" + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>" + "Nơi cấp:…………………" + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");
                // Only this layout has a "Số hộ khẩu" row, with the same issue-date and
                // issue-place blanks as the identity rows.
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>" + "Số hộ khẩu:...........................</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s40'> <Data ss:Type='String'>" + "Ngày cấp: ......./......../............" + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'> <Data ss:Type='String'>" + "Nơi cấp:…………………" + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                // This address cell uses s40, left-aligned and not bold, where the "0" layout uses
                // bold s37.
                str1.WriteLine(" <Cell ss:StyleID='s40'> <Data ss:Type='String'>" + "Địa chỉ: " + strSoNha + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");
                }
                // These two spacer rows are written for every provinceCode and separate the owner
                // details from the table heading.
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s39'/>");
                str1.WriteLine(" <Cell ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");                
                // The column heading spans two sheet rows, because each heading cell carries
                // MergeDown='1' and covers this row and the next.
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                // The headings run across columns 2 to 8: STT, Số tờ BĐĐC, Số thửa chính thức, the
                // location heading, Diện tích (m2), Mục đích sử dụng and a last heading that
                // depends on provinceCode. The data cells in each parcel row follow the same
                // column order.
                str1.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385140'> <Data ss:Type='String'>STT</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385000'> <Data ss:Type='String'>" + "Số tờ BĐĐC" + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385020'> <Data ss:Type='String'>" + "Số thửa chính thức" + "</Data></Cell>   ");
                // For provinceCode "40" the location column is labelled "Xứ đồng" and the last
                // column "Ký nhận"; otherwise they read "Địa chỉ thửa đất" and "Ghi chú".
                if (provinceCode  != "40")
                {
                str1.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385080'> <Data ss:Type='String'>" + "Địa chỉ thửa đất" + "</Data></Cell>   ");
                }
                else
                {
                str1.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385080'> <Data ss:Type='String'>" + "Xứ đồng" + "</Data></Cell>   ");
                }
                // The area heading sits in column 6 whichever location heading was chosen, because
                // both branches above write exactly one cell.
                str1.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385040'> <Data ss:Type='String'>" + "Diện tích (m2)" + "</Data></Cell>   ");
                str1.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385060'> <Data ss:Type='String'>" + "Mục đích sử dụng" + "</Data></Cell>   ");
                if (provinceCode  != "40")
                {
                str1.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385120'> <Data ss:Type='String'>" + "Ghi chú" + "</Data></Cell>   ");
                }
                else
                {
                str1.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m53385120'> <Data ss:Type='String'>" + "Ký nhận" + "</Data></Cell>   ");
                }
                str1.WriteLine(" <Cell ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");
                // The second heading row writes only the cells outside the merged block. After
                // column 1, ss:Index='9' skips to column 9, because columns 2 to 8 are covered by
                // the MergeDown cells above and writing cells there would overlap the merge.
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:StyleID='s23'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                str1.WriteLine(" <Cell ss:Index='9' ss:StyleID='s25'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s26'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" <Cell ss:StyleID='s27'/>");
                str1.WriteLine(" </Row> ");
                // stt numbers the parcel rows from 1. After the loop it holds how many rows were
                // written, and the "40" padding below uses it to decide how many blank rows to
                // add.
                int stt = 0;
                // The query selects every ThuaDat row with GlobalDefining.strMaXa and the owner
                // code typed in txtOwnerCode. There is no ORDER BY, so rows are printed in the
                // order the database returns them. sqlQuery is assigned here, not declared, so
                // this overwrites the member's previous value.
                sqlQuery = " Select SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, Dia_Danh, GhiChu  from ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                // Single quotes in the owner code are doubled so that the value stays inside one
                // SQL string literal. For example, O'1 becomes O''1.
                sqlQuery += " and Ma_CSD = '" + txtOwnerCode.Text.Replace("'", "''") + "'";
                // ConnectDB runs the query, and the rows are then read from
                // dataProcessor.oDataSet. The table must therefore be read after this call, not
                // before.
                dataProcessor.ConnectDB(sqlQuery);
                // If the call produces no table, no parcel rows are written and both iSoDong and
                // stt stay 0, so the Tổng row shows 0 parcels and an area of 0.
                if (dataProcessor.oDataSet.Tables.Count > 0)
                {
                    DataTable dt = dataProcessor.oDataSet.Tables[0];
                    // iSoDong is set to the table's row count before the loop. Every row is
                    // written, so it equals stt once the loop ends.
                    iSoDong = dt.Rows.Count;
                    foreach (DataRow nRow in dt.Rows)
                    {
                    stt++;
                    // double.TryParse uses the current culture. When Dien_Tich cannot be parsed,
                    // it sets intDienTich to 0, so that parcel adds nothing to the total but still
                    // gets a row showing its raw value.
                    bool Good_Diencp = double.TryParse(nRow["Dien_Tich"].ToString(), out intDienTich);
                    // Running total: three parcels of 300, 450 and 1000 leave intTongSo at 1750
                    // after the loop.
                    intTongSo += intDienTich;
                    // Each parcel row has 22 cells: column 1 with only a right border, columns 2
                    // to 8 holding data, then s24 in column 9 and thirteen s26 fillers to column
                    // 22.
                    str1.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                    str1.WriteLine("<Cell ss:StyleID='s41'/> ");
                    // STT, SH_BD and Ma_Thua are written as Number cells. The field values are
                    // inserted with ToString as they are, so the spreadsheet format expects them
                    // to be numeric text.
                    str1.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='Number'>" + stt + "</Data></Cell> ");
                    str1.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='Number'>" + nRow["SH_BD"].ToString() + "</Data></Cell> ");
                    str1.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='Number'>" + nRow["Ma_Thua"].ToString() + "</Data></Cell> ");
                    // The place name in column 5 goes through cvtConstValueToVNese, like the owner
                    // and spouse names, and is written as a String cell.
                    str1.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='String'>" + textFormatter.cvtConstValueToVNese(nRow["Dia_Danh"].ToString()) + "</Data></Cell> ");                    
                    // When Dien_Tich is numeric, the invariant culture writes a fraction with a
                    // dot, for example 120.5, as a Number cell expects, whatever the machine's
                    // regional settings.
                    str1.WriteLine("<Cell ss:StyleID='s58'><Data ss:Type='Number'>" + Convert.ToString(nRow["Dien_Tich"], CultureInfo.InvariantCulture) + "</Data></Cell> ");
                    // The use code is cleaned before printing: each '*' becomes a space, the ends
                    // are trimmed, and the remaining spaces become '+'. So "A*B" becomes "A+B",
                    // "A*" becomes "A", and "A**B" becomes "A++B".
                    str1.WriteLine("<Cell ss:StyleID='s42'><Data ss:Type='String'>" + nRow["Ma_MDSD"].ToString().Replace('*',' ').Trim().Replace(' ','+') + "</Data></Cell> ");
                    // Column 8, under the last heading, is left empty in each parcel row.
                    str1.WriteLine("<Cell ss:StyleID='s42'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s24'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("</Row>");
               
                    }
                }
                
                // For provinceCode "40" the table is padded with blank bordered rows to 15 parcel
                // rows. With 4 parcels that adds 11 rows, and with 15 or more it adds none.
                if (provinceCode == "40")
                {
                    for (int i = 0; i < 15 - stt; ++i)
                    {
                    // Each padding row repeats the empty borders of a parcel row (s41, then s42 in
                    // columns 2 to 8), so the grid continues down to the fifteenth row.
                    str1.WriteLine("<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                    str1.WriteLine("<Cell ss:StyleID='s41'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s42'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s42'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s42'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s42'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s42'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s42'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s42'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s24'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("<Cell ss:StyleID='s26'/> ");
                    str1.WriteLine("</Row>");
                    }
                }
				// Two blank bordered rows follow the parcels in every layout, so the table ends
				// with two empty lines before the total.
				str1.WriteLine( "<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
				str1.WriteLine( "<Cell ss:StyleID='s41'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s42'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s42'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s42'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s42'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s42'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s42'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s42'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s24'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "</Row>");
				str1.WriteLine( "<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
				str1.WriteLine( "<Cell ss:StyleID='s41'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s42'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s42'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s42'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s42'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s42'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s42'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s42'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s24'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "</Row>");
				// In the Tổng row, MergeAcross='1' joins columns 2 and 3 for the label. The parcel
				// count sits in column 4 under the parcel-number heading, and the area total in
				// column 6 under the area heading.
				str1.WriteLine( "<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
				str1.WriteLine( "<Cell ss:StyleID='s41'/> ");
				str1.WriteLine( "<Cell ss:MergeAcross='1' ss:StyleID='s55'><Data ss:Type='String'>Tổng</Data></Cell> ");
				// iSoDong is a count of parcels, not a sum of their numbers, so three parcels show
				// 3 whatever their Ma_Thua values are.
				str1.WriteLine( "<Cell ss:StyleID='s59'><Data ss:Type='Number'>" + iSoDong + "</Data></Cell> ");
				str1.WriteLine( "<Cell ss:StyleID='s55'/> ");
				// intTongSo is a double written with the invariant culture, so it keeps every
				// fractional digit the sum produced; for example 120.5 + 80.25 gives 200.75.
				str1.WriteLine( "<Cell ss:StyleID='s56'><Data ss:Type='Number'>" + intTongSo.ToString(CultureInfo.InvariantCulture) + "</Data></Cell> ");
				str1.WriteLine( "<Cell ss:StyleID='s55'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s55'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s24'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "</Row>");
				// A borderless 22-cell spacer row between the table and the date line.
				str1.WriteLine( "<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
				str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s24'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
				str1.WriteLine( "</Row>");
                // The date row uses the same column groups as the signer rows below: columns 2 to
                // 4 merged, column 5, columns 6 and 7 merged, and column 8. Each date therefore
                // sits above one signer.
                str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='21' ss:StyleID='s138'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
                // The day is left as dots. Month and year come from DateTime.Now at export time,
                // and the month has no leading zero, so March prints as 3. DateTime.Now is read
                // separately for each of the four cells.
                str1.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s50'><Data ss:Type='String'>Ngày . . . tháng " + System.DateTime.Now.Month.ToString() + " năm " + System.DateTime.Now.Year.ToString() + @"</Data></Cell> "); 
				str1.WriteLine(" <Cell ss:StyleID='s50'><Data ss:Type='String'>Ngày . . . tháng " + System.DateTime.Now.Month.ToString() + " năm " + System.DateTime.Now.Year.ToString() + @"</Data></Cell> "); 
				str1.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s50'><Data ss:Type='String'>Ngày . . . tháng " + System.DateTime.Now.Month.ToString() + " năm " + System.DateTime.Now.Year.ToString() + @"</Data></Cell> "); 
			  	str1.WriteLine(" <Cell ss:StyleID='s50'><Data ss:Type='String'>Ngày . . . tháng " + System.DateTime.Now.Month.ToString() + " năm " + System.DateTime.Now.Year.ToString() + @"</Data></Cell> "); 
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" </Row> ");
				// The signer titles use s60 in the same four column groups as the date row.
				str1.WriteLine(" <Row ss:AutoFitHeight='0'  ss:StyleID='s138'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
				str1.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s60'><Data ss:Type='String'>" + "Cán bộ đo đạc" + @"</Data></Cell> "); 
                    // The second signer is titled "Chủ hộ" for provinceCode "40" and "Chủ sử dụng"
                    // for every other value.
                    if (provinceCode  != "40")
                    {
				str1.WriteLine(" <Cell ss:StyleID='s60'><Data ss:Type='String'>" + "Chủ sử dụng" + @"</Data></Cell> "); 
                    }
                    else
                    {
				str1.WriteLine(" <Cell ss:StyleID='s60'><Data ss:Type='String'>" + "Chủ hộ" + @"</Data></Cell> "); 
                    }
				str1.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s60'><Data ss:Type='String'>" + "Cán bộ địa chính" + @"</Data></Cell> "); 
				// The fourth title appends administrativeUnit to "Chủ tịch UBND " as it is,
				// without the textFormatter conversion applied to the names.
				str1.WriteLine(" <Cell ss:StyleID='s60'><Data ss:Type='String'>" + "Chủ tịch UBND " + administrativeUnit + @"</Data></Cell> "); 
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" </Row> ");
				// The hint row has one italic line under each signer. The first three ask for a
				// signature and full name, and the fourth, for the column-8 signer, asks for a
				// signature and seal.
				str1.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='17' ss:StyleID='s138'> ");
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
				str1.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s50'><Data ss:Type='String'>" + "(Ký tên, ghi rõ họ tên)" + @"</Data></Cell> "); 
				str1.WriteLine(" <Cell ss:StyleID='s50'><Data ss:Type='String'>" + "(Ký tên, ghi rõ họ tên)" + @"</Data></Cell> "); 
				str1.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s50'><Data ss:Type='String'>" + "(Ký tên, ghi rõ họ tên)" + @"</Data></Cell> "); 
				str1.WriteLine(" <Cell ss:StyleID='s50'><Data ss:Type='String'>" + "(Ký tên, đóng dấu)" + @"</Data></Cell> "); 
                str1.WriteLine(" <Cell ss:StyleID='s35'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" <Cell ss:StyleID='s137'/>");
				str1.WriteLine(" </Row> ");
                // Four rows of empty styled cells follow the hints and separate them from the name
                // row.
                str1.WriteLine( "<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s24'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "</Row>");
                str1.WriteLine( "<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s24'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "</Row>");
                str1.WriteLine( "<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s24'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "</Row>");
                str1.WriteLine( "<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s52'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s24'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "</Row>");
                // Ho_Ten_CSD is written in column 5, the column of the "Chủ sử dụng" or "Chủ hộ"
                // title, so the owner's name appears under that signature. Column 4 gets an empty
                // bold String cell.
                str1.WriteLine( "<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s35'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s49'><Data ss:Type='String'></Data></Cell> ");
                str1.WriteLine( "<Cell ss:StyleID='s49'><Data ss:Type='String'>" + Ho_Ten_CSD + "</Data></Cell> ");
                str1.WriteLine( "<Cell ss:StyleID='s24'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "</Row>");
                // The last row writes only columns 9 onward, starting at ss:Index='9'.
                str1.WriteLine( "<Row ss:AutoFitHeight='0' ss:StyleID='s22'>");
                str1.WriteLine( "<Cell ss:Index='9' ss:StyleID='s24'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "<Cell ss:StyleID='s26'/> ");
                str1.WriteLine( "</Row>");
                // Closing the Table ends the rows. The WorksheetOptions that follow hold the print
                // and pane settings for Sheet1.
                str1.WriteLine( "</Table>");
                str1.WriteLine( "  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                str1.WriteLine( "   <PageSetup>");
                // CenterHorizontal centres the printed table across the page width. The margins
                // that follow are the same for every export.
                str1.WriteLine( "   <Layout x:CenterHorizontal='1'/>");
                str1.WriteLine( "    <PageMargins x:Bottom='0.15' x:Left='0.25' x:Right='0.25' x:Top='0.5'/>");
                str1.WriteLine( "   </PageSetup>");
                str1.WriteLine( "   <Unsynced/>");
                str1.WriteLine( "   <Print>");
                str1.WriteLine( "   <ValidPrinterInfo/>");
                str1.WriteLine( "    <PaperSizeIndex>9</PaperSizeIndex>");
                str1.WriteLine( "    <HorizontalResolution>600</HorizontalResolution>");
                str1.WriteLine( "    <VerticalResolution>600</VerticalResolution>");
                str1.WriteLine( "   </Print>");
                str1.WriteLine( "   <Selected/>");
                str1.WriteLine( "   <Panes>");
                str1.WriteLine( "    <Pane>");
                str1.WriteLine( "     <Number>3</Number>");
                str1.WriteLine( "    <ActiveRow>2</ActiveRow>");
                str1.WriteLine( "    <ActiveCol>8</ActiveCol>");
                str1.WriteLine( "    </Pane>");
                str1.WriteLine( "   </Panes>");
                str1.WriteLine( "   <ProtectObjects>False</ProtectObjects>");
                str1.WriteLine( "   <ProtectScenarios>False</ProtectScenarios>");
                str1.WriteLine( "  </WorksheetOptions>");
                str1.WriteLine( " </Worksheet>");
                // Sheet2 and Sheet3 contain only an empty one-cell table. Every Worksheet element
                // still has to be closed, and the document has to end with </Workbook>, for the
                // XML to be well formed.
                str1.WriteLine( " <Worksheet ss:Name='Sheet2'>");
                str1.WriteLine( "  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'");
                str1.WriteLine( "   x:FullRows='1'>");
                str1.WriteLine( "  </Table>");
                str1.WriteLine( "  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                str1.WriteLine( "   <ProtectObjects>False</ProtectObjects>");
                str1.WriteLine( "   <ProtectScenarios>False</ProtectScenarios>");
                str1.WriteLine( "  </WorksheetOptions>");
                str1.WriteLine( " </Worksheet>");
                str1.WriteLine( " <Worksheet ss:Name='Sheet3'>");
                str1.WriteLine( "  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'");
                str1.WriteLine( "   x:FullRows='1'>");
                str1.WriteLine( "  </Table>");
                str1.WriteLine( "  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                str1.WriteLine( "  <ProtectObjects>False</ProtectObjects>");
                str1.WriteLine( @" <ProtectScenarios>False</ProtectScenarios>");
                str1.WriteLine( "  </WorksheetOptions>");
                str1.WriteLine( " </Worksheet>");
                str1.WriteLine( "</Workbook>");
                // Close flushes the buffered text and releases the file before it is handed to the
                // system to open.
                str1.Close();



                // The file is opened only if it exists. Process.Start with a document path asks
                // the system to open it with the program registered for .xls.
                if (File.Exists(FileName))
                {
                    System.Diagnostics.Process proc = System.Diagnostics.Process.Start(FileName);
                }
            }
            catch
            {
                // The catch takes any exception without inspecting it. A locked file, an error
                // from the query or a failure to launch the viewer all produce the same message,
                // which asks the user to close open Excel files, with GlobalDefining.messCaption
                // as the title.
                DialogResult res;
                res = MessageBox.Show("Vui lòng dong het cac file Excel lai!", GlobalDefining.messCaption);
            }
        }

    }
}
