/*
 * Builds a SpreadsheetML workbook that lists the parcels stored in ThuaDat for the owner code
 * typed on the registration form, saves it under the application folder and opens it. It first
 * reads names, birth years, ID numbers and the address from the form controls and passes the text
 * through textFormatter.ConvertText. From the location combo it derives a folder, and from the
 * owner's name it derives a file name. It then writes the XML header, a fixed style table and the
 * heading rows, and queries the parcels through dataProcessor. For each parcel it writes one row,
 * counting the rows and summing their areas. The count and the sum feed the totals rows, after
 * which the signature block and page setup close the sheet, the writer is closed and the file is
 * launched.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Security;
using LIS.Components;

namespace LIS
{
    public partial class FrmDangKy : Form
    {
        /// <summary>
        /// Reads the controls familyNameBox, givenNameBox, txtIdNumber, txtSpouseIdNumber,
        /// txtBirthYear, txtSpouseBirthYear, txtSpouseName, cboLocation, txtAddress,
        /// txtHouseNumber2 and txtOwnerCode, and the members formattedAddress, communeName,
        /// textFormatter, dataProcessor and GlobalDefining.strMaXa, so those must be set before it
        /// runs. It also writes two shared members: sqlQuery is replaced by the parcel query and
        /// communeName is overwritten with its converted form. Success leaves a file on disk opened
        /// in the viewer. A failure inside the try block ends in a message box instead.
        /// </summary>
        private void ExportReviewSheetProvince44()
        {
            // Each part is trimmed before the single joining space is added, so 'A ' and ' B' give
            // 'A B'. With an empty family name the result still starts with that space, as in '
            // B'. This raw joined value is copied on the next line before ConvertText runs on
            // strHoten further down, which is why the file name and the printed name can differ.
            string strHoten = familyNameBox.Text.Trim() + " " + givenNameBox.Text.Trim();
            string file = "";
            // Holds the name used for the output file name. It is taken before ConvertText runs,
            // and later it goes through locDau and loses its spaces, so 'A B' ends as 'AB' if
            // locDau leaves those letters alone. Two owners whose names reduce to the same text in
            // the same location folder write to the same path, and the later export replaces the
            // earlier file.
            string tennguoiVC = strHoten;
            // The ID numbers and birth years are trimmed but not passed through ConvertText, so
            // they reach the sheet exactly as typed apart from surrounding spaces.
            string SoCMND = txtIdNumber.Text.Trim();
            string SoCMNDVC = txtSpouseIdNumber.Text.Trim();
            string NamSinh = txtBirthYear.Text.Trim();
            string NamSinhVC = txtSpouseBirthYear.Text.Trim();
            // The spouse name is converted without being trimmed first. The blank check on the
            // next line trims a copy, so a name of only spaces counts as no spouse. In that case
            // only the spouse birth year is cleared; the spouse ID number is still printed on the
            // spouse row.
            string VoChong = textFormatter.ConvertText(txtSpouseName.Text);
            if (VoChong.Trim() == "")
                NamSinhVC = "";
            // Accumulators for the totals rows. TongDienTich gathers each parcel's parsed
            // Dien_Tich and DienTich holds the current row's value. tongSoThua is set from the row
            // count of the query result. If the query returns no table, all three stay 0 and the
            // totals rows print 0.
            double TongDienTich = 0;
            double DienTich = 0;
            int tongSoThua = 0;
            // The same combo text is read twice. DiaChi is trimmed and becomes the printed
            // address, while Xom keeps the untrimmed text and becomes the folder name. Only an
            // exactly empty value falls back to 'CN'. A value of only spaces is not empty here, so
            // it skips the fallback and turns into an empty folder segment once its spaces are
            // removed below.
            string DiaChi = cboLocation.Text.Trim();
            string Xom = cboLocation.Text;
            if (Xom == "")
                Xom = "CN";
            // Converted only now, after tennguoiVC took its copy, so the owner name printed on the
            // sheet is the converted text while the file name comes from the unconverted one.
            strHoten = textFormatter.ConvertText(strHoten);
            // Spaces are removed after locDau so the location works as a single folder name. For
            // example, a location 'X 1' becomes 'X1' if locDau leaves those characters unchanged.
            // Other characters are kept as locDau returns them, so the folder name depends on that
            // method's output.
            Xom = locDau(Xom).Replace(" ", "");
            tennguoiVC = locDau(tennguoiVC).Replace(" ", "");
            // MDSD and ThoiHan live across loop iterations. ThoiHan is reassigned on every branch
            // of the per-row test, so no data row inherits the previous row's term text.
            string MDSD = "";
            string ThoiHan = "";
            // Makes sure the folder chain <StartupPath>\<strMaXa>\PhieuXetDuyet\<Xom> exists
            // before the StreamWriter is created, because that constructor throws when the target
            // folder does not exist. Both folder steps sit outside the try block. An exception
            // here, such as a refused write under the application folder, is not turned into the
            // message box and propagates to the caller.
            if (!Directory.Exists(Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\PhieuXetDuyet"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\PhieuXetDuyet");
            }
            // A subfolder per location keeps sheets for owners in different locations apart, so
            // the same reduced owner name in two locations yields two separate files instead of
            // one overwriting the other.
            if (!Directory.Exists(Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\PhieuXetDuyet\\" + Xom))
            {
                DirectoryInfo di = Directory.CreateDirectory(Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\PhieuXetDuyet\\" + Xom);
            }

            // When the combo text equals one of three fixed spellings of the same literal, which
            // differ only in letter case, the printed address is taken whole from txtAddress. In
            // that case the combo text, formattedAddress and house number are all ignored. The
            // comparison is exact, so any other casing or extra inner spaces fall through to the
            // composed address. The folder name was already taken from the combo text, so this
            // choice affects only the printed address.
            if (DiaChi == "X©m canh" || DiaChi == "X©m Canh" || DiaChi == "x©m canh")
            {
                DiaChi = txtAddress.Text;
            }
            else
            {
                // Builds '<location>, <formattedAddress>' and, when a house number is typed,
                // prefixes it with one space. For example, location 'L', formattedAddress 'P' and
                // house number '12' give '12 L, P'. The emptiness test trims the house number, but
                // the prefix uses the untrimmed box text, so any surrounding spaces typed there
                // appear in the address.
                DiaChi = DiaChi + ", " + formattedAddress;
                if (txtHouseNumber2.Text.Trim() != "")
                {
                    DiaChi = txtHouseNumber2.Text + " " + DiaChi;
                }
            }
            // Address and commune name go through ConvertText before being written into the XML,
            // the same step applied to the names. communeName is a member, not a local, so its
            // converted value stays in the member after this method returns. Each later export
            // passes that already converted text through ConvertText again.
            DiaChi = textFormatter.ConvertText(DiaChi);
            communeName = textFormatter.ConvertText(communeName);
            // The full output path is
            // <StartupPath>\<strMaXa>\PhieuXetDuyet\<Xom>\<tennguoiVC>.xls. With location 'CN' and
            // name 'AB', the file is ...\PhieuXetDuyet\CN\AB.xls. The .xls extension is paired
            // with XML content, so the shell picks the spreadsheet program by extension while the
            // body is a SpreadsheetML document.
            file = Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\PhieuXetDuyet\\" + Xom + "\\" + tennguoiVC + ".xls";
            try
            {
                // The StreamWriter(string) constructor creates the file or overwrites an existing
                // one, and writes UTF-8 by default. That matches the XML declaration written next,
                // which names no encoding, so the Vietnamese literals are read back correctly. If
                // an earlier copy of this file is held open by a program that locks it, this
                // constructor throws and control jumps to the catch block.
                System.IO.StreamWriter ExcelXls = new System.IO.StreamWriter(file);

                // The XML declaration and the mso-application processing instruction mark the
                // document as a SpreadsheetML workbook. The Workbook element opened next makes the
                // spreadsheet namespace the default and binds the o, x, ss and html prefixes used
                // by every element and attribute written afterwards.
                ExcelXls.WriteLine("<?xml version='1.0'?>");
                ExcelXls.WriteLine("<?mso-application progid='Excel.Sheet'?>");
                ExcelXls.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
                ExcelXls.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office'");
                ExcelXls.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel'");
                ExcelXls.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
                // The html prefix bound here is the one the html:Color attributes in the rich-text
                // area heading resolve against. That heading cell depends on this binding to be
                // well-formed namespaced XML.
                ExcelXls.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'>");
                // Fixed document metadata written identically into every generated file. None of
                // it comes from the form or the query, so it says nothing about the record being
                // exported.
                ExcelXls.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
                ExcelXls.WriteLine("  <Author>Tran Van Nam</Author>");
                ExcelXls.WriteLine("  <LastAuthor>Le Thi Hoa</LastAuthor>");
                ExcelXls.WriteLine("  <LastPrinted>2017-07-15T06:11:19Z</LastPrinted>");
                ExcelXls.WriteLine("  <Created>2006-06-29T01:44:13Z</Created>");
                ExcelXls.WriteLine("  <LastSaved>2017-07-15T06:12:25Z</LastSaved>");
                ExcelXls.WriteLine("  <Company>ExampleCo</Company>");
                ExcelXls.WriteLine("  <Version>11.6360</Version>");
                ExcelXls.WriteLine(" </DocumentProperties>");
                // Workbook-level window size and position in twips, plus flags that leave the
                // workbook structure and windows unprotected so the opened sheet can be edited
                // freely.
                ExcelXls.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
                ExcelXls.WriteLine("  <WindowHeight>6540</WindowHeight>");
                ExcelXls.WriteLine("  <WindowWidth>11340</WindowWidth>");
                ExcelXls.WriteLine("  <WindowTopX>360</WindowTopX>");
                ExcelXls.WriteLine("  <WindowTopY>15</WindowTopY>");
                ExcelXls.WriteLine("  <ProtectStructure>False</ProtectStructure>");
                ExcelXls.WriteLine("  <ProtectWindows>False</ProtectWindows>");
                ExcelXls.WriteLine(" </ExcelWorkbook>");
                // Cells, rows and columns below refer to these styles by ss:ID, so an ID renamed
                // or removed here must be changed at every use. The Styles block precedes the
                // Worksheet, as the SpreadsheetML element order puts it.
                ExcelXls.WriteLine(" <Styles>");
                ExcelXls.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Borders/>");
                ExcelXls.WriteLine("   <Font/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("   <NumberFormat/>");
                ExcelXls.WriteLine("   <Protection/>");
                ExcelXls.WriteLine("  </Style>");
                // m21052048 and m21052078 are the bold, centred, wrapped, fully bordered styles of
                // the two merged group headers that sit above the column headings.
                ExcelXls.WriteLine("  <Style ss:ID='m21052048'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'");
                ExcelXls.WriteLine("    ss:Color='#000000' ss:Bold='1'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='m21052078'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'");
                ExcelXls.WriteLine("    ss:Color='#000000' ss:Bold='1'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                // s21 is both the table-wide default and the first column's style. s22 is the
                // centred 12-point style of columns 2 to 15 and of most trailing filler cells on
                // the heading and totals rows.
                ExcelXls.WriteLine("  <Style ss:ID='s21'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s22'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                ExcelXls.WriteLine("  </Style>");
                // s24 and s25 are the small 8-point styles given to column 16 onward by the Column
                // definitions. Cells that carry their own style, such as the origin heading and
                // data cells, override them.
                ExcelXls.WriteLine("  <Style ss:ID='s24'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s25'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Font ss:Size='8'/>");
                ExcelXls.WriteLine("  </Style>");
                // s28 is the bold 12-point label style used on the owner, spouse and address rows.
                // s27 is its plain counterpart used as filler on the second note row.
                ExcelXls.WriteLine("  <Style ss:ID='s27'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s28'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                ExcelXls.WriteLine("  </Style>");
                // s33 is the row style of the title, info, totals and signature rows. s34 is the
                // 14-point bold title style of the two merged title rows and the spacer row. s35
                // is the bold left-aligned style of the two ID cells and one note-row cell.
                ExcelXls.WriteLine("  <Style ss:ID='s33'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Font x:Family='Swiss' ss:Size='12'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s34'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s35'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                ExcelXls.WriteLine("  </Style>");
                // s36 to s39 are top-aligned styles. s36 is the row style of the group header,
                // heading and data rows. s39, s37 and s38 fill the unused columns to the right of
                // the table on those rows so the whole 27-column width keeps a consistent style.
                ExcelXls.WriteLine("  <Style ss:ID='s36'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Top'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s37'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Top'/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s38'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Top'/>");
                ExcelXls.WriteLine("   <Font ss:Size='8'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s39'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Top'/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                // s49 is the bold, wrapped, centred style of the column headings, with borders on
                // the bottom, left and right. It draws no top border of its own; the group header
                // cells above supply a bottom edge.
                ExcelXls.WriteLine("  <Style ss:ID='s49'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'");
                ExcelXls.WriteLine("    ss:Color='#000000' ss:Bold='1'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                // s50 styles the numbered first cell of each data row, centred inside full
                // borders. s51 is the centred, wrapped, bordered 11-point text style that most
                // data cells use.
                ExcelXls.WriteLine("  <Style ss:ID='s50'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s51'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'");
                ExcelXls.WriteLine("    ss:Color='#000000'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                // s52 is the right-aligned bordered style of the old and new area cells. Because
                // the areas are written as String data, this alignment is what lines their digits
                // up on the right.
                ExcelXls.WriteLine("  <Style ss:ID='s52'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Center' ss:WrapText='1'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'");
                ExcelXls.WriteLine("    ss:Color='#000000'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s53'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s54'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font x:Family='Swiss' ss:Size='12'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s55'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Center'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s56'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Center'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s57'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Center' ss:WrapText='1'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                ExcelXls.WriteLine("  </Style>");
                // s60, s64, s65, s66, s137 and s145 are bordered on the left, right and top, and
                // s60 also on the bottom. They style the empty row that closes the parcel table,
                // whose top border draws the line under the last data row.
                ExcelXls.WriteLine("  <Style ss:ID='s60'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font x:Family='Swiss' ss:Size='12'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s64'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Center'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s65'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Center'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s66'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Center' ss:WrapText='1'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                ExcelXls.WriteLine("  </Style>");
                // s70, s71 and s74 carry only a top border and style the total-parcels row. This
                // places a rule across columns 2 to 16 directly below the closing row.
                ExcelXls.WriteLine("  <Style ss:ID='s70'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s71'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s74'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                ExcelXls.WriteLine("  </Style>");
                // s75 and s76 are italic 12-point styles. s75 holds the note texts in column 1 of
                // the closing rows; s76 is an empty spacer cell on the date row.
                ExcelXls.WriteLine("  <Style ss:ID='s75'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s76'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s77'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Bold='1'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                // s91 is the bold centred style of the signature caption. s125 is bold 11-point
                // filler used next to the first note.
                ExcelXls.WriteLine("  <Style ss:ID='s91'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s125'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Bold='1'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                // s126 is the bordered, centred, wrapped 11-point style of the two land-use term
                // cells. It also sets a Short Date number format, which applies to numeric and
                // date values. Those two cells are written with String type, so their text shows
                // as written.
                ExcelXls.WriteLine("  <Style ss:ID='s126'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'");
                ExcelXls.WriteLine("    ss:Color='#000000'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("   <NumberFormat ss:Format='Short Date'/>");
                ExcelXls.WriteLine("  </Style>");
                // s137 sits in the closing row under the old-area column, so its right alignment
                // matches s52 in the data rows above.
                ExcelXls.WriteLine("  <Style ss:ID='s136'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s137'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                ExcelXls.WriteLine("  </Style>");
                // s145 is the left-aligned wrapped style that closes column 16 under the
                // land-origin column, matching the left alignment of that column's data cells.
                ExcelXls.WriteLine("  <Style ss:ID='s144'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s145'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                ExcelXls.WriteLine("  </Style>");
                // s146, s147 and s148 are borderless bold and plain styles for the total-area row,
                // which sits below the bordered total-parcels row.
                ExcelXls.WriteLine("  <Style ss:ID='s146'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Borders/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s147'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Borders/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s148'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Borders/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                ExcelXls.WriteLine("  </Style>");
                // s151 is italic filler on the second note row. s152 is bold filler on the first
                // note row.
                ExcelXls.WriteLine("  <Style ss:ID='s151'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s152'>");
                ExcelXls.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                // s173 is the italic centred style used for the place-and-date line and for the
                // instruction under the signature caption.
                ExcelXls.WriteLine("  <Style ss:ID='s172'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Bold='1'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s173'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'/>");
                ExcelXls.WriteLine("  </Style>");
                // s177 is the left-aligned wrapped 11-point style of the address and land-origin
                // data cells, so long text wraps inside the fixed row height. s176 is its fully
                // bordered twin.
                ExcelXls.WriteLine("  <Style ss:ID='s176'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine("  <Style ss:ID='s177'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/>");
                ExcelXls.WriteLine("  </Style>");
                // s178 is the bold, fully bordered heading style of the land-origin column. Its
                // full borders close the heading row on the right.
                ExcelXls.WriteLine("  <Style ss:ID='s178'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'");
                ExcelXls.WriteLine("    ss:Color='#000000' ss:Bold='1'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("  </Style>");
                // s179 is a bordered right-aligned style with a one-decimal number format, which
                // would apply only to cells holding Number data.
                ExcelXls.WriteLine("  <Style ss:ID='s179'>");
                ExcelXls.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Center' ss:WrapText='1'/>");
                ExcelXls.WriteLine("   <Borders>");
                ExcelXls.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                ExcelXls.WriteLine("     ss:Color='#000000'/>");
                ExcelXls.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                ExcelXls.WriteLine("   </Borders>");
                ExcelXls.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'");
                ExcelXls.WriteLine("    ss:Color='#000000'/>");
                ExcelXls.WriteLine("   <Interior/>");
                ExcelXls.WriteLine("   <NumberFormat ss:Format='0.0'/>");
                ExcelXls.WriteLine("  </Style>");
                ExcelXls.WriteLine(" </Styles>");
                // Sheet1 holds the whole form. ExpandedColumnCount and ExpandedRowCount declare
                // the table's size, and Excel refuses to load a SpreadsheetML table whose content
                // goes past them. The sheet writes 27 columns, matching the first count. It writes
                // 9 heading rows, one row per parcel and 7 closing rows, so 16 + N rows in all.
                // The 10000 bound therefore admits at most 9984 parcels.
                ExcelXls.WriteLine(" <Worksheet ss:Name='Sheet1'>");
                ExcelXls.WriteLine("  <Table ss:ExpandedColumnCount='27' ss:ExpandedRowCount='10000' x:FullColumns='1'");
                ExcelXls.WriteLine("   x:FullRows='1' ss:StyleID='s21' ss:DefaultRowHeight='17.4375'>");
                // Nineteen Column elements set widths in points for 27 columns. The first sixteen
                // are the table's columns. The element with ss:Span='1' covers two columns, 17 and
                // 18, and ss:Index='19' places the next one explicitly. The last element, with
                // ss:Span='7', covers columns 20 to 27, eight in all.
                ExcelXls.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='26.25'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='50.25'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='59.25'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='44.25'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='75'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='72'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='75.75'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='78.75'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='77.25'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='41.25'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='36.75'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='90.75'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='43.5'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='70.5'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='55.5'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s24' ss:AutoFitWidth='0' ss:Width='151.5'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s24' ss:AutoFitWidth='0' ss:Width='65.25' ss:Span='1'/>");
                ExcelXls.WriteLine("   <Column ss:Index='19' ss:StyleID='s24' ss:AutoFitWidth='0'/>");
                ExcelXls.WriteLine("   <Column ss:StyleID='s25' ss:AutoFitWidth='0' ss:Span='7'/>");
                // Title row. ss:MergeAcross='15' joins the cell with the next fifteen, spanning
                // columns 1 to 16, which is exactly the width of the parcel table. The three s22
                // cells fill columns 17 to 19.
                ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='25.5' ss:StyleID='s33'>");
                ExcelXls.WriteLine("    <Cell ss:MergeAcross='15' ss:StyleID='s34'><Data ss:Type='String'>" + "DANH SÁCH CÁC THỬA ĐẤT CỦA CÙNG MỘT NGƯỜI SỬ DỤNG, NGƯỜI ĐƯỢC GIAO QUẢN LÝ" + "</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("   </Row>");
                ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18' ss:StyleID='s33'>");
                // Second title line, merged over the same sixteen columns so both titles centre on
                // the table.
                ExcelXls.WriteLine("    <Cell ss:MergeAcross='15' ss:StyleID='s34'><Data ss:Type='String'>Kèm theo Đơn đề nghị cấp lại, cấp đổi và tài sản gắn liền với đất của:</Data></Cell>");
                ExcelXls.WriteLine("   </Row>");
                // Spacer row of sixteen empty title-styled cells with a fixed 15.75-point height.
                ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.75' ss:StyleID='s33'>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s34'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s34'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s34'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s34'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s34'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s34'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s34'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s34'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s34'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s34'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s34'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s34'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s34'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s34'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s34'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s34'/>");
                ExcelXls.WriteLine("   </Row>");
                ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s33'>");
                // Owner row. ss:Index='2' starts in column 2, leaving the numbering column empty.
                // The birth year is placed in column 9 by its index, and after ss:Index='11' the
                // ID cell lands in column 12. The name passes through SecurityElement.Escape,
                // which turns characters such as & and < into entities. For example, 'A & B'
                // becomes 'A &amp; B', which keeps the XML well formed.
                ExcelXls.WriteLine("    <Cell ss:Index='2' ss:StyleID='s28'><Data ss:Type='String'>" + "Chủ sử dụng đất: " + SecurityElement.Escape(strHoten) + "</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:Index='9' ss:StyleID='s28'><Data ss:Type='String'>" + "Sinh năm: " + NamSinh + "</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:Index='11' ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s35'><Data ss:Type='String'>" + "CMND số: " + SoCMND + "</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("   </Row>");
                ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s33'>");
                // Spouse row. Its birth-year cell has no ss:Index and reaches column 9 by
                // counting: the label sits in column 2 and six fillers cover columns 3 to 8.
                // Adding or removing one of those fillers would shift the spouse birth year out of
                // line with the owner's. With a blank spouse name the row still prints, showing
                // only its labels and the ID text.
                ExcelXls.WriteLine("    <Cell ss:Index='2' ss:StyleID='s28'><Data ss:Type='String'>" + "Vợ (chồng):  " + SecurityElement.Escape(VoChong) + "</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'><Data ss:Type='String'>" + "Sinh năm: " + NamSinhVC + "</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:Index='11' ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s35'><Data ss:Type='String'>" + "CMND số: " + SoCMNDVC + "</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("   </Row>");
                // Address row. The label sits in column 2 and empty s28 cells follow, which lets a
                // long address overflow across the row without being cut off. ss:Index='13' skips
                // column 12.
                ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s33'>");
                ExcelXls.WriteLine("    <Cell ss:Index='2' ss:StyleID='s28'><Data ss:Type='String'>" + "Địa chỉ: " + SecurityElement.Escape(DiaChi) + "</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:Index='13' ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s28'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("   </Row>");
                // Spacer row covering columns 2 to 27 in the top-aligned filler styles.
                ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.75' ss:StyleID='s36'>");
                ExcelXls.WriteLine("    <Cell ss:Index='2' ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s37'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s37'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("   </Row>");
                ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.25' ss:StyleID='s36'>");
                // Group headers. The first merges columns 1 to 9 over the previously issued
                // certificate columns, and the second merges columns 10 to 16 over the current
                // parcel columns. MergeAcross counts the extra columns, so 8 and 6 give widths of
                // 9 and 7. These spans must stay in step with the sixteen headings on the next
                // row.
                ExcelXls.WriteLine("    <Cell ss:MergeAcross='8' ss:StyleID='m21052048'><Data ss:Type='String'>Thông tin GCN đã cấp + GCN đã cấp đề nghị được cấp lại, cấp đổi</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='m21052078'><Data ss:Type='String'>Thông tin thửa đất mới thay đổi</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s37'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s37'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("   </Row>");
                // Column headings, in the same order as the cells of each data row. Columns 1 to 9
                // cover numbering, ToCu, ThuaCu, DienTichCu, MDSDCu, HanSuDungCu, SoVaoSoGCNCu,
                // SoPhatHanhCu and NgayCapCu. Columns 10 to 16 cover SH_BD, Ma_Thua, Dia_Danh,
                // Dien_Tich, Ma_MDSD, the computed term and NguonGoc. Moving a heading requires
                // the same move in the data row.
                ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='59.25' ss:StyleID='s36'>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s49'><Data ss:Type='String'>STT</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s49'><Data ss:Type='String'>Tờ bản đồ số</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s49'><Data ss:Type='String'>Thửa đất số</Data></Cell>");
                // This heading is written as HTML rich text inside ss:Data so the 2 of the area
                // unit can be raised with Sup. The inner xmlns makes B, Font and Sup HTML
                // elements, while html:Color uses the prefix bound on Workbook. The new-area
                // heading a few cells later uses plain text instead.
                ExcelXls.WriteLine("    <Cell ss:StyleID='s49'><ss:Data ss:Type='String'");
                ExcelXls.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B><Font html:Color='#000000'>Diện tích (m</Font><Sup><Font");
                ExcelXls.WriteLine("         html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></B></ss:Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s49'><Data ss:Type='String'>Mục đích sử dụng đất</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s49'><Data ss:Type='String'>Thời hạn sử dụng đất</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s49'><Data ss:Type='String'>Số vào sổ</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s49'><Data ss:Type='String'>Số phát hành</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s49'><Data ss:Type='String'>Ngày cấp GCN</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s49'><Data ss:Type='String'>Tờ bản đồ số</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s49'><Data ss:Type='String'>Thửa đất số</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s49'><Data ss:Type='String'>Địa chỉ thửa đất</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s49'><Data ss:Type='String'>Diện tích (m2)</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s49'><Data ss:Type='String'>Mục đích sử dụng đất</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s49'><Data ss:Type='String'>Thời hạn sử dụng đất</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s178'><Data ss:Type='String'>Nguồn gốc sử dụng đất</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s37'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s37'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                ExcelXls.WriteLine("   </Row>");

                // Running row number. It is incremented before the row is written, so the first
                // parcel is numbered 1, and after the loop it equals tongSoThua.
                int SoThua = 0;
                // The query selects the old certificate fields, the current parcel fields and the
                // term fields for the ThuaDat rows that match the commune code in
                // GlobalDefining.strMaXa and the typed owner code. It is stored in the shared
                // sqlQuery member, replacing what it held. No ORDER BY is given, so rows appear in
                // the order the database returns them.
                sqlQuery = " Select SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, Dia_Danh, GhiChu, ";
                sqlQuery += " ToCu, ThuaCu, DienTichCu, MDSDCu, SoPhatHanhCu, SoVaoSoGCNCu, NgayCapCu,HanSuDungCu, LoaiDon, NguonGoc, DuDieuKienCapGiay,HanSuDung,DienTichTho,DienTich2,HanSuDungDatO  ";
                sqlQuery += " from ThuaDat Where Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
                // Single quotes in the typed owner code are doubled, the SQL form for a quote
                // inside a string literal, so O'A becomes O''A. The code is not trimmed, so
                // leading or trailing spaces take part in the match.
                sqlQuery += " and Ma_CSD = '" + txtOwnerCode.Text.Replace("'", "''") + "'";
                // ConnectDB receives the query text, and the results are then read from
                // dataProcessor.oDataSet, first table. When no table is present the loop is
                // skipped, and the sheet shows only the headings, the closing row and totals of
                // zero.
                dataProcessor.ConnectDB(sqlQuery);
                if (dataProcessor.oDataSet.Tables.Count > 0)
                {
                    DataTable dt = dataProcessor.oDataSet.Tables[0];
                    tongSoThua = dt.Rows.Count;
                    double DienTichTho = 0;
                    double DienTichGhep = 0;
                    foreach (DataRow r in dt.Rows)
                    {
                        SoThua++;
                        DienTichTho = 0;
                        DienTichGhep = 0;
                        // Double.TryParse leaves DienTich at 0 when the text is empty or not a
                        // number, such as a database null whose ToString is empty. Such a parcel
                        // adds nothing to the total while its raw text still appears in the area
                        // column. With areas 120.5, 80 and empty, the total becomes 200.5. The
                        // parse follows the current culture's decimal separator.
                        bool result = Double.TryParse(r["Dien_Tich"].ToString(), out DienTich);
                        Double.TryParse(r["DienTichCu"].ToString(), out DienTichTho);
                        DienTichGhep = DienTich - DienTichTho;

                        // The total uses only the parsed current area Dien_Tich. The old area
                        // DienTichCu does not enter TongDienTich.
                        TongDienTich += DienTich;

                        // The term depends on Ma_MDSD. An empty code gives an empty term. A
                        // trimmed code longer than four characters joins HanSuDungDatO and
                        // HanSuDung with ', ', so 'L' and 'T' give 'L, T'. A code of four
                        // characters or fewer uses HanSuDung alone. The emptiness test uses the
                        // untrimmed code, so a code of only spaces passes it, trims to length 0
                        // and takes the HanSuDung-only branch.
                        if (r["Ma_MDSD"].ToString() != "")
                        {
                            MDSD = r["Ma_MDSD"].ToString().Trim();
                            if (MDSD.Length > 4)
                            {
                                ThoiHan = r["HanSuDungDatO"].ToString().Trim() + ", " + r["HanSuDung"].ToString().Trim();
                            }
                            else
                            {
                                ThoiHan = r["HanSuDung"].ToString().Trim();
                            }
                        }
                        else
                            ThoiHan = "";
                        // The term is converted here and escaped only when written, so ConvertText
                        // sees the raw text and the XML sees entity-safe output.
                        ThoiHan = textFormatter.ConvertText(ThoiHan);
                        // Each data row has a fixed 33.75-point height because AutoFitHeight is 0.
                        // Wrapped text in the address and origin cells therefore shows only as
                        // many lines as fit that height.
                        ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='33.75' ss:StyleID='s36'>");
                        // Only the row number is written with Number type. Every other value,
                        // areas included, is String data. The area cells take the raw column text
                        // rather than the parsed DienTich, so they show the value exactly as the
                        // data set formats it.
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s50'><Data ss:Type='Number'>" + SoThua + "</Data></Cell>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s51'><Data ss:Type='String'>" + SecurityElement.Escape(r["ToCu"].ToString()) + "</Data></Cell>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s51'><Data ss:Type='String'>" + SecurityElement.Escape(r["ThuaCu"].ToString()) + "</Data></Cell>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s52'><Data ss:Type='String'>" + r["DienTichCu"].ToString() + "</Data></Cell>");
                        // Land-use, term, address and origin texts go through ConvertText before
                        // SecurityElement.Escape, the same order used for the names above. Map,
                        // parcel, book and issue numbers are only escaped.
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s51'><Data ss:Type='String'>" + SecurityElement.Escape(textFormatter.ConvertText(r["MDSDCu"].ToString())) + "</Data></Cell>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s126'><Data ss:Type='String'>" + SecurityElement.Escape(textFormatter.ConvertText(r["HanSuDungCu"].ToString())) + "</Data></Cell>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s51'><Data ss:Type='String'>" + SecurityElement.Escape(r["SoVaoSoGCNCu"].ToString()) + "</Data></Cell>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s51'><Data ss:Type='String'>" + SecurityElement.Escape(r["SoPhatHanhCu"].ToString()) + "</Data></Cell>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s51'><Data ss:Type='String'>" + SecurityElement.Escape(r["NgayCapCu"].ToString()) + "</Data></Cell>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s51'><Data ss:Type='String'>" + r["SH_BD"].ToString() + "</Data></Cell>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s51'><Data ss:Type='String'>" + r["Ma_Thua"].ToString() + "</Data></Cell>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s177'><Data ss:Type='String'>" + SecurityElement.Escape(textFormatter.ConvertText(r["Dia_Danh"].ToString())) + "</Data></Cell>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s52'><Data ss:Type='String'>" + r["Dien_Tich"].ToString() + "</Data></Cell>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s51'><Data ss:Type='String'>" + SecurityElement.Escape(r["Ma_MDSD"].ToString()) + "</Data></Cell>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s126'><Data ss:Type='String'>" + SecurityElement.Escape(ThoiHan) + "</Data></Cell>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s177'><Data ss:Type='String'>" + SecurityElement.Escape(textFormatter.ConvertText(r["NguonGoc"].ToString())) + "</Data></Cell>");
                        // The eleven trailing cells give columns 17 to 27 the same top-aligned
                        // filler styles as the heading rows, keeping each data row 27 cells wide.
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s39'/>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s37'/>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s37'/>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                        ExcelXls.WriteLine("    <Cell ss:StyleID='s38'/>");
                        ExcelXls.WriteLine("   </Row>");


                    }
                }
                // Empty bordered row that closes the table. Its cells follow the data columns'
                // alignments, and their top borders draw the rule under the last parcel, or under
                // the headings when there are none.
                ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='33.75' ss:StyleID='s33'>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s60'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s64'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s65'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s137'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s65'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s65'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s65'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s65'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s65'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s65'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s65'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s66'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s65'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s65'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s65'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s145'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("   </Row>");
                ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.25' ss:StyleID='s33'>");
                // Total-parcels line in column 2. It prints tongSoThua, the data table's row
                // count, so three parcels print 3. The value is concatenated with default integer
                // formatting.
                ExcelXls.WriteLine("    <Cell ss:Index='2' ss:StyleID='s70'><Data ss:Type='String' x:Ticked='1'>" + "- Tổng số thửa sử dụng:  " + tongSoThua + "</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s70'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s70'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s70'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s71'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s71'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s71'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s71'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s71'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s71'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s71'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s71'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s71'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s71'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s74'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("   </Row>");
                ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s33'>");
                // Total-area line. TongDienTich is concatenated with the default double formatting
                // of the current culture and no fixed decimal count, so 200 prints as 200 and
                // 200.5 as 200.5, with the culture's separator.
                ExcelXls.WriteLine("    <Cell ss:Index='2' ss:StyleID='s146'><Data ss:Type='String' x:Ticked='1'>" + "- Tổng Diện tích sử dụng: " + TongDienTich + "</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s146'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s146'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s146'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s147'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s147'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s147'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s147'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s147'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s147'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s147'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s147'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s147'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s147'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s148'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("   </Row>");
                ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s33'>");
                ExcelXls.WriteLine("    <Cell ss:Index='3' ss:StyleID='s75'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s75'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s75'/>");
                ExcelXls.WriteLine("    <Cell ss:Index='8' ss:StyleID='s76'/>");
                ExcelXls.WriteLine("    <Cell ss:Index='11' ss:StyleID='s75'><Data ss:Type='String'> </Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s75'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s75'/>");
                // Place-and-date line. It holds the converted communeName, a dotted gap for the
                // day to be filled by hand, and the month and year from DateTime.Now, so a run in
                // month 3 prints 'tháng 3'. It reaches column 14 by ss:Index='11' and two fillers,
                // and MergeAcross='2' spans columns 14 to 16 above the signature caption.
                ExcelXls.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s173'><Data ss:Type='String'>" + communeName + ", ngày . . . . tháng " + System.DateTime.Now.Month.ToString() + " năm " + System.DateTime.Now.Year.ToString() + "</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:Index='18' ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("   </Row>");
                ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s33'>");
                // First note row. The note text sits in column 1 and overflows across the empty
                // styled cells beside it. The signature caption is merged into the same columns 14
                // to 16 as the date line, reached through ss:Index='8', ss:Index='11' and two
                // fillers.
                ExcelXls.WriteLine("    <Cell ss:StyleID='s75'><Data ss:Type='String'>Ghi chú: Mẫu này sử dụng cho trường hợp người sử dụng nhiều thửa đất nông nghiệp</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s125'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s125'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s125'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s125'/>");
                ExcelXls.WriteLine("    <Cell ss:Index='8' ss:StyleID='s77'/>");
                ExcelXls.WriteLine("    <Cell ss:Index='11' ss:StyleID='s152'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s125'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s125'/>");
                ExcelXls.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s91'><Data ss:Type='String'>Người viết đơn</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:Index='18' ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("   </Row>");
                ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s33'>");
                // Second note row. It counts its cells without any ss:Index, so the fillers from
                // column 2 to column 13 must stay thirteen in number for the signature instruction
                // to land in columns 14 to 16.
                ExcelXls.WriteLine("    <Cell ss:StyleID='s75'><Data ss:Type='String'>Có nhu cầu cấp chung 01 GCN và trường hợp người được nhà nước giao quản lý</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s35'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s27'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s27'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s27'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s27'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s27'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s27'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s27'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s27'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s151'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s27'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s27'/>");
                ExcelXls.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s173'><Data ss:Type='String'>(Ký và ghi rõ họ tên, đóng dấu - nếu có)</Data></Cell>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("    <Cell ss:StyleID='s22'/>");
                ExcelXls.WriteLine("   </Row>");
                ExcelXls.WriteLine("   <Row ss:AutoFitHeight='0'>");
                // Last row: a third note in column 1 with no row style, so the rest of the row
                // uses the table default.
                ExcelXls.WriteLine("    <Cell ss:StyleID='s75'><Data ss:Type='String'>Đăng ký nhiều thửa đất</Data></Cell>");
                ExcelXls.WriteLine("   </Row>");

                // The table closes, and the worksheet options set landscape printing, horizontal
                // centring and page margins in inches for Sheet1.
                ExcelXls.WriteLine("  </Table>");
                ExcelXls.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                ExcelXls.WriteLine("   <PageSetup>");
                ExcelXls.WriteLine("    <Layout x:Orientation='Landscape' x:CenterHorizontal='1'/>");
                ExcelXls.WriteLine("    <PageMargins x:Bottom='0.15' x:Left='0.25' x:Right='0.25' x:Top='0.5'/>");
                ExcelXls.WriteLine("   </PageSetup>");
                ExcelXls.WriteLine("   <Unsynced/>");
                ExcelXls.WriteLine("   <Print>");
                ExcelXls.WriteLine("    <ValidPrinterInfo/>");
                // Printer settings: a paper size index, a 73 percent print scale and 600 by 600
                // resolution, written identically on every export.
                ExcelXls.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
                ExcelXls.WriteLine("    <Scale>73</Scale>");
                ExcelXls.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
                ExcelXls.WriteLine("    <VerticalResolution>600</VerticalResolution>");
                ExcelXls.WriteLine("   </Print>");
                // Selected makes Sheet1 the active sheet, and the Panes block sets the cursor
                // position shown when the file opens.
                ExcelXls.WriteLine("   <Selected/>");
                ExcelXls.WriteLine("   <Panes>");
                ExcelXls.WriteLine("    <Pane>");
                ExcelXls.WriteLine("     <Number>3</Number>");
                ExcelXls.WriteLine("     <ActiveRow>19</ActiveRow>");
                ExcelXls.WriteLine("     <ActiveCol>11</ActiveCol>");
                ExcelXls.WriteLine("    </Pane>");
                ExcelXls.WriteLine("   </Panes>");
                ExcelXls.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                ExcelXls.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                ExcelXls.WriteLine("  </WorksheetOptions>");
                ExcelXls.WriteLine(" </Worksheet>");
                // Sheet2 and Sheet3 contain no Table, only their options, so they open empty.
                ExcelXls.WriteLine(" <Worksheet ss:Name='Sheet2'>");
                ExcelXls.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                ExcelXls.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                ExcelXls.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                ExcelXls.WriteLine("  </WorksheetOptions>");
                ExcelXls.WriteLine(" </Worksheet>");
                ExcelXls.WriteLine(" <Worksheet ss:Name='Sheet3'>");
                ExcelXls.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                ExcelXls.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                ExcelXls.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                ExcelXls.WriteLine("  </WorksheetOptions>");
                ExcelXls.WriteLine(" </Worksheet>");
                ExcelXls.WriteLine("</Workbook>");

                // Close flushes the buffered text and releases the file handle. It has to run
                // before the viewer is launched, or the viewer could read a file whose tail is
                // still in the writer's buffer.
                ExcelXls.Close();
                // The file is launched only after the existence check. Process.Start hands the
                // path to the program associated with the .xls extension, and the returned process
                // object is not kept.
                if (File.Exists(file))
                {
                    // open the file for exceloffice
                    Process x = Process.Start(file);
                }
            }
            catch
            {
                // Each exception thrown inside the try block ends here, whether it comes from
                // opening the file, running the query or launching the viewer. Each one is
                // reported with the same message, which asks the user to close open Excel files,
                // and the exception is discarded, so nothing reaches the caller. The return then
                // ends the method without opening anything.
                DialogResult duyet2 = MessageBox.Show("Vui lòng dong het cac file Excel lai!", LIS.Components.GlobalDefining.messCaption);
                return;
            }
        }

    }
}
