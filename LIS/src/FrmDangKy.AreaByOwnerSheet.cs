/*
 * Writes a spreadsheet for the land user entered on the registration form: a table of that user's
 * parcels, with each parcel's area split across eight land-use code columns. ExportLandAreaByOwner
 * first builds display strings, a folder name and a file name from the form's text boxes. It
 * creates the output folders under the application's startup path. It then streams a SpreadsheetML
 * 2003 XML workbook in this order: a fixed style table, a heading block, one row per parcel read
 * from the ThuaDat table for the owner code, two blank closing rows, a totals row of SUM formulas
 * and a signature block. The finished file gets an .xls name and is opened with whatever program
 * is registered for that extension. All of the writing runs inside one try block, so a locked
 * target file, a database error or a path error all end in the same message box.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using System.IO;
using LIS.Components;
namespace LIS
{
	/// <summary>
	/// Summary description for FrmDangKy.
	/// </summary>
	public partial class FrmDangKy :System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns nothing; its only results are the file on disk and the launched spreadsheet
		/// program. It reads the form controls and the shared fields sqlQuery, dataProcessor,
		/// textFormatter, communeName, administrativeUnit and GlobalDefining.strMaXa, and it
		/// overwrites sqlQuery. Calling it twice for the same owner and location rebuilds the same
		/// path, so the second call replaces the first file. That only works if the first file is
		/// no longer open in another program.
		/// </summary>
		private void ExportLandAreaByOwner()
		{
			// Builds the full name as typed, with each part trimmed and the two parts joined by
			// exactly one space. For family text "A" and given text " B C " it becomes "A B C". If
			// both boxes are empty, the result is a single space.
			string chuSD=familyNameBox.Text.Trim()+" "+givenNameBox.Text.Trim();
			// Takes the file-name copy before chuSD goes through DecodeUTF8 below. The file name
			// therefore comes from the typed text, while the sheet shows the decoded text. Moving
			// this line after the DecodeUTF8 call would change every generated file name.
			string tenChuSD=chuSD;
			string loaiChuSD="CHỦ HỘ";
			double tongSoThua=0;
			double sumDienTich=0;
			int tongSoRow=0;
			// Holds the trimmed location text. hoChuSD is later rewritten into the full address
			// line, so hoChuSD14 keeps this trimmed value for the signature caption at the bottom
			// of the sheet.
			string hoChuSD=cboLocation.Text.Trim();
			string hoChuSD14=hoChuSD;
			// Keeps the untrimmed location, used only to build the folder name. The emptiness test
			// runs on the raw text, before any trimming, so only a completely empty box falls back
			// to CN.
			string hoChuSD23=cboLocation.Text;
			if(hoChuSD23=="") hoChuSD23="CN";
			// Decodes the displayed owner name with DecodeUTF8. This runs only after tenChuSD
			// copied the raw text, so the decoded name appears in the sheet but not in the path.
			chuSD=textFormatter.DecodeUTF8(chuSD);
			// Passes the folder name and the file name through locDau, then strips every space
			// from the result. No space typed into the form reaches the path built below.
			hoChuSD23=locDau(hoChuSD23).Replace(" ","");
			tenChuSD=locDau(tenChuSD).Replace(" ","");
			// Creates the per-commune report folder under the startup path when it is missing.
			// StreamWriter does not create directories, so without these two checks the first
			// export for a new commune or location would throw and end in the catch message.
			if (! System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath+"\\"+GlobalDefining.strMaXa +"\\TKDienTichTheoChu"))
			{
				System.IO.DirectoryInfo dinfo=System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath+"\\"+GlobalDefining.strMaXa +"\\TKDienTichTheoChu");
			}
			// Creates the second folder level, one subfolder per location value. Owners with the
			// same name in different locations therefore get separate files instead of overwriting
			// each other.
			if (! System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath+"\\"+GlobalDefining.strMaXa +"\\TKDienTichTheoChu\\"+hoChuSD23))
			{
				// Directory.CreateDirectory also creates any missing parent folders along the
				// path.
				System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath+"\\"+GlobalDefining.strMaXa +"\\TKDienTichTheoChu\\"+hoChuSD23);
			}
			// Compares the trimmed location exactly against three literal spellings,
			// case-sensitive. Any other casing falls through to the else branch and is treated as
			// an ordinary location.
			if(hoChuSD=="X©m canh" || hoChuSD=="X©m Canh" || hoChuSD=="x©m canh")
			{
				// For these special location values, the address line is taken whole from
				// txtAddress, and the commune name and house number are not added.
				hoChuSD=txtAddress.Text;
			}
			else
			{
				// Otherwise the address line is the location followed by a comma and the commune
				// name. For example, location "L" with commune "C" gives "L, C".
				hoChuSD=hoChuSD+", "+communeName;
				// Prepends the house number only when it has non-blank text. The test trims, but
				// the prepended text is not trimmed: " 12" with location "L" and commune "C"
				// yields " 12 L, C".
				if(txtHouseNumber2.Text.Trim()!="")
				{
					// Joins the house number to the address line with a single space.
					hoChuSD=txtHouseNumber2.Text+" "+hoChuSD;	
				}
			}
			// Decodes the finished address line the same way as the owner name before it goes into
			// the sheet.
			hoChuSD=textFormatter.DecodeUTF8(hoChuSD);
			if(!chkIsHouseholdHead.Checked)
				loaiChuSD="CHỦ";
			// Builds the target path as startup folder \ commune code \ TKDienTichTheoChu \
			// location folder \ owner file name .xls. The content is XML, not binary XLS, so Excel
			// may warn that the file format and the extension differ when it opens the file.
			string strFile = System.Windows.Forms.Application.StartupPath+ "\\" + GlobalDefining.strMaXa + "\\TKDienTichTheoChu\\"+ hoChuSD23 +"\\"+ tenChuSD + ".xls";
			// One catch-all guards everything from opening the file to launching it. A path that
			// can't be created as a file, a database failure while reading parcels, or a file
			// locked by a running spreadsheet all end in the same message box.
			try{

				// Creates or truncates the file. If the previous export is still open in Excel,
				// this constructor throws before anything is written. The default StreamWriter
				// encoding is UTF-8. That matches the XML declaration below, which names no
				// encoding, so the Vietnamese literals and decoded names are read back correctly.
				StreamWriter oStreamWrite = new StreamWriter(strFile);

				// Writes the XML declaration first, then the mso-application processing
				// instruction. That instruction is what lets Windows and Excel recognise this XML
				// text as a workbook rather than a generic XML document.
				oStreamWrite.WriteLine("<?xml version='1.0'?> ");
				oStreamWrite.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
				// Opens the root Workbook element and binds the default, o, x, ss and html
				// namespaces. The ss and x prefixes are used on nearly every style and cell
				// attribute below, so dropping either binding makes the whole file unparseable.
				oStreamWrite.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
				oStreamWrite.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
				oStreamWrite.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
				oStreamWrite.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
				oStreamWrite.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");
				// Writes the file property block. Excel shows these values as document properties;
				// nothing later in this method reads them.
				oStreamWrite.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
				oStreamWrite.WriteLine("  <Author>NguyenAn</Author> ");
				oStreamWrite.WriteLine("  <LastAuthor>LeBao</LastAuthor> ");
				oStreamWrite.WriteLine("  <LastPrinted>2013-07-24T07:33:46Z</LastPrinted> ");
				oStreamWrite.WriteLine("  <Created>2006-06-29T01:44:13Z</Created> ");
				oStreamWrite.WriteLine("  <LastSaved>2013-07-24T07:33:44Z</LastSaved> ");
				oStreamWrite.WriteLine("  <Company>ThienPhat</Company> ");
				oStreamWrite.WriteLine("  <Version>14.00</Version> ");
				oStreamWrite.WriteLine(" </DocumentProperties> ");
				oStreamWrite.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'> ");
				oStreamWrite.WriteLine("  <AllowPNG/> ");
				oStreamWrite.WriteLine(" </OfficeDocumentSettings> ");
				// Sets the window size and position for the first display. ProtectStructure and
				// ProtectWindows set to False leave sheets and windows freely editable.
				oStreamWrite.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
				oStreamWrite.WriteLine("  <WindowHeight>6540</WindowHeight> ");
				oStreamWrite.WriteLine("  <WindowWidth>11340</WindowWidth> ");
				oStreamWrite.WriteLine("   <WindowTopX>360</WindowTopX> ");
				oStreamWrite.WriteLine("  <WindowTopY>15</WindowTopY> ");
				oStreamWrite.WriteLine("  <ProtectStructure>False</ProtectStructure> ");
				oStreamWrite.WriteLine("  <ProtectWindows>False</ProtectWindows> ");
				oStreamWrite.WriteLine("  </ExcelWorkbook> ");
				// Starts the style table. Every ss:StyleID that a cell or row uses below must be
				// defined here, because a reference to an unknown ID makes Excel report a load
				// error. Styles with ss:Parent inherit the parent's settings and override only the
				// elements they list.
				oStreamWrite.WriteLine("  <Styles>");
				// Defines the Default style, which applies to any cell that names no StyleID and
				// is the base for styles without a Parent. Its font is overridden by most cells
				// below, which set Times New Roman explicitly.
				oStreamWrite.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'>");
				oStreamWrite.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='.VnTime' ss:Size='12'/>");
				oStreamWrite.WriteLine("  <Interior/>");
				oStreamWrite.WriteLine("  <NumberFormat/>");
				oStreamWrite.WriteLine("  <Protection/>");
				oStreamWrite.WriteLine("  </Style>");
				// s43 carries a two-decimal accounting format. s104, s106, s107 and s108 inherit
				// from it but each sets its own '0.0' format, so area cells show one decimal
				// place: a stored 250.26 is displayed as 250.3, while SUM still works on the full
				// value.
				oStreamWrite.WriteLine("  <Style ss:ID='s43' ss:Name='Comma'>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='_(* #,##0.00_);_(* \\(#,##0.00\\);_(* &quot;-&quot;??_);_(@_)'/>");
				oStreamWrite.WriteLine("  </Style>");
				// s58, s59 and s60 are base styles that differ only in font. Most styles below
				// name one of them as Parent, so changing a base font changes every child that
				// does not set its own font.
				oStreamWrite.WriteLine("  <Style ss:ID='s58' ss:Name='Normal_Sheet1'>");
				oStreamWrite.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Arial'/>");
				oStreamWrite.WriteLine("  <Interior/>");
				oStreamWrite.WriteLine("  <NumberFormat/>");
				oStreamWrite.WriteLine("  <Protection/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s59' ss:Name='Normal_Sheet1_1'>");
				oStreamWrite.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='.VnArial'/>");
				oStreamWrite.WriteLine("  <Interior/>");
				oStreamWrite.WriteLine("  <NumberFormat/>");
				oStreamWrite.WriteLine("  <Protection/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s60' ss:Name='Normal_Sheet1_2'>");
				oStreamWrite.WriteLine("  <Alignment ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='.VnTime' ss:Size='12'/>");
				oStreamWrite.WriteLine("  <Interior/>");
				oStreamWrite.WriteLine("  <NumberFormat/>");
				oStreamWrite.WriteLine("  <Protection/>");
				oStreamWrite.WriteLine("  </Style>");
				// Defines the header-cell styles: centred both ways, wrapped text, thin borders,
				// and a double top edge at weight 3 that frames the top of the table. m64388424
				// and s144 also use the '#' format, which has no visible effect because their
				// cells hold text captions.
				oStreamWrite.WriteLine("  <Style ss:ID='m64388424' ss:Parent='s59'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9'/>");
				oStreamWrite.WriteLine("  <Interior/>");
				// The '#' format shows whole numbers only and shows nothing for zero.
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='#'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='m64388484' ss:Parent='s59'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  <Interior/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='m64388504' ss:Parent='s59'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  <Interior/>");
				oStreamWrite.WriteLine("  </Style>");
				// s68 to s71 are small .VnArial styles used only by the two empty spacer rows: the
				// one above the table header and the one below the total row.
				oStreamWrite.WriteLine("  <Style ss:ID='s68' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Font ss:FontName='.VnArial' x:Family='Swiss'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s69' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Font ss:FontName='.VnArial' x:Family='Swiss' ss:Size='9'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s70' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='.VnArial' x:Family='Swiss' ss:Size='9' ss:Bold='1'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s71' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Font ss:FontName='.VnArial' x:Family='Swiss' ss:Size='8'/>");
				oStreamWrite.WriteLine("  </Style>");
				// s72 to s75 style the row of land-use codes: centred, thin borders on all sides,
				// except s75, which has no right edge. s73 also clears the number format inherited
				// through the s59 chain.
				oStreamWrite.WriteLine("  <Style ss:ID='s72' ss:Parent='s59'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9'/>");
				oStreamWrite.WriteLine("  <Interior/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s73' ss:Parent='s59'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  <Interior/>");
				oStreamWrite.WriteLine("  <NumberFormat/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s74' ss:Parent='s59'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  <Interior/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s75' ss:Parent='s59'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  <Interior/>");
				oStreamWrite.WriteLine("  </Style>");
				// s80 is the style of the filler cell appended to most rows just right of the
				// table. s81 and s82 are used as row-level styles, which only set the font for
				// cells that a row leaves undefined.
				oStreamWrite.WriteLine("  <Style ss:ID='s80' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  </Style>");
				// s81 and s82 have no Parent, so they start from the Default style and change only
				// the font.
				oStreamWrite.WriteLine("  <Style ss:ID='s81'>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s82'>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  </Style>");
				// s84 to s87 are numeric styles with the format '#,##0_);\(#,##0\)', which shows a
				// negative value as its absolute value in parentheses. s84 differs from s85 only
				// in its double left edge, and s86 only in its smaller font.
				oStreamWrite.WriteLine("  <Style ss:ID='s84' ss:Parent='s60'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9'/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='#,##0_);\\(#,##0\\)'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s85' ss:Parent='s60'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9'/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='#,##0_);\\(#,##0\\)'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s86' ss:Parent='s60'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8'/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='#,##0_);\\(#,##0\\)'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s87' ss:Parent='s60'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='#,##0_);\\(#,##0\\)'/>");
				oStreamWrite.WriteLine("  </Style>");
				// s88 to s90 style the non-formula cells of the total row. All three have a double
				// bottom edge and bold text. s90 also draws the double right edge that closes the
				// table on the right side.
				oStreamWrite.WriteLine("  <Style ss:ID='s88' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9' ss:Bold='1'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s89' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8' ss:Bold='1'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s90' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
				oStreamWrite.WriteLine("  </Style>");
				// The body styles follow a border pattern. s91 to s94 have a double top edge, s95
				// to s98 have dashed top and bottom edges for the inner parcel rows, and s99 to
				// s101 have a double bottom edge for the last blank row. Within each group, the
				// first style draws the table's double left edge and the last one the double right
				// edge.
				oStreamWrite.WriteLine("  <Style ss:ID='s91' ss:Parent='s59'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				// The '0' format shows the sequence number as a plain integer with no separators.
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='0'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s92'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s93' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s94' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s95' ss:Parent='s59'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='0'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s96'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s97' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s98' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s99' ss:Parent='s59'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='0'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s100' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s101' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  </Style>");
				// s102 sets a 12 pt Arial font and is used only by the empty spacer row under the
				// owner-name line.
				oStreamWrite.WriteLine("  <Style ss:ID='s102' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='12'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s103'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='0.0'/>");
				oStreamWrite.WriteLine("  </Style>");
				// s104, s106 and s107 are the area styles: right-aligned, '0.0' format, and
				// borders that match their row group. s106 is used for every parcel area cell and
				// for the first blank row, and s107 for the second blank row. A border change for
				// the body area cells belongs here rather than on each cell.
				oStreamWrite.WriteLine("  <Style ss:ID='s104' ss:Parent='s43'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='0.0'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s105'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='0.0'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s106' ss:Parent='s43'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='0.0'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s107' ss:Parent='s43'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='0.0'/>");
				oStreamWrite.WriteLine("  </Style>");
				// s108 is the totals style: bold, one decimal place and a double bottom edge.
				// Every SUM cell of the total row uses it.
				oStreamWrite.WriteLine("  <Style ss:ID='s108' ss:Parent='s43'>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='0.0'/>");
				oStreamWrite.WriteLine("  </Style>");
				// s109 and s110 repeat the area format with the .VnTime font.
				oStreamWrite.WriteLine("  <Style ss:ID='s109'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='0.0'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s110'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Dash' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='0.0'/>");
				oStreamWrite.WriteLine("  </Style>");
				// s111 and s112 style the column-number row. With the '#,##0_);\(#,##0\)' format,
				// the negative numbers written into that row display in parentheses.
				oStreamWrite.WriteLine("  <Style ss:ID='s111' ss:Parent='s60'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8'/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='#,##0_);\\(#,##0\\)'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s112' ss:Parent='s60'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='#,##0_);\\(#,##0\\)'/>");
				oStreamWrite.WriteLine("  </Style>");
				// s137 styles the merged "Tổng" label on the total row and keeps the table's
				// double left edge on column 1.
				oStreamWrite.WriteLine("  <Style ss:ID='s137' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9' ss:Bold='1'/>");
				oStreamWrite.WriteLine("  </Style>");
				// Title styles: s139 is bold 13 pt and centred, s140 is the same with a single
				// underline, and s141 to s143 are bold 12 or 13 pt on the s58 base.
				oStreamWrite.WriteLine("  <Style ss:ID='s139'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s140'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'    ss:Underline='Single'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s141' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s142' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s143' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
				oStreamWrite.WriteLine("  </Style>");
				// s144, s148, s150 and s157 style the header cells that are merged down two rows.
				// s144 adds the double left edge for column 1, s157 the double right edge for
				// column 14, and s150 uses an 8 pt font for the address caption.
				oStreamWrite.WriteLine("  <Style ss:ID='s144' ss:Parent='s59'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9'/>");
				oStreamWrite.WriteLine("  <Interior/>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='#'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s148' ss:Parent='s59'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9'/>");
				oStreamWrite.WriteLine("  <Interior/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s150' ss:Parent='s59'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8'/>");
				oStreamWrite.WriteLine("  <Interior/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s157' ss:Parent='s59'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
				oStreamWrite.WriteLine("  <Interior/>");
				oStreamWrite.WriteLine("  </Style>");
				// Signature-block styles: s182 (plain) and s184 (bold) are 9 pt and centred; s188
				// and s190 are unaligned fillers with the same fonts; s195 and s196 are italic for
				// the signing instructions.
				oStreamWrite.WriteLine("  <Style ss:ID='s182' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s184' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9' ss:Bold='1'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s188' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Alignment ss:Vertical='Center'/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s190' ss:Parent='s58'>");
				oStreamWrite.WriteLine("  <Alignment ss:Vertical='Center'/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9' ss:Bold='1'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s195'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9' ss:Italic='1'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s196'>");
				oStreamWrite.WriteLine("  <Alignment ss:Vertical='Center'/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='9' ss:Italic='1'/>");
				oStreamWrite.WriteLine("  </Style>");
				// s197 is an italic row-level style for the instruction row at the bottom.
				oStreamWrite.WriteLine("  <Style ss:ID='s197'>");
				oStreamWrite.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Italic='1'/>");
				oStreamWrite.WriteLine("  </Style>");
				// s198 and s199 style the two end cells of the column-number row. Unlike s111,
				// they draw the outer edge as a Double line with weight 1.
				oStreamWrite.WriteLine("  <Style ss:ID='s198' ss:Parent='s60'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='#,##0_);\\(#,##0\\)'/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  <Style ss:ID='s199' ss:Parent='s60'>");
				oStreamWrite.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
				oStreamWrite.WriteLine("  <Borders>");
				oStreamWrite.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
				oStreamWrite.WriteLine("  </Borders>");
				oStreamWrite.WriteLine("  <NumberFormat ss:Format='#,##0_);\\(#,##0\\)'/>");
				oStreamWrite.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8'/>");
				oStreamWrite.WriteLine("  </Style>");
				oStreamWrite.WriteLine("  </Styles>");
				// Sheet1 holds the report. ExpandedColumnCount 17 must be at least the highest
				// column any row uses, which is 16 in the land-use code row. No ExpandedRowCount
				// is given, so the number of parcel rows can vary freely without breaking the
				// file.
				oStreamWrite.WriteLine(" <Worksheet ss:Name='Sheet1'>");
				oStreamWrite.WriteLine(" <Table ss:ExpandedColumnCount='17' x:FullColumns='1'   x:FullRows='1' ss:DefaultColumnWidth='54' ss:DefaultRowHeight='15'>");
				// Sets column widths in points, left to right: sequence number, map sheet, parcel
				// number, the wide address column 4, total area, the land-use columns 6 to 13, and
				// a wide note column 14.
				oStreamWrite.WriteLine(" <Column ss:Width='25.75'/> ");
				oStreamWrite.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='39.75'/> ");
				oStreamWrite.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='39.75'/> ");
				oStreamWrite.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='128'/> ");
				oStreamWrite.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='50.75'/> ");
				oStreamWrite.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='45'/> ");
				oStreamWrite.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='45'/> ");
				// ss:Span='3' repeats this width for three more columns, so this element covers
				// columns 8 to 11 and the next element names column 12 explicitly.
				oStreamWrite.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='45' ss:Span='3'/> ");
				oStreamWrite.WriteLine(" <Column ss:Index='12' ss:AutoFitWidth='0' ss:Width='45'/> ");
				oStreamWrite.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='45'/> ");
				// Column 14, the note column, gets a wide 126 pt width like the address column.
				oStreamWrite.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='126'/> ");
				//Dong 1
				oStreamWrite.WriteLine("<Row ss:Height='16.5'>");
				oStreamWrite.WriteLine(" <Cell ss:MergeAcross='13' ss:StyleID='s139'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell> ");
				oStreamWrite.WriteLine(" </Row> ");
				oStreamWrite.WriteLine("<Row ss:Height='16.5'>");
				oStreamWrite.WriteLine(" <Cell ss:MergeAcross='13' ss:StyleID='s140'><Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell> ");
				oStreamWrite.WriteLine(" </Row> ");
				// ss:Index 4 skips row 3, leaving one empty line between the two top lines and the
				// report title. Every later row without an Index follows directly after the
				// previous one.
				oStreamWrite.WriteLine("<Row ss:Index='4' ss:Height='16.5'>");
				oStreamWrite.WriteLine(" <Cell ss:MergeAcross='13' ss:StyleID='s142'><Data ss:Type='String'>BẢNG THỐNG KÊ DIỆN TÍCH LOẠI ĐẤT</Data>      </Cell> ");
				// The extra s58 cell after a 14-column merge lands on column 15, next to the
				// table.
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'/> ");
				oStreamWrite.WriteLine(" </Row> ");
				oStreamWrite.WriteLine("<Row ss:Height='16.5'>");
				oStreamWrite.WriteLine(" <Cell ss:MergeAcross='13' ss:StyleID='s142'><Data ss:Type='String'>"+ "CHỦ SỬ DỤNG THEO HIỆN TRẠNG" +"</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'/> ");
				oStreamWrite.WriteLine(" </Row> ");
				// Spacer row of 16 empty s58 cells, which keeps the default font on the full row
				// width.
				oStreamWrite.WriteLine("<Row>");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'/> ");
				oStreamWrite.WriteLine(" </Row> ");
				oStreamWrite.WriteLine("<Row ss:Height='15.75'>");
				// Writes the owner-name line from the decoded chuSD, merged across the same 14
				// columns as the titles.
				oStreamWrite.WriteLine(" <Cell ss:MergeAcross='13' ss:StyleID='s141'><Data ss:Type='String'>"+"Họ và tên chủ sử dụng: "+ chuSD + "</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'/> ");
				oStreamWrite.WriteLine(" </Row> ");
				// Another empty spacer row, using the larger s102 font.
				oStreamWrite.WriteLine("<Row>");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s102'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s102'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s102'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s102'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s102'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s102'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s102'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s102'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s102'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s102'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s102'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s102'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s102'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s102'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s102'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'/> ");
				oStreamWrite.WriteLine(" </Row> ");
				oStreamWrite.WriteLine("<Row ss:Height='15.75'>");
				// Writes the address line assembled earlier: either the txtAddress text for the
				// special location values, or house number, location and commune.
				oStreamWrite.WriteLine(" <Cell ss:MergeAcross='13' ss:StyleID='s143'><Data ss:Type='String'>"+hoChuSD+"</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'/> ");
				oStreamWrite.WriteLine(" </Row> ");
				//Dong 5
				oStreamWrite.WriteLine("<Row ss:Height='15.75'>");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s70'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s69'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s69'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s71'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s68'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s68'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s68'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s69'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s68'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s68'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s68'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s68'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s68'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s68'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s58'/> ");
				oStreamWrite.WriteLine(" </Row> ");
				//Dong Tieu de bang
				oStreamWrite.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='15.75' ss:StyleID='s81'>");
				// MergeDown='1' makes this cell cover one more row below it, so the next row must
				// not write anything into columns 1 to 5.
				oStreamWrite.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s144'><Data ss:Type='String'>STT</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m64388424'><Data ss:Type='String'>Số tờ bản đồ</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s148'><Data ss:Type='String'>Số thửa</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s150'><Data ss:Type='String'>Địa chỉ đất</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m64388484'><Data ss:Type='String'>Diện tích tổng (m2)</Data>      </Cell> ");
				// MergeAcross 7 covers columns 6 to 13, one column per land-use code in the next
				// row. If a code column is added or removed, this value and the column count of
				// every body row must change together.
				oStreamWrite.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='m64388504'><Data ss:Type='String'>Chia ra các loại đất</Data>      </Cell> ");
				// The note caption lands on column 14 and is also merged down, so the next row
				// skips this column.
				oStreamWrite.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s157'><Data ss:Type='String'>Ghi chú</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s80'/> ");
				oStreamWrite.WriteLine(" </Row> ");
				//Dong tieu de cot
				oStreamWrite.WriteLine("<Row ss:Height='15.75' ss:StyleID='s81'>");
				// The second header row starts at column 6, because the merged cells above occupy
				// columns 1 to 5. The codes appear in the order LUC, LUK, LUN, NHK, BHK, CLN, NTS,
				// ONT, and the parcel loop writes its cells in exactly this order.
				oStreamWrite.WriteLine(" <Cell ss:Index='6' ss:StyleID='s73'><Data ss:Type='String'>LUC</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s74'><Data ss:Type='String'>LUK</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s74'><Data ss:Type='String'>LUN</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s74'><Data ss:Type='String'>NHK</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s74'><Data ss:Type='String'>BHK</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s72'><Data ss:Type='String'>CLN</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s74'><Data ss:Type='String'>NTS</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s75'><Data ss:Type='String'>ONT</Data>      </Cell> ");
				// Index 16 places this filler one column further right than the fillers in the
				// other rows.
				oStreamWrite.WriteLine(" <Cell ss:Index='16' ss:StyleID='s80'/> ");
				oStreamWrite.WriteLine(" </Row> ");
				//Dong thu tu tu cot
				oStreamWrite.WriteLine("<Row ss:Height='16.5' ss:StyleID='s81'> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s199'><Data ss:Type='Number'>-1</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-2</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-3</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-4</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-5</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-6</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-7</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-8</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-9</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-10</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-11</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-12</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s111'><Data ss:Type='Number'>-13</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s198'><Data ss:Type='Number'>-14</Data>      </Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s80'/> ");
				oStreamWrite.WriteLine(" </Row> ");				
				#region
				// STT numbers the parcel rows from 1. After the loop, it becomes the row offset
				// used by the SUM formulas of the total row.
				int STT=0;
				// Selects the parcels of the current commune whose Ma_CSD equals the owner code
				// box. Single quotes in the owner code are doubled so the SQL literal stays
				// closed; strMaXa is inserted as it stands. The text is stored in the shared
				// sqlQuery field, which other code can also overwrite.
				sqlQuery= " Select SH_BD, Ma_Thua, Dien_Tich,DienTichTho,  Ma_MDSD, Dia_Danh, GhiChu  from ThuaDat Where Ma_Xa = '"+GlobalDefining.strMaXa+"'";
				sqlQuery+=" and Ma_CSD = '"+txtOwnerCode.Text.Replace("'","''")+"'";
				// ConnectDB runs the query, and its result is read back through
				// dataProcessor.oDataSet. The table count is checked before the result is used.
				dataProcessor.ConnectDB(sqlQuery);
				// When there is no result table, no parcel rows are written, STT stays 0 and the
				// total row later sums only the two blank rows.
				if(dataProcessor.oDataSet.Tables.Count>0)
				{
					// Only the first table of the data set is read. tongSoRow records its row
					// count.
					DataTable data=dataProcessor.oDataSet.Tables[0];
					tongSoRow=data.Rows.Count;	
						// Each parcel writes one row of 15 cells: sequence number, map sheet,
						// parcel number, address, total area, eight land-use cells, note and the
						// s80 filler. Every land-use block below writes exactly one cell on every
						// path, which keeps the values under the right header codes. A branch that
						// writes no cell, or two, would shift every later value one column.
						foreach ( DataRow dr in data.Rows)
						{
							// STT is incremented before writing, so the first parcel shows 1 and
							// after n parcels STT equals n.
							STT++;
							// Reuses sumDienTich to hold this parcel's area, not a running total.
							// TryParse sets it to 0 when the text does not parse, for example an
							// empty string from a DBNull value.
							double.TryParse(dr["Dien_Tich"].ToString(),out sumDienTich);
							tongSoThua+=sumDienTich;
							double dienTichTho=0;
							double dtGiaSuThua=0;
							// Parses DienTichTho the same way; a value that doesn't parse gives 0.
							double.TryParse(dr["DienTichTho"].ToString(),out dienTichTho);
							// Computes the area left after subtracting the DienTichTho part. It is
							// used for the combined-code cells below: Dien_Tich 500 with
							// DienTichTho 200 gives 300, and with an unparseable DienTichTho the
							// remainder is the whole area.
							dtGiaSuThua=sumDienTich-dienTichTho;
							// Sets s82 as the row-level style, which supplies the font for any
							// column the row does not write.
							oStreamWrite.WriteLine("<Row ss:Height='15.75' ss:StyleID='s82'>");
							// Writes the sequence number as a Number cell; s95 carries the table's
							// double left edge.
							oStreamWrite.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='Number'>"+STT+"</Data>      </Cell> ");
							// Writes the map sheet and parcel number into Number cells as their
							// plain string form, so these fields need to hold numeric text for the
							// cells to load as numbers.
							oStreamWrite.WriteLine(" <Cell ss:StyleID='s96'><Data ss:Type='Number'>"+dr["SH_BD"].ToString()+"</Data>      </Cell> ");
							oStreamWrite.WriteLine(" <Cell ss:StyleID='s96'><Data ss:Type='Number'>"+dr["Ma_Thua"].ToString()+"</Data>      </Cell> ");
							// Decodes the address text through DecodeUTF8, like the other display
							// strings, before it is written as a String cell.
							oStreamWrite.WriteLine(" <Cell ss:StyleID='s97'><Data ss:Type='String'>"+textFormatter.DecodeUTF8(dr["Dia_Danh"].ToString())+"</Data>      </Cell> ");
							// Writes the total area from the raw field with InvariantCulture, so
							// the decimal separator is a dot. SpreadsheetML Number data requires a
							// dot whatever the machine's regional settings are.
							oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(dr["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data>      </Cell> ");
							// LUC is filled only on an exact code match, and LUK and LUN below
							// follow the same rule. A combined code never puts a value into these
							// three columns.
							if(dr["Ma_MDSD"].ToString()=="LUC")
							{
								oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(dr["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");
							}
							else
							{
								// Empty cells still carry s106, so the borders and the one-decimal
								// format remain in place if a value is typed in later.
								oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
							}
							//------LUK--------------------
							if(dr["Ma_MDSD"].ToString()=="LUK")
							{
								// LUK: on an exact match the full parcel area goes here, otherwise
								// an empty s106 cell.
								oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(dr["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");
							}
							else
							{
								oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
							}
							//-------- LUN-----------------
							if(dr["Ma_MDSD"].ToString()=="LUN")
							{
								// LUN: on an exact match the full parcel area goes here, otherwise
								// an empty s106 cell.
								oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(dr["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");
							}
							else
							{
								oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
							}
							//---------NHK------------------
							if(dr["Ma_MDSD"].ToString()=="NHK")
							{
								// NHK: on an exact match the full parcel area goes here.
								oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(dr["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");
							}
							else
							{
								// For any other code longer than 5 characters, the part from the
								// fifth character onwards is checked. The Length test also keeps
								// Substring(4) from throwing on codes shorter than 4 characters.
								// Codes of 5 characters or fewer that are not exactly NHK get an
								// empty cell.
								if(dr["Ma_MDSD"].ToString().Length>5)
								{
									// Ordinal StartsWith compares characters exactly and
									// case-sensitively. For a code such as "ONT+NHK", Substring(4)
									// is "NHK", so this branch is taken.
									if(dr["Ma_MDSD"].ToString().Substring(4).StartsWith("NHK", StringComparison.Ordinal))
									{
										// Writes the remainder, not the full area: with Dien_Tich
										// 500 and DienTichTho 200, this cell shows 300 and the ONT
										// column shows 200.
										oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+dtGiaSuThua.ToString(System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");// xuat dien tich gia su
									}
									else
									{
										oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");	
									}
								}						
								else
								{
									oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
								}
							}
							//----------- end NHK ------
							//--------------- BHK------------
							if(dr["Ma_MDSD"].ToString()=="BHK")
							{
								// BHK follows the NHK rule: exact match gives the full area, and a
								// code longer than 5 characters whose fifth character onwards
								// starts with BHK gives the remainder dtGiaSuThua.
								oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(dr["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");
							}
							else
							{
								if(dr["Ma_MDSD"].ToString().Length>5)
								{
									// For example, "ONT+BHK" with Dien_Tich 400 and DienTichTho
									// 150 puts 250 here.
									if(dr["Ma_MDSD"].ToString().Substring(4).StartsWith("BHK", StringComparison.Ordinal))
									{
										oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+dtGiaSuThua.ToString(System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");// xuat dien tich gia su
									}
									else
									{
										oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");	
									}
								}						
								else
								{
									oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
								}
							}
							//------------- end BHK------------
							//--------- CLN-----------
							if(dr["Ma_MDSD"].ToString()=="CLN")
							{
								// CLN follows the same rule: full area on an exact match,
								// otherwise the remainder for long codes whose fifth character
								// onwards starts with CLN.
								oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(dr["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");
							}
							else
							{
								if(dr["Ma_MDSD"].ToString().Length>5)
								{
									// A long code whose suffix names a different type, such as
									// "ONT+NTS", gets an empty cell here and a value in its own
									// column.
									if(dr["Ma_MDSD"].ToString().Substring(4).StartsWith("CLN", StringComparison.Ordinal))
									{
										oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+dtGiaSuThua.ToString(System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");// xuat dien tich gia su
									}
									else
									{
										oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");	
									}
								}						
								else
								{
									oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
								}
							}
							//-------------NTS --------------
							if(dr["Ma_MDSD"].ToString()=="NTS")
							{
								// NTS follows the same rule as NHK, BHK and CLN, with the
								// remainder written for long codes whose fifth character onwards
								// starts with NTS.
								oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(dr["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");
							}
							else
							{
								if(dr["Ma_MDSD"].ToString().Length>5)
								{
									if(dr["Ma_MDSD"].ToString().Substring(4).StartsWith("NTS", StringComparison.Ordinal))
									{
										oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+dtGiaSuThua.ToString(System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");// xuat dien tich gia su
									}
									else
									{
										oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");	
									}
								}						
								else
								{
									oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
								}
							}
							//---------------END NTS  ------------------
							if(dr["Ma_MDSD"].ToString()=="ONT")
							{
								// ONT: on an exact match the full parcel area goes here.
								oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(dr["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture)+"</Data></Cell> ");
							}
							else
							{
								// Any code longer than 5 characters, whatever follows its fourth
								// character, puts the raw DienTichTho value into this column.
								// "ONT+CLN" with Dien_Tich 500 and DienTichTho 200 shows 200 here
								// and 300 under CLN, and the two cells add back up to the total
								// area.
								if(dr["Ma_MDSD"].ToString().Length>5)
								{
									// Written with InvariantCulture, like the total-area cell, so
									// the decimal point is a dot.
									oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'><Data ss:Type='Number'>"+Convert.ToString(dr["DienTichTho"], System.Globalization.CultureInfo.InvariantCulture)+"</Data>      </Cell> ");
		
								}	
								else
								{
									// Codes of 5 characters or fewer that are not exactly ONT
									// leave this column empty.
									oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
								}
							}
							//---------------end ONT---------------
							oStreamWrite.WriteLine(" <Cell ss:StyleID='s98'><Data ss:Type='String'></Data>      </Cell> ");
							// Writes the filler in column 15 with the plain s80 style, outside the
							// table's borders.
							oStreamWrite.WriteLine(" <Cell ss:StyleID='s80'/> ");
							oStreamWrite.WriteLine(" </Row> ");
						}//end For
				}				
				#endregion
				// Turns the parcel count into the SUM offset. The total row sits below all n
				// parcel rows plus two blank rows, so with n = 3, STT becomes 5 and R[-5]C:R[-1]C
				// spans the three parcels and both blank rows. Adding or removing a row between
				// the loop and the total row means changing this constant too.
				STT+=2;
				// Writes the first blank row, styled like an inner parcel row so the dashed lines
				// and the outer edges continue.
				oStreamWrite.WriteLine("<Row ss:StyleID='s82'>");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s95'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s96'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s96'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s97'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s106'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s98'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s80'/> ");
				oStreamWrite.WriteLine(" </Row> ");
				// Writes the second blank row, which closes the body with the double bottom edges
				// of s99, s100, s101 and s107.
				oStreamWrite.WriteLine("<Row ss:StyleID='s82'>");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s99'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s100'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s100'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s100'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s107'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s107'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s107'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s107'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s107'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s107'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s107'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s107'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s107'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s101'></Cell> ");
				oStreamWrite.WriteLine(" <Cell ss:StyleID='s80'/> ");
				oStreamWrite.WriteLine(" </Row> ");
				// Total row. The label is merged over columns 1 and 2, columns 3 and 4 stay empty,
				// and the nine SUM cells fall on columns 5 to 13: the total-area column and the
				// eight land-use columns.
				oStreamWrite.WriteLine(" <Row ss:Height='17.25' ss:StyleID='s81'>");
				oStreamWrite.WriteLine("<Cell ss:MergeAcross='1' ss:StyleID='s137'><Data ss:Type='String'>Tổng</Data>      </Cell>");
				oStreamWrite.WriteLine("<Cell ss:StyleID='s88'></Cell>");
				oStreamWrite.WriteLine("<Cell ss:StyleID='s89'></Cell>");
				// Each formula is an R1C1 relative reference: R[-STT]C:R[-1]C means the same
				// column, from STT rows up to the row just above. Each cell therefore sums only
				// its own column, and empty cells in that range count as zero.
				oStreamWrite.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+STT+"]C:R[-1]C)'><Data      ss:Type='Number'>2301.4</Data></Cell>");
				oStreamWrite.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+STT+"]C:R[-1]C)'><Data      ss:Type='Number'>0</Data></Cell>");
				oStreamWrite.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+STT+"]C:R[-1]C)'><Data      ss:Type='Number'>0</Data></Cell>");
				oStreamWrite.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+STT+"]C:R[-1]C)'><Data      ss:Type='Number'>0</Data></Cell>");
				oStreamWrite.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+STT+"]C:R[-1]C)'><Data      ss:Type='Number'>0</Data></Cell>");
				oStreamWrite.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+STT+"]C:R[-1]C)'><Data      ss:Type='Number'>1500.7</Data></Cell>");
				oStreamWrite.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+STT+"]C:R[-1]C)'><Data      ss:Type='Number'>500.2</Data></Cell>");
				oStreamWrite.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+STT+"]C:R[-1]C)'><Data      ss:Type='Number'>0</Data></Cell>");
				oStreamWrite.WriteLine("<Cell ss:StyleID='s108' ss:Formula='=SUM(R[-"+STT+"]C:R[-1]C)'><Data      ss:Type='Number'>300.5</Data></Cell>");				
				// Writes s90 in the note column, closing the row with the table's double right
				// edge, followed by the usual filler.
				oStreamWrite.WriteLine("<Cell ss:StyleID='s90'></Cell>");
				oStreamWrite.WriteLine("<Cell ss:StyleID='s80'/>");
				oStreamWrite.WriteLine("</Row>");
					// Writes an empty spacer row of small-font cells between the table and the
					// signature block.
					oStreamWrite.WriteLine("<Row ss:Height='15.75'>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s69'></Cell>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s69'></Cell>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s69'></Cell>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s71'></Cell>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s68'></Cell>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s68'></Cell>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s68'></Cell>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s68'></Cell>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s69'></Cell>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s68'></Cell>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s68'></Cell>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s68'></Cell>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s68'></Cell>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s68'></Cell>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s58'/>");
					oStreamWrite.WriteLine("</Row>");
					oStreamWrite.WriteLine("<Row>");
					// Date line above each signature block. The day is left as four spaces, and
					// only the current month and year are filled in from DateTime.Now. The five
					// cells merge 3, 2, 3, 3 and 3 columns, 14 in total, matching the table width.
					// The caption and instruction rows below use the same widths and must stay in
					// step with this row.
					oStreamWrite.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s182'><Data ss:Type='String'>Ngày"+"    "
						+"tháng"+" "+System.DateTime.Now.Month.ToString()+" "+"năm"+" "+System.DateTime.Now.Year.ToString()+"</Data>      </Cell>");
					// The second block is two columns wide, one narrower than the others.
					oStreamWrite.WriteLine("<Cell ss:MergeAcross='1' ss:StyleID='s182'><Data ss:Type='String'>Ngày"+"    "
						+"tháng"+" "+System.DateTime.Now.Month.ToString()+" "+"năm"+" "+System.DateTime.Now.Year.ToString()+"</Data>      </Cell>");
					oStreamWrite.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s182'><Data ss:Type='String'>Ngày"+"    "
						+"tháng"+" "+System.DateTime.Now.Month.ToString()+" "+"năm"+" "+System.DateTime.Now.Year.ToString()+"</Data>      </Cell>");
					oStreamWrite.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s182'><Data ss:Type='String'>Ngày"+"    "
						+"tháng"+" "+System.DateTime.Now.Month.ToString()+" "+"năm"+" "+System.DateTime.Now.Year.ToString()+"</Data>      </Cell>");
					oStreamWrite.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s182'><Data ss:Type='String'>Ngày"+"    "
						+"tháng"+" "+System.DateTime.Now.Month.ToString()+" "+"năm"+" "+System.DateTime.Now.Year.ToString()+"</Data>      </Cell>");
					// Two filler cells take columns 15 and 16.
					oStreamWrite.WriteLine("<Cell ss:StyleID='s188'/>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s188'/>");
					oStreamWrite.WriteLine("</Row>");
					oStreamWrite.WriteLine("<Row>");
					// Signature captions, one per block, in the same order and widths as the date
					// cells.
					oStreamWrite.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s184'><Data ss:Type='String'>"+"Chủ sử dụng đất"+"</Data>      </Cell>");
					// Uses hoChuSD14, the trimmed location kept before hoChuSD was rewritten into
					// the address line, and decodes it here at the point of use.
					oStreamWrite.WriteLine("<Cell ss:MergeAcross='1' ss:StyleID='s184'><Data ss:Type='String'>Trưởng "+textFormatter.DecodeUTF8(hoChuSD14)+"</Data>      </Cell>");
					oStreamWrite.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s184'><Data ss:Type='String'>"+"Thủ trưởng đơn vị thi công"+"</Data>      </Cell>");
					// The last two captions append the shared administrativeUnit value after a
					// single space.
					oStreamWrite.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s184'><Data ss:Type='String'>"+"Công chức địa chính"+" "+administrativeUnit+"</Data>      </Cell>");
					oStreamWrite.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s184'><Data ss:Type='String'>"+"Chủ tịch UBND"+" "+administrativeUnit+"</Data>      </Cell>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s190'/> ");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s190'/> ");
					oStreamWrite.WriteLine("</Row>");
					// Instruction row under the captions. It uses the same merges, and the
					// row-level s197 style covers any cell the row leaves undefined.
					oStreamWrite.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='15.75' ss:StyleID='s197'> ");
					oStreamWrite.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s195'><Data ss:Type='String'>("+"Ký, ghi rõ họ tên"+")</Data></Cell>");
					oStreamWrite.WriteLine("<Cell ss:MergeAcross='1' ss:StyleID='s195'><Data ss:Type='String'>("+"Ký, ghi rõ họ tên"+")</Data></Cell>");
					oStreamWrite.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s195'><Data ss:Type='String'>("+"Ký tên, đóng dấu"+")</Data></Cell>");
					oStreamWrite.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s195'><Data ss:Type='String'>("+"Ký, ghi rõ họ tên"+")</Data></Cell>");
					oStreamWrite.WriteLine("<Cell ss:MergeAcross='2' ss:StyleID='s195'><Data ss:Type='String'>("+"Ký tên, đóng dấu"+")</Data></Cell>");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s196'/> ");
					oStreamWrite.WriteLine("<Cell ss:StyleID='s196'/> ");
					oStreamWrite.WriteLine("</Row>");
					// The table closes before WorksheetOptions, because the schema expects that
					// order inside a Worksheet.
					oStreamWrite.WriteLine("</Table>");
					// Sheet1 options: page setup, print settings, selection and protection flags.
					oStreamWrite.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
					oStreamWrite.WriteLine("   <PageSetup>");
					// Prints in landscape, with margins given in inches.
					oStreamWrite.WriteLine("   <Layout x:Orientation='Landscape'/>");
					oStreamWrite.WriteLine("    <PageMargins x:Bottom='0.15' x:Left='0.45' x:Right='0.25' x:Top='0.5'/>");
					oStreamWrite.WriteLine("   </PageSetup>");
					oStreamWrite.WriteLine("   <Unsynced/>");
					oStreamWrite.WriteLine("   <Print>");
					oStreamWrite.WriteLine("   <ValidPrinterInfo/>");
					oStreamWrite.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
					oStreamWrite.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
					oStreamWrite.WriteLine("    <VerticalResolution>600</VerticalResolution>");
					oStreamWrite.WriteLine("   </Print>");
					// Selected marks Sheet1 as the sheet shown when the workbook opens. The Pane
					// block sets the active cell position.
					oStreamWrite.WriteLine("   <Selected/>");
					oStreamWrite.WriteLine("   <Panes>");
					oStreamWrite.WriteLine("    <Pane>");
					oStreamWrite.WriteLine("     <Number>3</Number>");
					oStreamWrite.WriteLine("    <ActiveRow>2</ActiveRow>");
					oStreamWrite.WriteLine("    <ActiveCol>8</ActiveCol>");
					oStreamWrite.WriteLine("    </Pane>");
					oStreamWrite.WriteLine("   </Panes>");
					oStreamWrite.WriteLine("   <ProtectObjects>False</ProtectObjects>");
					oStreamWrite.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
					oStreamWrite.WriteLine("  </WorksheetOptions>");
					oStreamWrite.WriteLine(" </Worksheet>");
					// Sheet2 is an empty sheet with a 1 by 1 table and no protection.
					oStreamWrite.WriteLine(" <Worksheet ss:Name='Sheet2'>");
					oStreamWrite.WriteLine("  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'");
					oStreamWrite.WriteLine("   x:FullRows='1'>");
					oStreamWrite.WriteLine("  </Table>");
					oStreamWrite.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
					oStreamWrite.WriteLine("   <ProtectObjects>False</ProtectObjects>");
					oStreamWrite.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
					oStreamWrite.WriteLine("  </WorksheetOptions>");
					oStreamWrite.WriteLine(" </Worksheet>");
					// Sheet3 is an empty sheet, identical to Sheet2.
					oStreamWrite.WriteLine(" <Worksheet ss:Name='Sheet3'>");
					oStreamWrite.WriteLine("  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'");
					oStreamWrite.WriteLine("   x:FullRows='1'>");
					oStreamWrite.WriteLine("  </Table>");
					oStreamWrite.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
					oStreamWrite.WriteLine("  <ProtectObjects>False</ProtectObjects>");
					oStreamWrite.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
					oStreamWrite.WriteLine("  </WorksheetOptions>");
					oStreamWrite.WriteLine(" </Worksheet>");
					// Closing the root element ends the XML; no content may follow it.
					oStreamWrite.WriteLine("</Workbook>");
					// Close flushes the buffered text and releases the file, so the launched
					// program finds a complete file that is not locked.
					oStreamWrite.Close();
				// Launches only when the file exists after writing.
				if (System.IO.File.Exists(strFile))
				{
					// Process.Start with a file path opens the file with the program registered
					// for .xls and returns as soon as it has started.
					System.Diagnostics.Process p=System.Diagnostics.Process.Start(strFile);
				}
			}
			catch
			{
				// Every exception in the try block ends here. The message asks the user to close
				// open Excel files, which matches the case where the previous export is still open
				// and locked. GlobalDefining.messCaption supplies the window title.
				System.Windows.Forms.DialogResult dresult = System.Windows.Forms.MessageBox.Show("Vui lòng dong het cac file Excel lai!", GlobalDefining.messCaption);
			}
		}
	}
}
