/*
 * Writes a list of all land parcels held by the owner whose code is in txtOwnerCode, as an Excel
 * 2003 XML (SpreadsheetML) workbook, and then opens it. The owner name, location and address come
 * from the form's controls. They decide a folder under the application's startup directory and the
 * file name inside it. A query on ThuaDat, filtered by the commune code in GlobalDefining.strMaXa
 * and by the owner code, supplies one table row per parcel, followed by rows giving the parcel
 * count and the summed area. The StreamWriter is closed before the finished file goes to
 * Process.Start, and any exception inside the try shows one fixed message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using System.Diagnostics;

using System.Data.SqlClient;
using LIS.Components;

namespace LIS
{
    public partial class FrmDangKy : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Input comes from familyNameBox, givenNameBox,
        /// cboLocation, txtAddress, txtHouseNumber2, txtOwnerCode and the fields formattedAddress
        /// and communeName. Output is the file on disk plus the launched process. It also assigns
        /// the form fields sqlQuery and communeName, so any later code that reads them sees the
        /// values left here.
        /// </summary>
        private void ExportReviewSheetProvince19()
        {
            // The heading name joins the two trimmed boxes with one space, so two blank boxes give
            // a single space. strNameReport copies it before ConvertToUnSign2 runs, which lets the
            // file name go through locDau instead.
            string strTitle = familyNameBox.Text.Trim() + " " + givenNameBox.Text.Trim();
            // Raw copy of the name, used only to build the file name after locDau and space
            // removal.
            string strNameReport = strTitle;

            // dbTotal adds up the parsed area of every returned parcel. dbArea receives each parse
            // result and is 0 whenever a value fails to parse.
            double dbTotal = 0;
            double dbArea = 0;
            // k is the 1-based running number written in the first column of each parcel row.
            // After the loop it equals the row count.
            int k = 0;
            // strTinh starts as the trimmed location text and is rebuilt below into the address
            // line shown on the sheet.
            string strTinh = cboLocation.Text.Trim();
            // The subfolder name uses the untrimmed location text. An empty combo box gives "CN"
            // instead, so that a blank choice still yields a named folder segment.
            string strTen = cboLocation.Text;
            if (strTen == "") strTen = "CN";
            // Converted in place. From here strTitle is only used in the bracketed heading row of
            // the sheet.
            strTitle = textFormatter.ConvertToUnSign2(strTitle);

            // Spaces are removed after locDau, so a location such as "Ab Cd" becomes one folder
            // segment without the space. The next line does the same to the owner name to form the
            // file name.
            strTen = locDau(strTen).Replace(" ", "");
            strNameReport = locDau(strNameReport).Replace(" ", "");
            // LoaiDon holds the trimmed land-use code of the current parcel and loaiAdd the text
            // for the seventh column. Both are reassigned for each row inside the loop.
            String LoaiDon = "";
            String loaiAdd = "";
            // Makes sure <startup>\<commune code>\PhieuXetDuyet exists before the location folder
            // below it is made. StreamWriter does not create folders, so the file can only be
            // opened after both exist. These calls sit before the try block, so an exception while
            // creating a folder leaves this method instead of reaching the message box.
            if (!System.IO.Directory.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuXetDuyet"))
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuXetDuyet");

            // The location subfolder keeps exports for different locations apart. Two owners with
            // the same name in the same location share one folder and one file name.
            if (!System.IO.Directory.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuXetDuyet\\" + strTen))
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuXetDuyet\\" + strTen);

            // The trimmed location is compared exactly, case-sensitively, with three fixed
            // spellings of one value. For these, the free-text address box alone becomes the
            // address line, and neither formattedAddress nor the house number is added.
            if (strTinh == "X©m canh" || strTinh == "X©m Canh" || strTinh == "x©m canh")
            {
                // txtAddress.Text is used untrimmed here, as typed.
                strTinh = txtAddress.Text;
            }
            else
            {
                // Other locations become "location, formattedAddress". A non-blank house number is then put
                // in front, e.g. "12 location, formattedAddress".
                strTinh = strTinh + ", " + formattedAddress;
                if (txtHouseNumber2.Text.Trim() != "")
                {
                    // The house number is tested trimmed but prepended untrimmed, so leading or
                    // trailing spaces typed in the box carry into the address line.
                    strTinh = txtHouseNumber2.Text + " " + strTinh;
                }
            }
            // The address line is converted before it is written into the sheet.
            strTinh = textFormatter.ConvertToUnSign2(strTinh);
            // communeName is a field, so it stays converted after this method returns, and each
            // later export converts the already converted value again.
            communeName = textFormatter.ConvertToUnSign2(communeName);
            // Target file is <startup>\<commune code>\PhieuXetDuyet\<location folder>\<name>.xls.
            // The same name, location and commune code give the same path, so a new export
            // replaces the earlier file. The content is XML even though the extension is .xls.
            string strPath = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuXetDuyet\\" + strTen + "\\" + strNameReport + ".xls";

            // Opening the file, querying, writing and launching all sit in one try. An error at
            // any of these steps, such as a locked file, a failed query or a missing column, lands
            // in the single catch below.
            try
            {
                // StreamWriter(path) creates the file, or truncates an existing one, and writes
                // UTF-8. It throws if another program holds the file open, which is the case the
                // catch message asks the user to resolve.
                StreamWriter sw = new StreamWriter(strPath);
                // The declaration names no encoding, so XML readers assume UTF-8, which matches
                // the writer's default. The mso-application instruction on the next line tells
                // Windows to open the file with Excel despite the extension.
                sw.WriteLine("<?xml version='1.0'?>");
                sw.WriteLine("<?mso-application progid='Excel.Sheet'?>");
                // The default namespace and the ss prefix are the same spreadsheet namespace, so
                // plain elements and ss: attributes belong together. x: carries Excel-only
                // attributes such as x:Family and x:Ticked, and html: is used by the rich-text
                // area heading further down.
                sw.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
                sw.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office'");
                sw.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel'");
                sw.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
                sw.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'>");
                // Fixed workbook properties. Nothing here depends on the form or on the parcel
                // data.
                sw.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
                sw.WriteLine("  <Author>Tran An</Author>");
                sw.WriteLine("  <LastAuthor>Le Hoa</LastAuthor>");
                sw.WriteLine("  <LastPrinted>2017-07-20T11:40:26Z</LastPrinted>");
                sw.WriteLine("  <Created>2006-06-29T01:44:13Z</Created>");
                sw.WriteLine("  <LastSaved>2017-07-20T11:41:24Z</LastSaved>");
                sw.WriteLine("  <Company>Example Co</Company>");
                sw.WriteLine("  <Version>11.6360</Version>");
                sw.WriteLine(" </DocumentProperties>");
                // Initial Excel window size and position when the workbook opens. Structure and
                // window protection are both switched off.
                sw.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
                sw.WriteLine("  <WindowHeight>6540</WindowHeight>");
                sw.WriteLine("  <WindowWidth>11340</WindowWidth>");
                sw.WriteLine("  <WindowTopX>360</WindowTopX>");
                sw.WriteLine("  <WindowTopY>15</WindowTopY>");
                sw.WriteLine("  <ProtectStructure>False</ProtectStructure>");
                sw.WriteLine("  <ProtectWindows>False</ProtectWindows>");
                sw.WriteLine(" </ExcelWorkbook>");
                // Each style below is referred to by its ss:ID from the Table, Column, Row and
                // Cell elements further down. Renaming or removing an ID means changing every
                // reference to it in the same edit.
                sw.WriteLine(" <Styles>");
                sw.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders/>");
                sw.WriteLine("   <Font/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("   <NumberFormat/>");
                sw.WriteLine("   <Protection/>");
                sw.WriteLine("  </Style>");
                // s21 is the table default and the first column's style, all centred. s22, s23 and
                // s24 are the column styles for columns 2–7, 8–11 and 12–19 respectively.
                sw.WriteLine("  <Style ss:ID='s21'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s22'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s23'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s24'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:Size='8'/>");
                sw.WriteLine("  </Style>");
                // s25 fills columns 3–6 of the "Người viết đơn" footer row, s27 is the row style
                // of the title, total and footer rows, and s29 is column 2 of that footer row.
                sw.WriteLine("  <Style ss:ID='s25'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s27'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s29'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("  </Style>");
                // s30 to s33 are top-aligned. s30 is the row style of the header, numbering,
                // spacer and parcel rows, and s31–s33 style the empty cells that pad those rows
                // out to column 19.
                sw.WriteLine("  <Style ss:ID='s30'>");
                sw.WriteLine("   <Alignment ss:Vertical='Top'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s31'>");
                sw.WriteLine("   <Alignment ss:Vertical='Top'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='8'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s32'>");
                sw.WriteLine("   <Alignment ss:Vertical='Top'/>");
                sw.WriteLine("   <Font ss:Size='8'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s33'>");
                sw.WriteLine("   <Alignment ss:Vertical='Top'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                // s39 to s46 and s59 to s62 are bordered, vertically centred cell styles in Times
                // New Roman or a Swiss family. The versions with only left, right and top edges
                // (s44, s45, s46, s60, s62), together with s43, make up the blank row written
                // after the last parcel.
                sw.WriteLine("  <Style ss:ID='s39'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                // The bottom and top edges here leave out ss:Weight, while the left and right
                // edges set it to 1, so the edges can print with different weights.
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s40'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s41'>");
                sw.WriteLine("   <Alignment ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s42'>");
                sw.WriteLine("   <Alignment ss:Vertical='Center' ss:WrapText='1'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s43'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                // From s44 on, these styles drop the bottom border. A cell styled this way relies
                // on the row beneath it for any line under it.
                sw.WriteLine("  <Style ss:ID='s44'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s45'>");
                sw.WriteLine("   <Alignment ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s46'>");
                sw.WriteLine("   <Alignment ss:Vertical='Center' ss:WrapText='1'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                // s47, s48 and s49 draw only a weight-1 top line. The parcel-count row uses them
                // across columns 2 to 8, which puts a line under the blank row that closes the
                // grid.
                sw.WriteLine("  <Style ss:ID='s47'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s48'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s49'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                // s50 is italic, left-default text. It styles the three note lines in column 1 of
                // the footer and the short spacer row above them.
                sw.WriteLine("  <Style ss:ID='s50'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                // s53 is bold and centred. It styles the form-number caption in column 8 of the
                // first row and the merged signer caption in the footer.
                sw.WriteLine("  <Style ss:ID='s53'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s59'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s60'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s61'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s62'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s63'>");
                // s63, s64 and s65 carry empty Borders and style columns 2 to 8 of the total-area
                // row. s64 centres, and s65 uses the Swiss family like s49 in the row above.
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s64'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s65'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Borders/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s69'>");
                sw.WriteLine("   <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                // s82 (14 pt bold) styles the two merged title rows, s86 (italic, centred) the
                // date line and the signature hint, and s100 (13 pt bold) the owner-name and
                // address rows.
                sw.WriteLine("  <Style ss:ID='s82'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s86'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Italic='1'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s100'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1'/>");
                sw.WriteLine("  </Style>");
                // s108 (bold, black) and s109 (bold) box every side with weight 1 and wrap text.
                // They style the eight column headings, whose row is 59.25 high so wrapped
                // headings fit.
                sw.WriteLine("  <Style ss:ID='s108'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'");
                sw.WriteLine("    ss:Color='#000000' ss:Bold='1'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s109'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                sw.WriteLine("  </Style>");
                // s111 to s114 are the parcel-row styles. They have weight-1 left and right edges
                // and an unweighted bottom edge but no top, so consecutive parcel rows share a
                // single dividing line. s111 centres the running number, s112 centres codes, s113
                // left-aligns wrapped text and s114 right-aligns the area.
                sw.WriteLine("  <Style ss:ID='s111'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s112'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'");
                sw.WriteLine("    ss:Color='#000000'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s113'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s114'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Center' ss:WrapText='1'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'");
                sw.WriteLine("    ss:Color='#000000'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                // s115 to s119 repeat the parcel-row look with a top edge added. s119 also sets
                // the number format 0.0, which shows a Number cell of 12.34 as 12.3 but leaves
                // String cells as they are.
                sw.WriteLine("  <Style ss:ID='s115'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s116'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'");
                sw.WriteLine("    ss:Color='#000000'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s117'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s118'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Center' ss:WrapText='1'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'");
                sw.WriteLine("    ss:Color='#000000'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine("  <Style ss:ID='s119'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Right' ss:Vertical='Center' ss:WrapText='1'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'");
                sw.WriteLine("    ss:Color='#000000'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("   <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine("  </Style>");
                // s121 is the fully boxed, weight-1, non-bold style used for the "(1)" to "(8)"
                // numbering row under the headings.
                sw.WriteLine("  <Style ss:ID='s121'>");
                sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                sw.WriteLine("   <Borders>");
                sw.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine("     ss:Color='#000000'/>");
                sw.WriteLine("   </Borders>");
                sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'");
                sw.WriteLine("    ss:Color='#000000'/>");
                sw.WriteLine("   <Interior/>");
                sw.WriteLine("  </Style>");
                sw.WriteLine(" </Styles>");
                // Only Sheet1 has content. ExpandedRowCount is fixed at 10000, and the table has 8
                // rows before the parcels and 7 after them, so it allows at most 9985 parcel rows.
                sw.WriteLine(" <Worksheet ss:Name='Sheet1'>");
                sw.WriteLine("  <Table ss:ExpandedColumnCount='19' ss:ExpandedRowCount='10000' x:FullColumns='1'");
                sw.WriteLine("   x:FullRows='1' ss:StyleID='s21' ss:DefaultRowHeight='17.4375'>");
                // Columns are placed by position. Column 1 is 36 wide. Span='1' makes the next
                // element cover columns 2 and 3. Index='4' restarts at column 4, and columns 5, 6,
                // 7 and 8 follow in turn. The next Span='1' covers 9 and 10, Index='11' sets
                // column 11 at default width, and Span='7' covers columns 12 to 19, matching
                // ExpandedColumnCount 19.
                sw.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='36'/>");
                sw.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='55.5' ss:Span='1'/>");
                sw.WriteLine("   <Column ss:Index='4' ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='118.5'/>");
                sw.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='63.75'/>");
                sw.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='117.75'/>");
                sw.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='85.5'/>");
                sw.WriteLine("   <Column ss:StyleID='s23' ss:AutoFitWidth='0' ss:Width='192.75'/>");
                sw.WriteLine("   <Column ss:StyleID='s23' ss:AutoFitWidth='0' ss:Width='65.25' ss:Span='1'/>");
                sw.WriteLine("   <Column ss:Index='11' ss:StyleID='s23' ss:AutoFitWidth='0'/>");
                sw.WriteLine("   <Column ss:StyleID='s24' ss:AutoFitWidth='0' ss:Span='7'/>");
                // The first row holds only the form-number caption. ss:Index='8' skips straight to
                // column 8, leaving columns 1 to 7 empty.
                sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                sw.WriteLine("    <Cell ss:Index='8' ss:StyleID='s53'><Data ss:Type='String'>Mẫu số 04c/ĐK</Data></Cell>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='25.5' ss:StyleID='s27'>");
                // MergeAcross='7' joins this cell with the seven to its right, covering columns 1
                // to 8, the width of the eight data columns. The three s22 cells after it occupy
                // columns 9 to 11.
                sw.WriteLine("    <Cell ss:MergeAcross='7' ss:StyleID='s82'><Data ss:Type='String'>DANH SÁCH CÁC THỬA ĐẤT</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='19.5' ss:StyleID='s27'>");
                sw.WriteLine("    <Cell ss:MergeAcross='7' ss:StyleID='s82'><Data ss:Type='String'>CỦA CÙNG MỘT NGƯỜI SỬ DỤNG, NGƯỜI ĐƯỢC GIAO QUẢN LÝ</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18' ss:StyleID='s27'>");
                // The converted owner name is written into the bracketed heading text. This merged
                // row has no padding cells after column 8.
                sw.WriteLine("    <Cell ss:MergeAcross='7' ss:StyleID='s100'><Data ss:Type='String'>(Kèm theo Đơn đăng ký đất đai và tài sản gắn liền với đất của: " + strTitle + ")</Data></Cell>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s27'>");
                // The address line built above (location, formattedAddress and house number, or
                // the free-text address) spans the same eight merged columns.
                sw.WriteLine("    <Cell ss:MergeAcross='7' ss:StyleID='s100'><Data ss:Type='String'>Địa chỉ: " + strTinh + "</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("   </Row>");
                // Spacer row below the titles. ss:Index='2' starts at column 2, the eight s33
                // cells cover columns 2 to 9, two s31 cells cover 10 and 11, and eight s32 cells
                // cover 12 to 19.
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='15.75' ss:StyleID='s30'>");
                sw.WriteLine("    <Cell ss:Index='2' ss:StyleID='s33'/>");
                sw.WriteLine("    <Cell ss:StyleID='s33'/>");
                sw.WriteLine("    <Cell ss:StyleID='s33'/>");
                sw.WriteLine("    <Cell ss:StyleID='s33'/>");
                sw.WriteLine("    <Cell ss:StyleID='s33'/>");
                sw.WriteLine("    <Cell ss:StyleID='s33'/>");
                sw.WriteLine("    <Cell ss:StyleID='s33'/>");
                sw.WriteLine("    <Cell ss:StyleID='s33'/>");
                sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='59.25' ss:StyleID='s30'>");
                // The eight heading cells occupy columns 1 to 8 in the same order the parcel rows
                // write their values. One s33, two s31 and eight s32 cells then pad the row to 19
                // columns.
                sw.WriteLine("    <Cell ss:StyleID='s108'><Data ss:Type='String'>Số thứ tự</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s108'><Data ss:Type='String'>Thửa đất số </Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s108'><Data ss:Type='String'>Tờ bản đồ số</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s109'><Data ss:Type='String'>Địa chỉ thửa đất</Data></Cell>");
                // The area heading is rich text. An ss:Data element with the html namespace lets
                // the "2" of m² be a superscript inside a bold run, and its tags open and close
                // across these three WriteLine calls, so they must stay balanced together.
                sw.WriteLine("    <Cell ss:StyleID='s108'><ss:Data ss:Type='String'");
                sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B><Font html:Color='#000000'>Diện tích (m</Font><Sup><Font");
                sw.WriteLine("         html:Color='#000000'>2</Font></Sup><Font html:Color='#000000'>)</Font></B></ss:Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s108'><Data ss:Type='String'>Mục đích sử dụng đất</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s108'><Data ss:Type='String'>Thời hạn sử dụng đất</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s108'><Data ss:Type='String'>Nguồn gốc sử dụng đất</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s33'/>");
                sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18' ss:StyleID='s30'>");
                // x:Ticked='1' marks each value as typed with a leading apostrophe. Excel
                // therefore keeps "(1)" as text when the cell is edited instead of reading a
                // bracketed number as negative.
                sw.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String' x:Ticked='1'>(1)</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String' x:Ticked='1'>(2)</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String' x:Ticked='1'>(3)</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String' x:Ticked='1'>(4)</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String' x:Ticked='1'>(5)</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String' x:Ticked='1'>(6)</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String' x:Ticked='1'>(7)</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s121'><Data ss:Type='String' x:Ticked='1'>(8)</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s33'/>");
                sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                sw.WriteLine("   </Row>");

                // y takes the number of parcel rows returned and is printed in the parcel-count
                // line. It stays 0 when the query produces no table.
                int y = 0;

                // sqlQuery is a form field, so this overwrites whatever an earlier query left in
                // it. The parcel rows below read SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, Dia_Danh,
                // NguonGoc, HanSuDung and HanSuDungDatO. Each of these names must appear in this
                // SELECT, or the DataRow indexer throws and the catch runs.
                sqlQuery = " Select SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, Dia_Danh, GhiChu, ";
                sqlQuery += " ToCu, ThuaCu, DienTichCu, MDSDCu, SoPhatHanhCu, SoVaoSoGCNCu, NgayCapCu,HanSuDungCu, LoaiDon, NguonGoc, DuDieuKienCapGiay,HanSuDung,DienTichTho,DienTich2,HanSuDungDatO  ";
                // Both filter values have single quotes doubled before being placed inside quoted
                // literals, so an owner code O'1 becomes 'O''1'. There is no ORDER BY, so the row
                // order, and with it the running numbers, follows whatever order the database
                // returns.
                sqlQuery = sqlQuery + " from ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa.Replace("'", "''") + "'";
                sqlQuery = sqlQuery + " and Ma_CSD = '" + txtOwnerCode.Text.Replace("'", "''") + "'";

                // The result is read from dataProcessor.oDataSet directly after ConnectDB, and
                // only its first table is used.
                dataProcessor.ConnectDB(sqlQuery);
                // With no table, no parcel rows are written, and the footer shows a count of 0 and
                // an area of 0.
                if (dataProcessor.oDataSet.Tables.Count > 0)
                {
                    System.Data.DataTable dt1 = dataProcessor.oDataSet.Tables[0];
                    y = dt1.Rows.Count;

                    // Each parcel becomes one row of 19 cells: eight values in the order of the
                    // headings, then one s33, two s31 and eight s32 padding cells.
                    foreach (System.Data.DataRow dr in dt1.Rows)
                    {
                        // k is incremented before the row is written, so the first parcel is
                        // numbered 1.
                        k++;
                        // Dien_Tich is parsed as text with the current culture, and a failed parse
                        // sets dbArea to 0. For areas "120.5", "abc" and "80", the total becomes
                        // 120.5 + 0 + 80 = 200.5. A null column gives "" and also adds 0.
                        Boolean b = Double.TryParse(dr["Dien_Tich"].ToString(), out dbArea);

                        dbTotal = dbTotal + dbArea;
                        // A database null converts to "", so a parcel without a land-use code
                        // takes the else branch and gets an empty seventh column.
                        if (dr["Ma_MDSD"].ToString() != "")
                        {
                            // A code that is only spaces passes the check above but trims to
                            // length 0, so it takes the short branch and shows HanSuDung alone.
                            LoaiDon = dr["Ma_MDSD"].ToString().Trim();
                            // Codes longer than four characters after trimming show both term
                            // values joined by ", ". A seven-character code such as "AAA+BBB"
                            // gives "<HanSuDungDatO>, <HanSuDung>", while a three-character code
                            // gives HanSuDung alone.
                            if (LoaiDon.Length>4){
                            loaiAdd = dr["HanSuDungDatO"].ToString().Trim() + ", "+dr["HanSuDung"].ToString().Trim();
                            } else{
                                loaiAdd = dr["HanSuDung"].ToString().Trim();
                            }
                        }
                        else
                        {
                            // Reset for each parcel without a code, so the previous row's term
                            // text does not carry over.
                            loaiAdd = "";
                        }

                        // The term text is converted like the other free-text columns before it
                        // goes into the cell.
                        loaiAdd = textFormatter.ConvertToUnSign2(loaiAdd);
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='33.75' ss:StyleID='s30'>");
                        // Only the running number is written as a Number. All other values are
                        // written as String.
                        sw.WriteLine("    <Cell ss:StyleID='s111'><Data ss:Type='Number'>" + k + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s112'><Data ss:Type='String'>" + dr["Ma_Thua"].ToString() + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s112'><Data ss:Type='String'>" + dr["SH_BD"].ToString() + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s113'><Data ss:Type='String'>" + textFormatter.ConvertToUnSign2(dr["Dia_Danh"].ToString()) + "</Data></Cell>");
                        // The area column shows the raw Dien_Tich text, not dbArea. A value that
                        // failed to parse still appears here even though it added 0 to the total.
                        sw.WriteLine("    <Cell ss:StyleID='s114'><Data ss:Type='String'>" + dr["Dien_Tich"].ToString() + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s112'><Data ss:Type='String'>" + dr["Ma_MDSD"].ToString() + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s112'><Data ss:Type='String'>" + loaiAdd + "</Data></Cell>");
                        // The origin text is converted and placed in the wrapped, left-aligned
                        // column 8.
                        sw.WriteLine("    <Cell ss:StyleID='s113'><Data ss:Type='String'>" + textFormatter.ConvertToUnSign2(dr["NguonGoc"].ToString()) + "</Data></Cell>");
                        sw.WriteLine("    <Cell ss:StyleID='s33'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s31'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                        sw.WriteLine("    <Cell ss:StyleID='s32'/>");
                        sw.WriteLine("   </Row>");

                    }
                }
                
                // Blank closing row under the last parcel. Its cells in columns 1 to 8 continue
                // the side borders, s43 in column 1 also draws a bottom edge, and three s22 cells
                // fill columns 9 to 11.
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='25.5' ss:StyleID='s27'>");
                sw.WriteLine("    <Cell ss:StyleID='s43'/>");
                sw.WriteLine("    <Cell ss:StyleID='s44'/>");
                sw.WriteLine("    <Cell ss:StyleID='s45'/>");
                sw.WriteLine("    <Cell ss:StyleID='s46'/>");
                sw.WriteLine("    <Cell ss:StyleID='s60'/>");
                sw.WriteLine("    <Cell ss:StyleID='s45'/>");
                sw.WriteLine("    <Cell ss:StyleID='s45'/>");
                sw.WriteLine("    <Cell ss:StyleID='s62'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.25' ss:StyleID='s27'>");
                // Starts in column 2 and prints y, the number of rows the query returned, which
                // equals the final k. s47, s48 and s49 across columns 2 to 8 give this row its top
                // line.
                sw.WriteLine("    <Cell ss:Index='2' ss:StyleID='s47'><Data ss:Type='String' x:Ticked='1'>- Tổng số thửa sử dụng:  " + y + "</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s47'/>");
                sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                sw.WriteLine("    <Cell ss:StyleID='s47'/>");
                sw.WriteLine("    <Cell ss:StyleID='s47'/>");
                sw.WriteLine("    <Cell ss:StyleID='s48'/>");
                sw.WriteLine("    <Cell ss:StyleID='s49'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s27'>");
                // The summed area is formatted with the default double-to-string conversion for
                // the current culture. The parcels in the example above give "200.5".
                sw.WriteLine("    <Cell ss:Index='2' ss:StyleID='s63'><Data ss:Type='String' x:Ticked='1'>- Tổng Diện tích sử dụng: " + dbTotal + "</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s63'/>");
                sw.WriteLine("    <Cell ss:StyleID='s64'/>");
                sw.WriteLine("    <Cell ss:StyleID='s63'/>");
                sw.WriteLine("    <Cell ss:StyleID='s63'/>");
                sw.WriteLine("    <Cell ss:StyleID='s64'/>");
                sw.WriteLine("    <Cell ss:StyleID='s65'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("   </Row>");
                // Thin spacer row: ss:Index='3' puts four s50 cells in columns 3 to 6, and
                // ss:Index='10' puts two s22 cells in columns 10 and 11.
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='11.25' ss:StyleID='s27'>");
                sw.WriteLine("    <Cell ss:Index='3' ss:StyleID='s50'/>");
                sw.WriteLine("    <Cell ss:StyleID='s50'/>");
                sw.WriteLine("    <Cell ss:StyleID='s50'/>");
                sw.WriteLine("    <Cell ss:StyleID='s50'/>");
                sw.WriteLine("    <Cell ss:Index='10' ss:StyleID='s22'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("   </Row>");
                // The first note line sits in column 1, with s69 cells in columns 2 to 6. The
                // merged date cell then covers columns 7 and 8, and Index='10' skips column 9 for
                // the two trailing s22 cells.
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s27'>");
                sw.WriteLine("    <Cell ss:StyleID='s50'><Data ss:Type='String'>Ghi chú: Mẫu này sử dụng cho trường hợp người sử dụng nhiều thửa đất nông nghiệp</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s69'/>");
                sw.WriteLine("    <Cell ss:StyleID='s69'/>");
                sw.WriteLine("    <Cell ss:StyleID='s69'/>");
                sw.WriteLine("    <Cell ss:StyleID='s69'/>");
                sw.WriteLine("    <Cell ss:StyleID='s69'/>");
                // The date line takes the converted communeName and only the current year from the
                // system clock. Day and month are left as dots to be filled in by hand.
                sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s86'><Data ss:Type='String'>" + communeName + ", ngày . . . . tháng . . . . năm " + System.DateTime.Now.Year.ToString() + "</Data></Cell>");
                sw.WriteLine("    <Cell ss:Index='10' ss:StyleID='s22'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:StyleID='s27'>");
                // Second note line in column 1, then s29 in column 2 and four s25 cells in columns
                // 3 to 6. The signer caption is merged across columns 7 and 8, and three s22 cells
                // follow.
                sw.WriteLine("    <Cell ss:StyleID='s50'><Data ss:Type='String'>có nhu cầu cấp chung 01 GCN và trường hợp người được nhà nước giao quản lý đất</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s29'/>");
                sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='s53'><Data ss:Type='String'>Người viết đơn</Data></Cell>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("    <Cell ss:StyleID='s22'/>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("   <Row ss:AutoFitHeight='0'>");
                // The last note line in column 1 and, via ss:Index='7', the signature hint merged
                // across columns 7 and 8, sitting under the signer caption.
                sw.WriteLine("    <Cell ss:StyleID='s50'><Data ss:Type='String'>đăng ký nhiều thửa đất.</Data></Cell>");
                sw.WriteLine("    <Cell ss:Index='7' ss:MergeAcross='1' ss:StyleID='s86'><Data ss:Type='String'>(Ký và ghi rõ họ tên, đóng dấu - nếu có)</Data></Cell>");
                sw.WriteLine("   </Row>");
                sw.WriteLine("  </Table>");
                // Print setup for Sheet1: the table is centred horizontally, margins are given in
                // inches and the printout is scaled to 73 percent.
                sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                sw.WriteLine("   <PageSetup>");
                sw.WriteLine("    <Layout x:CenterHorizontal='1'/>");
                sw.WriteLine("    <PageMargins x:Bottom='0.15' x:Left='0.25' x:Right='0.25' x:Top='0.5'/>");
                sw.WriteLine("   </PageSetup>");
                sw.WriteLine("   <Unsynced/>");
                sw.WriteLine("   <Print>");
                sw.WriteLine("    <ValidPrinterInfo/>");
                sw.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
                sw.WriteLine("    <Scale>73</Scale>");
                sw.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
                sw.WriteLine("    <VerticalResolution>600</VerticalResolution>");
                sw.WriteLine("   </Print>");
                sw.WriteLine("   <Selected/>");
                // Pane settings only choose the cell selected when the workbook opens. They do not
                // affect the written data.
                sw.WriteLine("   <Panes>");
                sw.WriteLine("    <Pane>");
                sw.WriteLine("     <Number>3</Number>");
                sw.WriteLine("     <ActiveRow>8</ActiveRow>");
                sw.WriteLine("     <ActiveCol>4</ActiveCol>");
                sw.WriteLine("    </Pane>");
                sw.WriteLine("   </Panes>");
                sw.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                sw.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                sw.WriteLine("  </WorksheetOptions>");
                sw.WriteLine(" </Worksheet>");
                // Sheet2 and Sheet3 are written with options only and hold no table.
                sw.WriteLine(" <Worksheet ss:Name='Sheet2'>");
                sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                sw.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                sw.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                sw.WriteLine("  </WorksheetOptions>");
                sw.WriteLine(" </Worksheet>");
                sw.WriteLine(" <Worksheet ss:Name='Sheet3'>");
                sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                sw.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                sw.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                sw.WriteLine("  </WorksheetOptions>");
                sw.WriteLine(" </Worksheet>");
                sw.WriteLine("</Workbook>");
                // Close flushes the buffered text and releases the file before Process.Start.
                // Without it, Excel could find the file still locked or the workbook cut off
                // partway.
                sw.Close();
                // Checked after closing, so the path handed over is the file just written.
                if (System.IO.File.Exists(strPath))
                {
                    // Hands the file path to Process.Start so the system opens it with the program
                    // registered for the extension.
                    System.Diagnostics.Process newPro = System.Diagnostics.Process.Start(strPath);
                }
            }
            catch
            {
                // Every exception thrown inside the try, including query and column errors as well
                // as a locked file, ends here. It shows the same message asking the user to close
                // open Excel files, with GlobalDefining.messCaption as the title. The button the
                // user clicks does not change what happens next.
                DialogResult result = MessageBox.Show("Vui lòng dong het cac file Excel lai!", GlobalDefining.messCaption);
            }
        }
    }
}
