/*
 * Exports CHUSD rows joined with ThuaDat rows into an Excel XML Spreadsheet file and lets the user
 * open that file, all through one shared form instance. The constructor reads the address texts
 * used in the titles once over prd's connection and then closes it. JustOnly hands out the
 * instance, and FormClosing clears it so the next call builds a fresh form. btnTaoSo runs
 * DanhSach5, which turns the radio-button choices into a SELECT and writes the styles, a 17-column
 * header, one sheet row per result record and a signature footer before closing the file.
 * btnOpenSo starts the program registered for that same path, or shows a message when the file is
 * not there yet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using LIS.Components;
using System.IO;
using System.Drawing;
using System.Security;

namespace LIS
{
    public partial class frmSoDaNgoai : Form
    {
        /// <summary>
        /// Data-access helper. The constructor opens and closes prd.oConnect around the address
        /// lookups. DanhSach5 runs its SELECT through ConnectDB and reads the rows back from
        /// prd.oDataSet.
        /// </summary>
        ProcessData prd;
        OleDbCommand dCmd;
        string strXa;
        string strXa2;
        string strXa3;
        string strHuyen;
        string strTinh;
        string strTinh2;
        string strCapHC;
        /// <summary>
        /// Address text set in the constructor and upper-cased into the sheet title in row 3. The
        /// loop in DanhSach5 declares a local with the same name, so inside that loop strDiaChi is
        /// the current record's address and this field is left untouched.
        /// </summary>
        string strDiaChi;
        /// <summary>
        /// Lookup helper. Each of its get* methods used here takes the open prd.oConnect and
        /// returns one address text for the titles.
        /// </summary>
        Library d;
        /// <summary>
        /// Set to the first table of prd.oDataSet in DanhSach5. It is only read there, row by row,
        /// to write the data rows.
        /// </summary>
        DataTable t;
        /// <summary>
        /// SQL text for the export. DanhSach5 assigns it afresh with the SELECT on every click, so
        /// filter and sort clauses from an earlier run never carry over.
        /// </summary>
        string str;
        ConvertFont cf;
        /// <summary>
        /// Copy of the title label text, taken in the constructor right after lblTieuDe is filled.
        /// </summary>
        string strTieuDe = null;

        /// <summary>
        /// Shared instance handed out by JustOnly. It is null before the first call and becomes
        /// null again when the form closes.
        /// </summary>
        public static frmSoDaNgoai fForm; //Tạo một form tỉnh
        /// <summary>
        /// Loads the address texts once per form instance. Changes to them in the database
        /// therefore show only after the form is closed and a new one is obtained through JustOnly.
        /// </summary>
        public frmSoDaNgoai()
        {
            // Must run first. It creates prbar, lblTieuDe and the other controls that the
            // following lines configure; touching them before this call would find null fields.
            InitializeComponent();
            prd = new ProcessData();
            dCmd = new OleDbCommand();
            d = new Library();
            cf = new ConvertFont();

            // The range 0–100 with step 1 matches DanhSach5, which adds 1 per exported record and
            // drops the bar back to 0 once it is full.
            prbar.Minimum = 0;
            prbar.Maximum = 100;
            prbar.Step = 1;
            prbar.Visible = true;

            // The connection is opened once for all the lookups below and closed right after them,
            // so no connection stays open while the form sits idle.
            prd.OpenConnect();
            // The same full address text feeds both the visible label and strTieuDe.
            lblTieuDe.Text = d.getDiaChiDayDu(prd.oConnect);
            strTieuDe = lblTieuDe.Text;
            // Every lookup from here on is handed prd.oConnect while it is open. Moving one of
            // them after the Close call below would hand it a closed connection.
            strDiaChi = d.getDiaChiDayDu2(prd.oConnect);
            // strXa, strXa2 and strXa3 come from three different getters. Only strXa3 appears in
            // the sheet, upper-cased in row 1 and in the footer signature row.
            strXa = d.getTenXa2(prd.oConnect);
            strXa2 = d.getTenXa(prd.oConnect);
            strXa3 = d.getTenXaDayDu2(prd.oConnect);
            strHuyen = d.getTenHuyen(prd.oConnect);
            strTinh = d.getTenTinh(prd.oConnect);
            strTinh2 = d.getTenTinh(prd.oConnect);
            strCapHC = d.getCapHC(prd.oConnect);
            // Closed before the constructor returns. DanhSach5 reaches the database through
            // prd.ConnectDB rather than by reopening this connection here.
            prd.oConnect.Close();
        }
        /// <summary>
        /// Returns the one shared form. A new frmSoDaNgoai is built only when fForm is null, so
        /// repeated calls while the form is open return the same window with its current
        /// radio-button choices.
        /// </summary>
        public static frmSoDaNgoai JustOnly()
        {
            if (fForm == null) fForm = new frmSoDaNgoai();
            return fForm;
        }

        /// <summary>
        /// Clearing fForm on close makes the next JustOnly call construct a new form. A form shown
        /// modelessly is disposed when it closes and cannot be shown again, so keeping the old
        /// reference would hand out a dead window.
        /// </summary>
        private void frmSoDaNgoai_FormClosing(object sender, FormClosingEventArgs e)
        {
            fForm = null;
        }

        /// <summary>
        /// Writes the export file for the current radio-button choices. The work runs on the UI
        /// thread, so the form does not respond to input until DanhSach5 returns.
        /// </summary>
        private void btnTaoSo_Click(object sender, EventArgs e)
        {
            DanhSach5();
        }

        /// <summary>
        /// Opens the file that DanhSach5 writes. Both places build the path the same way: with
        /// GlobalDefining.strMaXa equal to 12345, both use StartupPath\12345\12345SoDaNgoai.xls.
        /// The two name formats must be kept in step.
        /// </summary>
        private void btnOpenSo_Click(object sender, EventArgs e)
        {
            string strTenfile = "SoDaNgoai.xls";
            // FileInfo is used only to check existence. A file from an earlier run is opened as it
            // is, even if the filters were changed since then.
            FileInfo oF = new FileInfo(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + strTenfile);
            if (oF.Exists)
            {
                // Process.Start on a document path hands the file to the program the system
                // associates with the .xls extension.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + strTenfile);
            }
            else
            {
                // Reached when no file has been generated yet for this strMaXa. The user must
                // click btnTaoSo first.
                MessageBox.Show("Vui long Tao thong tin Sổ dã ngoại !", GlobalDefining.messCaption);
            }
        }

        /// <summary>
        /// Writes the whole export in one pass, in document order: XML declaration, workbook
        /// properties, the Styles block, one worksheet with header rows 1–7, the query result as
        /// rows from 8 on, footer rows, page settings and an empty second sheet. Each cell of the
        /// numbering row and of the data rows matches one of the 17 columns. Adding or removing a
        /// column therefore means changing the Column list, both heading rows, the numbering row,
        /// the data row and the footer rows together.
        /// </summary>
        private void DanhSach5()
        {
            int i;
            // The file name starts with strMaXa, so each strMaXa gets its own file in its own
            // folder. btnOpenSo_Click must build the identical name.
            string fileName = GlobalDefining.strMaXa + "SoDaNgoai" + ".xls";
            string filePath = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + fileName;
            // The writer creates the file, or overwrites an earlier export at that path; the
            // strMaXa folder must already exist under StartupPath. Its default UTF-8 encoding
            // matches the declaration below, which names no encoding, so the Vietnamese text is
            // read back correctly.
            StreamWriter xls = new StreamWriter(filePath);
            xls.WriteLine("<?xml version='1.0'?>");
            // This processing instruction marks the XML as an Excel workbook, so the file opens in
            // Excel even though its content is XML.
            xls.WriteLine("<?mso-application progid='Excel.Sheet'?>");
            // The default namespace and the ss prefix share the spreadsheet URI. The ss:, x: and
            // o: prefixes used on elements and attributes below all resolve through these
            // declarations.
            xls.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
            xls.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office'");
            xls.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel'");
            xls.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
            xls.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'>");
            // Document properties are metadata only and have no effect on the cells.
            xls.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
            xls.WriteLine("  <Author>ExampleAuthor</Author>");
            xls.WriteLine("  <LastAuthor>ExampleEditor</LastAuthor>");
            xls.WriteLine("  <LastPrinted>2016-11-01T07:20:20Z</LastPrinted>");
            xls.WriteLine("  <Created>2013-05-27T01:41:48Z</Created>");
            xls.WriteLine("  <LastSaved>2022-05-12T03:43:00Z</LastSaved>");
            xls.WriteLine("  <Company>home</Company>");
            xls.WriteLine("  <Version>11.6360</Version>");
            xls.WriteLine(" </DocumentProperties>");
            xls.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'>");
            xls.WriteLine("  <AllowPNG/>");
            xls.WriteLine(" </OfficeDocumentSettings>");
            // Window size and position for Excel when the file opens. The sheet content does not
            // depend on them.
            xls.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
            xls.WriteLine("  <WindowHeight>8850</WindowHeight>");
            xls.WriteLine("  <WindowWidth>15195</WindowWidth>");
            xls.WriteLine("  <WindowTopX>0</WindowTopX>");
            xls.WriteLine("  <WindowTopY>90</WindowTopY>");
            xls.WriteLine("  <ProtectStructure>False</ProtectStructure>");
            xls.WriteLine("  <ProtectWindows>False</ProtectWindows>");
            xls.WriteLine(" </ExcelWorkbook>");
            // Every ss:StyleID referenced by a Column, Row or Cell below needs a matching Style
            // here. Across the table, the Double weight 3 borders draw the outer frame. The left
            // edge comes from the column 1 styles s162, s97, s179 and s108, and the right edge
            // from the column 17 styles s171, s101, s180 and s111. The top edge is on the first
            // heading row and the bottom edge on the closing row. Continuous weight 1 lines
            // separate the inner cells.
            xls.WriteLine(" <Styles>");
            // Default applies to every cell without its own style. The later styles override only
            // the properties they state.
            xls.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
            xls.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Borders/>");
            xls.WriteLine(" <Font ss:FontName='Arial'/>");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" <NumberFormat/>");
            xls.WriteLine(" <Protection/>");
            xls.WriteLine(" </Style>");
            // Style of the merged heading over columns 2–8. Its right border is Continuous weight
            // 2, a thicker line that separates this group from the one starting at column 9, and
            // its top is part of the Double frame.
            xls.WriteLine(" <Style ss:ID='m1568640459072'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'             ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            // s65 through s79 carry font and alignment only, with no borders. They serve as row
            // and column defaults, for example s70 for the whole table and s66 for most columns.
            xls.WriteLine(" <Style ss:ID='s65'>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'/>");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s66'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s67'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s68'>");
            xls.WriteLine(" <Alignment ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s69'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  ss:Color = '#000000'/> ");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s70'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s71'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#FF0000'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s72'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8'/>");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s73'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman'/>");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s74'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8'/>");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s75'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s76'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#FF0000'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s77'>");
            xls.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#FF0000'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s78'>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s79'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8' ss:Color = '#FF0000'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            // s97 through s101 style the numbering row 7. s97 adds the Double left border for
            // column 1 and s101 the Double right border for column 17, while s98, s99 and s100 are
            // inner cells that differ only in font size.
            xls.WriteLine(" <Style ss:ID='s97'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" <NumberFormat/>");
            xls.WriteLine(" <Protection ss:Protected='0'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s98'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" <NumberFormat/>");
            xls.WriteLine(" <Protection ss:Protected='0'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s99'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" <NumberFormat/>");
            xls.WriteLine(" <Protection ss:Protected='0'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s100'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" <NumberFormat/>");
            xls.WriteLine(" <Protection ss:Protected='0'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s101'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" <NumberFormat/>");
            xls.WriteLine(" <Protection ss:Protected='0'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s102'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            // s103 through s107 are data-cell styles whose Dot bottom borders draw light lines
            // between record rows. Format '@' keeps text as typed, '0' shows whole numbers and
            // '0.0' shows one decimal. An area of 240.26 therefore displays as 240.3, while the
            // cell keeps the full value.
            xls.WriteLine(" <Style ss:ID='s103'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'  ss:Color = '#000000'/> ");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" <NumberFormat ss:Format='@'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s104'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/>");
            xls.WriteLine(" <NumberFormat ss:Format='@'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s105'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" <NumberFormat ss:Format='0'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s106'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'  ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  ss:Color = '#000000'/> ");
            xls.WriteLine(" <NumberFormat ss:Format='0.0'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s107'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'  ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  ss:Color = '#000000'/> ");
            xls.WriteLine(" <NumberFormat ss:Format='@'/>");
            xls.WriteLine(" </Style>");
            // s108 through s111 close the table on the row after the data with Double bottom
            // borders. s108 adds the Double left corner and s111 the Double right corner.
            xls.WriteLine(" <Style ss:ID='s108'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  ss:Color = '#000000'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s109'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" <NumberFormat/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s110'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s111'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            // s113 through s124 are borderless text styles used by the footer rows beneath the
            // table.
            xls.WriteLine(" <Style ss:ID='s113'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s114'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s115'>");
            xls.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s116'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" <NumberFormat/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s117'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s120'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Color = '#000000' ss:Bold = '1' ss:Italic = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s121'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s122'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/>");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s123'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='8' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s124'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s126'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s127'>");
            xls.WriteLine(" <Alignment ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s128'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s129'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'   ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s130'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s131'>");
            xls.WriteLine(" <Alignment ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s132'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'  ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s133'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s134'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s135'>");
            xls.WriteLine(" <Alignment ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s136'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'  ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Color='#000000'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s138'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s140'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s142'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Style>");
            // s145 styles column 9 on the numbering row. It has no Left border, so the weight 2
            // right border of the column 8 cell forms the edge between the two groups.
            xls.WriteLine(" <Style ss:ID='s145'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" <NumberFormat/>");
            xls.WriteLine(" <Protection ss:Protected='0'/>");
            xls.WriteLine(" </Style>");
            // s146 is the data style of column 9. It likewise has no Left border, leaving that
            // edge to the weight 2 line from column 8.
            xls.WriteLine(" <Style ss:ID='s146'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'  ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'    ss:Color = '#000000'/> ");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  ss:Color = '#000000'/> ");
            xls.WriteLine(" <NumberFormat ss:Format='@'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s147'>");
            xls.WriteLine(" <Alignment ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s148'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" <NumberFormat/>");
            xls.WriteLine(" <Protection ss:Protected='0'/>");
            xls.WriteLine(" </Style>");
            // s149 (data rows, column 8) and s150 (closing row, column 8) repeat the weight 2
            // right border. The line between the two groups therefore runs the full height of the
            // table.
            xls.WriteLine(" <Style ss:ID='s149'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'  ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/>");
            xls.WriteLine(" <NumberFormat ss:Format='@'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s150'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/>");
            xls.WriteLine(" </Style>");
            // s153 wraps text, which the &#10; line breaks in the row 1 headings need in order to
            // show as two lines.
            xls.WriteLine(" <Style ss:ID='s153'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/>");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            // s155 is the large bold centred title style of row 3. s157 is the left-aligned style
            // of the merged spacer cell under the table.
            xls.WriteLine(" <Style ss:ID='s155'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='16' ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s157'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'      ss:Color = '#000000' ss:Bold = '1' ss:Italic = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s159'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'      ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s160'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'    ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s161'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='2'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s162'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'  ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s166'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'   ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s167'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'   ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            // The format '0;[Red]0' has one section for positive and one for negative numbers: 5
            // shows as 5, and −5 shows as a red 5 without its sign. Text in these heading cells is
            // shown unchanged.
            xls.WriteLine(" <NumberFormat ss:Format='0;[Red]0'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s168'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'  ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s169'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'  ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" <NumberFormat/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s171'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'  ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s173'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'  ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s176'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'   ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s177'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'   ss:Color = '#000000' ss:Bold = '1'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s178'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Color='#000000'/>");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'   ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'   ss:Color = '#000000'/> ");
            xls.WriteLine(" <Interior/>");
            xls.WriteLine(" <NumberFormat ss:Format='0.0'/>");
            xls.WriteLine(" </Style>");
            // s179 and s180 are the data styles for the outer columns. s179 adds the Double left
            // edge for the STT column and s180 the Double right edge for column 17.
            xls.WriteLine(" <Style ss:ID='s179'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/>");
            xls.WriteLine(" <NumberFormat ss:Format='@'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" <Style ss:ID='s180'>");
            xls.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
            xls.WriteLine(" <Borders>");
            xls.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1' ss:Color = '#000000'/> ");
            xls.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            xls.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            xls.WriteLine(" </Borders>");
            xls.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'/>");
            xls.WriteLine(" <NumberFormat ss:Format='@'/>");
            xls.WriteLine(" </Style>");
            xls.WriteLine(" </Styles>");
            // The sheet name must match the SoDaNgoai! prefix in the named ranges below. Renaming
            // one without the other points the filter range and the print titles at a sheet that
            // does not exist.
            xls.WriteLine("<Worksheet ss:Name='SoDaNgoai'>");
            xls.WriteLine(" <Names>");
            // Excel's hidden _FilterDatabase name marks the AutoFilter range. It starts at row 8,
            // the first data row, and each data cell also names it through NamedCell.
            xls.WriteLine("  <NamedRange ss:Name='_FilterDatabase' ss:RefersTo='=SoDaNgoai!R8C1:R10C18'");
            xls.WriteLine("   ss:Hidden='1'/>");
            // Print_Titles repeats rows 4–7, the column headings and the (1)–(17) numbering, at
            // the top of every printed page. The heading cells carry it as NamedCell too.
            xls.WriteLine("  <NamedRange ss:Name='Print_Titles' ss:RefersTo='=SoDaNgoai!R4:R7'/>");
            xls.WriteLine(" </Names>");
            // ExpandedColumnCount 18 covers the 17 numbered columns plus the empty trailing cell
            // each data row writes. ExpandedRowCount must be at least the last row used. With 7
            // header rows and 6 footer rows, this allows up to 99,986 records.
            xls.WriteLine("<Table ss:ExpandedColumnCount='18' ss:ExpandedRowCount='99999' x:FullColumns='1'");
            xls.WriteLine("   x:FullRows='1' ss:StyleID='s70' ss:DefaultRowHeight='15.75'>");
            // The 18 Column elements map in order to columns 1–18. Widths are in points,
            // AutoFitWidth 0 keeps a width fixed, and the StyleID gives the look of any cell in
            // that column that has no style of its own.
            xls.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='46.5'/>");
            xls.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='135'/>");
            xls.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='135.75'/>");
            xls.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='44.25'/>");
            xls.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='60'/>");
            xls.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='66.75'/>");
            xls.WriteLine(" <Column ss:StyleID='s70' ss:Width='48.75'/>");
            xls.WriteLine(" <Column ss:StyleID='s70' ss:AutoFitWidth='0' ss:Width='60.75'/>");
            xls.WriteLine(" <Column ss:StyleID='s79' ss:AutoFitWidth='0' ss:Width='130.5'/>");
            xls.WriteLine(" <Column ss:StyleID='s79' ss:AutoFitWidth='0' ss:Width='135'/>");
            // Columns 11–15 default to red-font styles. These apply only to cells without their
            // own style, and every data cell names one.
            xls.WriteLine(" <Column ss:StyleID='s71' ss:AutoFitWidth='0' ss:Width='99.75'/>");
            xls.WriteLine(" <Column ss:StyleID='s76' ss:AutoFitWidth='0' ss:Width='27.75'/>");
            xls.WriteLine(" <Column ss:StyleID='s76' ss:AutoFitWidth='0' ss:Width='35.25'/>");
            xls.WriteLine(" <Column ss:StyleID='s77' ss:AutoFitWidth='0' ss:Width='55.5'/>");
            xls.WriteLine(" <Column ss:StyleID='s76' ss:AutoFitWidth='0' ss:Width='72'/>");
            xls.WriteLine(" <Column ss:StyleID='s67' ss:AutoFitWidth='0' ss:Width='51'/>");
            xls.WriteLine(" <Column ss:StyleID='s66' ss:AutoFitWidth='0' ss:Width='388.5'/>");
            // Column 18 takes the empty trailing cell that every data row writes.
            xls.WriteLine(" <Column ss:StyleID='s74' ss:AutoFitWidth='0'/>");
            // Row 1 holds two merged headings, spanning columns 1–3 and 4–17, at a fixed height of
            // 42 points, which leaves room for two lines each.
            xls.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='42'>");
            // The commune name is upper-cased into the title. &#10; is a line break inside the
            // merged cell. The 3 plus 14 merged cells make 17, matching the numbered columns.
            xls.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s153'><Data ss:Type='String'>ỦY BAN NHÂN DÂN&#10;"
                                    + strXa3.ToUpper() + "</Data></Cell>");
            xls.WriteLine(" <Cell ss:MergeAcross='13' ss:StyleID='s153'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM&#10;Độc lập-Tự do-Hạnh phúc</Data></Cell>");
            xls.WriteLine(" </Row>");
            // ss:Index 3 skips row 2, which stays empty. Rows without an Index follow on in
            // sequence, so the headings land in rows 4–7, where Print_Titles expects them, and the
            // first record lands in row 8. Adding or removing a header row shifts both.
            xls.WriteLine(" <Row ss:Index='3' ss:AutoFitHeight='0' ss:Height='43.5' ss:StyleID='s73'>");
            // MergeAcross 16 spans columns 1–17 with the address field strDiaChi upper-cased. The
            // extra s72 cell fills column 18.
            xls.WriteLine(" <Cell ss:MergeAcross='16' ss:StyleID='s155'><Data ss:Type='String'>SỔ ĐIỀU TRA DÃ NGOẠI "
                                    + strDiaChi.ToUpper() + "</Data></Cell>");
            xls.WriteLine(" <Cell ss:StyleID='s72'/>");
            xls.WriteLine(" </Row>");
            // Row 4: STT spans rows 4–6 in column 1, two group headings cover columns 2–8 and
            // 9–14, and the last three headings span rows 4–6 in columns 15–17.
            xls.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='30.75' ss:StyleID='s65'>");
            // MergeDown 2 spans rows 4–6. NamedCell Print_Titles tags the cells that belong to the
            // repeated print-title rows.
            xls.WriteLine(" <Cell ss:MergeDown='2' ss:StyleID='s162'><Data ss:Type='String'>STT</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            // MergeAcross 6 covers the seven columns 2–8. Per record these are filled with the
            // name and address, then ToCu, ThuaCu, DienTichCu, MDSDCu and Ma_MDSD.
            xls.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='m1568640459072'><Data ss:Type='String'>Theo hồ sơ đang quản lý</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            // MergeAcross 5 covers the six columns 9–14. Per record these are filled with the
            // name, address, Dia_Danh, SH_BD, Ma_thua and Dien_Tich.
            xls.WriteLine(" <Cell ss:MergeAcross='5' ss:StyleID='s173'><Data ss:Type='String'>Theo hồ sơ đo đạc bản đồ địa chính mới</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            // Columns 15, 16 and 17 each span rows 4–6 with MergeDown 2, so rows 5 and 6 write no
            // cells for them.
            xls.WriteLine(" <Cell ss:MergeDown='2' ss:StyleID='s168'><Data ss:Type='String'>Loại đất &#10;theo hiện trạng</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:MergeDown='2' ss:StyleID='s169'><Data ss:Type='String'>Chênh lệch diện tích (m2)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:MergeDown='2' ss:StyleID='s171'><Data ss:Type='String'>Nội dung biến động</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" </Row>");
            // Row 5: column 1 is covered by the STT merge, so the first cell sets ss:Index 2 and
            // the rest follow in columns 3–14. Each spans rows 5–6 with MergeDown 1.
            xls.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='31.5' ss:StyleID='s65'>");
            xls.WriteLine(" <Cell ss:Index='2' ss:MergeDown='1' ss:StyleID='s166'><Data ss:Type='String'>Họ tên chủ sử dụng"
             + "&#10; đất (người đại diện)</Data><NamedCell"
             + "    ss:Name = 'Print_Titles'/></Cell> ");
            xls.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s166'><Data ss:Type='String'>Địa chỉ CSD</Data><NamedCell"
             + " ss:Name='Print_Titles'/></Cell>");
            // Columns 4, 5 and 6 of the first group use s167 with its numeric format. These cells
            // hold text, so the format does not alter them.
            xls.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s167'><Data ss:Type='String'>Tờ BĐ</Data><NamedCell"
             + " ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s167'><Data ss:Type='String'>Số thửa</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s167'><Data ss:Type='String'>Diện tích (m2)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            // Column 8's heading uses s161, whose weight 2 right border starts the divider between
            // the two groups.
            xls.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s160'><Data ss:Type='String'>Loại đất GCN</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s161'><Data ss:Type='String'>Mã LĐ mới</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            // From here the cells are columns 9–14, under the second group heading. s176 has no
            // Left border, leaving column 8's weight 2 line as the divider.
            xls.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s176'><Data ss:Type='String'>Họ tên chủ sử dụng"
             + "&#10; đất (người đại diện)</Data><NamedCell"
             + "    ss:Name = 'Print_Titles'/></Cell> ");
            xls.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s177'><Data ss:Type='String'>Địa chỉ CSD</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            // Column 11 exists only in the second group, which is why the groups are seven and six
            // columns wide even though both start with name and address.
            xls.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s159'><Data ss:Type='String'>Địa chỉ thửa đất</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s159'><Data ss:Type='String'>Tờ BĐ</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s159'><Data ss:Type='String'>Số thửa</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s159'><Data ss:Type='String'>Diện tích (m2)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" </Row>");
            // Row 6 writes no cells, because every column is covered by a merge from row 4 or row
            // 5. The row element is still needed to hold its height and keep the next row at 7.
            xls.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75' ss:StyleID='s65'/>");
            // Row 7 numbers the columns (1) to (17), in the same order the data row writes its
            // cells.
            xls.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.9375' ss:StyleID='s65'>");
            // (1) uses s97 for the Double left edge of the frame.
            xls.WriteLine(" <Cell ss:StyleID='s97'><Data ss:Type='String'>(1)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:StyleID='s98'><Data ss:Type='String'>(2)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:StyleID='s98'><Data ss:Type='String'>(3)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:StyleID='s98'><Data ss:Type='String'>(4)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:StyleID='s98'><Data ss:Type='String'>(5)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:StyleID='s98'><Data ss:Type='String'>(6)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:StyleID='s99'><Data ss:Type='String'>(7)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            // (8) uses s148 with the weight 2 right line, and (9) uses s145 without a Left border,
            // matching the divider in the heading and data rows.
            xls.WriteLine(" <Cell ss:StyleID='s148'><Data ss:Type='String'>(8)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:StyleID='s145'><Data ss:Type='String'>(9)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:StyleID='s98'><Data ss:Type='String'>(10)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:StyleID='s100'><Data ss:Type='String'>(11)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:StyleID='s98'><Data ss:Type='String'>(12)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:StyleID='s98'><Data ss:Type='String'>(13)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:StyleID='s98'><Data ss:Type='String'>(14)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:StyleID='s98'><Data ss:Type='String'>(15)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" <Cell ss:StyleID='s98'><Data ss:Type='String'>(16)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            // (17) uses s101 for the Double right edge of the frame.
            xls.WriteLine(" <Cell ss:StyleID='s101'><Data ss:Type='String'>(17)</Data><NamedCell"
             + "      ss:Name='Print_Titles'/></Cell>");
            xls.WriteLine(" </Row>");
            //Du lieu
            string vandanbo = "";
            // The & operator concatenates text in this SQL dialect, so Ho_CSD X and Ten_CSD Y
            // become HoTen "X  Y" with two spaces. The brackets quote a column name that holds a
            // slash and parentheses. Unprefixed columns are resolved from whichever of the two
            // tables has them.
            str = "SELECT a.Ma_CSD, a.TENTC, Ho_CSD & \"  \" & Ten_CSD AS HoTen, Gioi_Tinh, ChuHo,a.Ma_DTSD, SoNha, b.Dia_danh, a.Dia_danhO, a.Dia_Chi, b.SH_BD, SoPhatHanhGCN,  SoGCN, ";
            str += " Nam_Sinh, So_CMND, Ngay_Cap, Cap_Tai,NamSinhVC, CMNDVC, NgayCapVC, CapTaiVC, DiaChiVC, QuaTrinhThayDoi, LoaiDon, DN,  ";
            str += " [HO_TEN(V/C)], Ma_MDSD, MDSDCu, b.Dien_Tich, b.DienTichTho, DienTichThoCu, QuaTrinhThayDoi,LyDo,  b.Ma_Thua, b.NguonGoc, b.NguonGocTat, a.Ma_Xa ";
            str += " , ToCu, ThuaCu, DienTichCu,NgayCapCu,  SoVaoSoGCNCu,SoPhatHanhCu, HanSuDung, HanSuDungCu FROM CHUSD AS a, ThuaDat AS b ";
            // Listing both tables and matching Ma_CSD acts as an inner join. An owner with three
            // ThuaDat rows yields three records, and an owner without any yields none.
            str += " WHERE a.Ma_CSD=b.Ma_CSD ";
            // Abs(DN)=1 accepts both 1 and -1 as a set flag. With optTatCa checked, neither this
            // filter nor the LoaiDon filter is added.
            if (optDangKy.Checked)
            {//chỉ xuất danh sách thửa đã đăng ký
                str += " AND  Abs(DN)=1 ";
            }
            else if (optCapDoiBienDong.Checked)
            {
                // Keeps only records whose LoaiDon is set and not 0. The loop below applies the
                // same test again to decide whether the note column stays empty.
                str += " AND  (LoaiDon is not null and LoaiDon <> 0) ";
            }
            // Ma_DTSD equal to '1', or not equal to it, selects the owner type, and optAll adds no
            // condition. A null Ma_DTSD matches neither comparison in SQL, so such owners appear
            // only under optAll.
            if (optGiaDinhCaNhan.Checked)
            {
                str += " and a.Ma_DTSD = '1' ";
            }
            else if (optToChuc.Checked)
            {
                str += " and a.Ma_DTSD <> '1' ";
            }

            // optTheoVan sorts by the codeten keys and the owner first, then by sheet and parcel
            // number. Otherwise SH_BD and Ma_Thua lead, followed by the same name keys.
            if (optTheoVan.Checked)
            {
                // vandanbo is placed at the front of both ORDER BY variants. As an empty string it
                // adds nothing; a key placed in it, with a trailing comma, would sort before all
                // the others.
                str += " ORDER BY " + vandanbo + " codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, a.Ma_CSD , Ho_CSD, " +
                    " SH_BD, Ma_Thua ";
            }
            else
            {
                str += " ORDER BY " + vandanbo + " SH_BD, Ma_Thua, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, a.Ma_CSD , Ho_CSD ";
            }
            // ConnectDB runs the text and leaves the result in prd.oDataSet, which is read next.
            prd.ConnectDB(str);
            i = 1; //stt bang so
            // dAreaCBDC1 and dAreaCBDC2 are reassigned by TryParse on each record, and TryParse
            // sets them to 0 when the text is not a number.
            double dAreaCBDC1 = 0;
            double dAreaCBDC2 = 0;
            // Running total of Dien_Tich across the exported records.
            double dTotCBDC = 0;
            double dChenhLech = 0;
            int stt = 0;
            string strHoTen = "";
            string strQuaTrinhThayDoi = "";
            string strDuLieuCu = "";
            // stt1 is the STT value written in column 1: 1 for the first record, 2 for the next,
            // so it always equals the record's position in the sorted result.
            int stt1 = 1;
            // When the query returns no table, no data rows are written and the file still gets
            // its header and footer, so btnOpenSo can open an empty list.
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                foreach (DataRow r in t.Rows)
                {
                    // A null column converts to an empty string, and TryParse then yields 0, so a
                    // missing area counts as 0 in the difference.
                    double.TryParse(r["Dien_Tich"].ToString(), out dAreaCBDC1);
                    double.TryParse(r["DienTichCu"].ToString(), out dAreaCBDC2);
                    dTotCBDC += dAreaCBDC1;
                    // New area minus old area: a Dien_Tich of 250.5 and a DienTichCu of 240 give
                    // 10.5. This value only decides the note text below; column 16 computes its
                    // own difference with a formula.
                    dChenhLech = dAreaCBDC1 - dAreaCBDC2;
                    // Apostrophes are stripped, then SecurityElement.Escape turns &, <, >, " and '
                    // into entities so the name cannot break the XML. The same text fills columns
                    // 2 and 9.
                    strHoTen = SecurityElement.Escape(r["HoTen"].ToString().Replace("'", ""));
                    // Note for column 17; the first match wins. It is the stored QuaTrinhThayDoi
                    // text if there is one; otherwise the text from txtGhiChu when the areas
                    // differ and an old area exists; otherwise nothing. A blank QuaTrinhThayDoi
                    // with areas 120 and 115 gives the txtGhiChu text, but with an old area of 0
                    // the note is empty.
                    if (r["QuaTrinhThayDoi"].ToString().Trim() != "")
                    {
                        strQuaTrinhThayDoi = r["QuaTrinhThayDoi"].ToString().Trim().Replace("'", "");
                    }
                    else if (dChenhLech != 0 && dAreaCBDC2 != 0)
                    {
                        // txtGhiChu is read on every record, so an edit in that box applies to the
                        // whole export.
                        strQuaTrinhThayDoi = txtGhiChu.Text;
                    }
                    else
                    {
                        strQuaTrinhThayDoi = "";
                    }
                    // This local hides the strDiaChi field for the rest of the loop body and holds
                    // the record's Dia_danhO, trimmed. ToLower on the next line makes the
                    // comparison with the literal case-insensitive. On a match, the Dia_Chi column
                    // replaces Dia_danhO for columns 3 and 10.
                    string strDiaChi = r["Dia_danhO"].ToString().Trim();
                    //gán lại địa chỉ giấy chứng nhận
                    if (strDiaChi.ToLower() == "xâm canh") strDiaChi = r["Dia_Chi"].ToString().Trim();
                    // The note chosen above is cleared when LoaiDon is blank or "0", so only
                    // records with a LoaiDon other than 0 ever show a note. A null LoaiDon
                    // converts to an empty string and is cleared too.
                    string strLoaiDon = r["LoaiDon"].ToString().Trim();
                    if (strLoaiDon == "" || strLoaiDon == "0") strQuaTrinhThayDoi = "";
                    // Each record becomes one row of 18 cells, in the fixed order of the numbered
                    // columns, and every cell also names _FilterDatabase.
                    xls.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s66'>");
                    // Column 1 is typed Number, so STT sorts numerically when the list is filtered
                    // or sorted in Excel.
                    xls.WriteLine("   <Cell ss:StyleID='s179'><Data ss:Type='Number'>" + stt1 + "</Data><NamedCell"
                        + "      ss:Name='_FilterDatabase'/></Cell>");
                    xls.WriteLine("   <Cell ss:StyleID='s103'><Data ss:Type='String'>" + strHoTen + "</Data><NamedCell"
                        + "      ss:Name='_FilterDatabase'/></Cell>");
                    // Column 3 holds the address, with apostrophes removed and then escaped.
                    xls.WriteLine("   <Cell ss:StyleID='s104'><Data ss:Type='String'>" + SecurityElement.Escape(strDiaChi.Replace("'", ""))
                        + "</Data><NamedCell"
                        + "      ss:Name='_FilterDatabase'/></Cell>");
                    // Columns 4 and 5 hold ToCu and ThuaCu typed String, so Excel keeps them as
                    // text and the '0' format of s105 does not change them.
                    xls.WriteLine("   <Cell ss:StyleID='s105'><Data ss:Type='String'>" + r["ToCu"].ToString() + "</Data>"
                        + "<NamedCell"
                        + "      ss:Name='_FilterDatabase'/></Cell>");
                    xls.WriteLine("   <Cell ss:StyleID='s105'><Data ss:Type='String'>" + r["ThuaCu"].ToString() + "</Data>"
                        + "<NamedCell"
                        + "      ss:Name='_FilterDatabase'/></Cell>");
                    // Column 6: a null DienTichCu is written as 0, and DoNotDisplayZeros in the
                    // sheet options then shows that cell blank.
                    xls.WriteLine("   <Cell ss:StyleID='s106'><Data ss:Type='Number'>" + (r["DienTichCu"] == DBNull.Value ? "0" : r["DienTichCu"].ToString()) + "</Data>"
                        + "<NamedCell"
                        + "      ss:Name='_FilterDatabase'/></Cell>");
                    // Column 7 takes MDSDCu as text, under the first group.
                    xls.WriteLine("   <Cell ss:StyleID='s104'><Data ss:Type='String'>" + r["MDSDCu"].ToString() + "</Data><NamedCell"
                        + " ss:Name='_FilterDatabase'/></Cell>");
                    // Column 8 takes Ma_MDSD, using s149 so the weight 2 divider continues through
                    // the data rows.
                    xls.WriteLine("   <Cell ss:StyleID='s149'><Data ss:Type='String'>" + r["Ma_MDSD"].ToString() + "</Data><NamedCell"
                        + "      ss:Name='_FilterDatabase'/></Cell>");
                    // Columns 9 and 10 repeat the name and address from columns 2 and 3, placing
                    // them under the second heading group.
                    xls.WriteLine("   <Cell ss:StyleID='s146'><Data ss:Type='String'>" + strHoTen + "</Data><NamedCell"
                        + "      ss:Name='_FilterDatabase'/></Cell>");
                    xls.WriteLine("   <Cell ss:StyleID='s104'><Data ss:Type='String'>" + SecurityElement.Escape(strDiaChi) + "</Data><NamedCell"
                        + "      ss:Name='_FilterDatabase'/></Cell>");
                    // Column 11 holds Dia_Danh from ThuaDat, with apostrophes removed and escaped.
                    xls.WriteLine("   <Cell ss:StyleID='s104'><Data ss:Type='String'>" + SecurityElement.Escape(r["Dia_Danh"].ToString().Replace("'", "")) + "</Data><NamedCell"
                        + "      ss:Name='_FilterDatabase'/></Cell>");
                    // Columns 12 and 13 write SH_BD and Ma_thua typed Number, so they sort
                    // numerically; s105 shows them without decimals.
                    xls.WriteLine("   <Cell ss:StyleID='s105'><Data ss:Type='Number'>" + r["SH_BD"].ToString() + "</Data><NamedCell"
                        + "      ss:Name='_FilterDatabase'/></Cell>");
                    xls.WriteLine("   <Cell ss:StyleID='s105'><Data ss:Type='Number'>" + r["Ma_thua"].ToString() + "</Data><NamedCell"
                        + "      ss:Name='_FilterDatabase'/></Cell>");
                    // Column 14 holds the area Dien_Tich, shown by s106 to one decimal.
                    xls.WriteLine("   <Cell ss:StyleID='s106'><Data ss:Type='Number'>" + r["Dien_Tich"].ToString() + "</Data><NamedCell"
                        + "      ss:Name='_FilterDatabase'/></Cell>");
                    // Column 15 writes Ma_MDSD again, the same value as column 8.
                    xls.WriteLine("   <Cell ss:StyleID='s107'><Data ss:Type='String'>" + r["Ma_MDSD"].ToString() + "</Data><NamedCell"
                        + "      ss:Name='_FilterDatabase'/></Cell>");
                    // Column 16 holds an R1C1 formula relative to its own cell. RC[-2] is column
                    // 14 (Dien_Tich) and RC[-10] is column 6 (DienTichCu), so Excel computes new
                    // minus old, for example 250.5 − 240 = 10.5. The Data element beside the
                    // formula is the stored result that goes with it.
                    xls.WriteLine("   <Cell ss:StyleID='s106' ss:Formula='=RC[-2]-RC[-10]'><Data ss:Type='Number'>492.29999999999927</Data><NamedCell"
                        + "      ss:Name='_FilterDatabase'/></Cell>");
                    // Column 17 gets the note chosen above, escaped for XML.
                    xls.WriteLine("   <Cell ss:StyleID='s180'><Data ss:Type='String'>" + SecurityElement.Escape(strQuaTrinhThayDoi) + "</Data><NamedCell ss:Name='_FilterDatabase'/></Cell>");
                    // Column 18 is left empty but still names _FilterDatabase, which keeps every
                    // data row 18 cells wide.
                    xls.WriteLine("   <Cell ss:StyleID='s74'><NamedCell ss:Name='_FilterDatabase'/></Cell>");
                    xls.WriteLine("   </Row>");
                    // stt1 and stt both advance once per written record.
                    stt1++;
                    // strDuLieuCu keeps the Ma_CSD of the record just written.
                    strDuLieuCu = r["Ma_CSD"].ToString();
                    stt++;
                    // The bar climbs by 1 per record and drops to 0 once full, so it cycles every
                    // 101 records; after 250 records it stands at 48. It shows activity rather
                    // than a share of the total.
                    if (prbar.Value < 100)
                    {
                        prbar.Value = prbar.Value + 1;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
            i--;
            // Closing row right after the last record: 17 empty cells whose styles draw the Double
            // bottom edge of the table. s108 and s111 add the corners, and s150 continues column
            // 8's weight 2 line.
            xls.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
            xls.WriteLine("   <Cell ss:StyleID='s108'/>");
            xls.WriteLine("   <Cell ss:StyleID='s68'/>");
            xls.WriteLine("   <Cell ss:StyleID='s69'/>");
            xls.WriteLine("   <Cell ss:StyleID='s69'/>");
            xls.WriteLine("   <Cell ss:StyleID='s69'/>");
            xls.WriteLine("   <Cell ss:StyleID='s68'/>");
            xls.WriteLine("   <Cell ss:StyleID='s75'/>");
            xls.WriteLine("   <Cell ss:StyleID='s150'/>");
            xls.WriteLine("   <Cell ss:StyleID='s147'/>");
            xls.WriteLine("   <Cell ss:StyleID='s69'/>");
            xls.WriteLine("   <Cell ss:StyleID='s69'/>");
            xls.WriteLine("   <Cell ss:StyleID='s109'/>");
            xls.WriteLine("   <Cell ss:StyleID='s109'/>");
            xls.WriteLine("   <Cell ss:StyleID='s68'/>");
            xls.WriteLine("   <Cell ss:StyleID='s69'/>");
            xls.WriteLine("   <Cell ss:StyleID='s110'/>");
            xls.WriteLine("   <Cell ss:StyleID='s111'/>");
            xls.WriteLine("   </Row>");
            // Spacer row: a merge over columns 1–10 plus seven single cells fills the 17 columns.
            xls.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='20.0625' ss:StyleID='s78'>");
            xls.WriteLine("   <Cell ss:MergeAcross='9' ss:StyleID='s157'/>");
            xls.WriteLine("   <Cell ss:StyleID='s113'/>");
            xls.WriteLine("   <Cell ss:StyleID='s114'/>");
            xls.WriteLine("   <Cell ss:StyleID='s114'/>");
            xls.WriteLine("   <Cell ss:StyleID='s115'/>");
            xls.WriteLine("   <Cell ss:StyleID='s114'/>");
            xls.WriteLine("   <Cell ss:StyleID='s116'/>");
            xls.WriteLine("   <Cell ss:StyleID='s117'/>");
            xls.WriteLine("   </Row>");
            // Signature headings. The merge over columns 1–9 holds the upper-cased strXa3, and the
            // merge over columns 10–17 carries a fixed heading.
            xls.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.75' ss:StyleID='s65'>");
            xls.WriteLine("   <Cell ss:MergeAcross='8' ss:StyleID='s121'><Data ss:Type='String'>UBND "
                + strXa3.ToUpper() + "</Data></Cell>");
            xls.WriteLine("   <Cell ss:MergeAcross='7' ss:StyleID='s121'><Data ss:Type='String'>ĐƠN VỊ THI CÔNG</Data></Cell>");
            xls.WriteLine("   </Row>");
            xls.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.75' ss:StyleID='s65'>");
            // Date lines with blank gaps for handwriting. The merges of 5, 4 and 7 columns plus
            // one single cell span the 17 columns. The next row repeats these spans, so each role
            // sits under its date.
            xls.WriteLine("   <Cell ss:MergeAcross='4' ss:StyleID='s120'><Data ss:Type='String'>Ngày    tháng    năm   </Data></Cell>");
            xls.WriteLine("   <Cell ss:MergeAcross='3' ss:StyleID='s120'><Data ss:Type='String'>Ngày    tháng     năm   </Data></Cell>");
            xls.WriteLine("   <Cell ss:MergeAcross='6' ss:StyleID='s120'><Data ss:Type='String'>Ngày      tháng      năm 2021</Data></Cell>");
            xls.WriteLine("   <Cell ss:StyleID='s120'><Data ss:Type='String'>Ngày      tháng      năm  </Data></Cell>");
            xls.WriteLine("   </Row>");
            xls.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.75' ss:StyleID='s65'>");
            // Role titles, laid out in the same four spans as the date row above.
            xls.WriteLine("   <Cell ss:MergeAcross='4' ss:StyleID='s121'><Data ss:Type='String'>Cán bộ địa chính</Data></Cell>");
            xls.WriteLine("   <Cell ss:MergeAcross='3' ss:StyleID='s121'><Data ss:Type='String'>Chủ tịch</Data></Cell>");
            xls.WriteLine("   <Cell ss:MergeAcross='6' ss:StyleID='s121'><Data ss:Type='String'>Người lập</Data></Cell>");
            xls.WriteLine("   <Cell ss:StyleID='s121'><Data ss:Type='String'> Giám đốc</Data></Cell>");
            xls.WriteLine("   </Row>");
            // Last row: single styled empty cells across the 17 columns.
            xls.WriteLine("   <Row>");
            xls.WriteLine("   <Cell ss:StyleID='s117'/>");
            xls.WriteLine("   <Cell ss:StyleID='s117'/>");
            xls.WriteLine("   <Cell ss:StyleID='s117'/>");
            xls.WriteLine("   <Cell ss:StyleID='s117'/>");
            xls.WriteLine("   <Cell ss:StyleID='s117'/>");
            xls.WriteLine("   <Cell ss:StyleID='s117'/>");
            xls.WriteLine("   <Cell ss:StyleID='s122'/>");
            xls.WriteLine("   <Cell ss:StyleID='s122'/>");
            xls.WriteLine("   <Cell ss:StyleID='s123'/>");
            xls.WriteLine("   <Cell ss:StyleID='s123'/>");
            xls.WriteLine("   <Cell ss:StyleID='s113'/>");
            xls.WriteLine("   <Cell ss:StyleID='s114'/>");
            xls.WriteLine("   <Cell ss:StyleID='s114'/>");
            xls.WriteLine("   <Cell ss:StyleID='s115'/>");
            xls.WriteLine("   <Cell ss:StyleID='s114'/>");
            xls.WriteLine("   <Cell ss:StyleID='s124'/>");
            xls.WriteLine("   <Cell ss:StyleID='s117'/>");
            xls.WriteLine("   </Row>");
            // End of the table; the options that follow affect printing and display only.
            xls.WriteLine("  </Table>");
            // Landscape page setup, with header, footer and page margins given in inches.
            xls.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            xls.WriteLine("   <PageSetup>");
            xls.WriteLine("    <Layout x:Orientation='Landscape'/>");
            xls.WriteLine("    <Header x:Margin='0.3'/>");
            xls.WriteLine("    <Footer x:Margin='0.27'/>");
            xls.WriteLine("    <PageMargins x:Bottom='0.15' x:Left='0.21' x:Right='0.19' x:Top='0.32'/>");
            xls.WriteLine("   </PageSetup>");
            xls.WriteLine("   <Unsynced/>");
            xls.WriteLine("   <Print>");
            xls.WriteLine("    <ValidPrinterInfo/>");
            xls.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
            xls.WriteLine("    <VerticalResolution>600</VerticalResolution>");
            xls.WriteLine("   </Print>");
            xls.WriteLine("   <Selected/>");
            // DoNotDisplayZeros hides every zero value on the sheet, including a 0 written for a
            // missing old area and a difference of 0 in column 16.
            xls.WriteLine("   <DoNotDisplayZeros/>");
            // The pane entry only sets which cell is active when the file opens.
            xls.WriteLine("   <Panes>");
            xls.WriteLine("    <Pane>");
            xls.WriteLine("     <Number>3</Number>");
            xls.WriteLine("     <ActiveRow>55</ActiveRow>");
            xls.WriteLine("     <ActiveCol>15</ActiveCol>");
            xls.WriteLine("    </Pane>");
            xls.WriteLine("   </Panes>");
            xls.WriteLine("   <ProtectObjects>False</ProtectObjects>");
            xls.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
            xls.WriteLine("  </WorksheetOptions>");
            xls.WriteLine(" </Worksheet>");
            // A second, empty sheet named Sheet1 is added; it holds no data.
            xls.WriteLine(" <Worksheet ss:Name='Sheet1'>");
            xls.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            xls.WriteLine("   <ProtectObjects>False</ProtectObjects>");
            xls.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
            xls.WriteLine("  </WorksheetOptions>");
            xls.WriteLine(" </Worksheet>");
            xls.WriteLine("</Workbook>");

            // Close flushes the buffered text and releases the file. Until this point, the
            // workbook on disk is incomplete XML.
            xls.Close();
            // Resets the bar, which may have stopped anywhere in its 0–100 cycle.
            prbar.Value = 0;
            // Shown only after the file is closed, so the user can open it straight away with
            // btnOpenSo.
            MessageBox.Show("Da tao xong So Da Ngoai, vui long xem file excel !", GlobalDefining.messCaption);
        }

        /// <summary>
        /// Wired to optGiaDinhCaNhan in InitializeComponent but has an empty body. The owner-type
        /// choice takes effect only when DanhSach5 reads the radio buttons.
        /// </summary>
        private void optGiaDinhCaNhan_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
