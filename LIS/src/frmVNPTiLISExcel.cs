/*
 * Exports the land records of the current commune into one XML spreadsheet file of 182 columns,
 * and lets the user open that file afterwards. JustOnly keeps a single form instance in fForm
 * until FormClosing clears it. The constructor loads the commune, district and province texts once
 * and normalises null certificate-type codes. The export button normalises more codes and tries to
 * add a dienTich2 column. It then writes styles, column widths, three merged header rows and a row
 * of column numbers, and streams one data row per owner-parcel record. Per-row helpers run extra
 * lookups through the same ProcessData object and overwrite the shared str field, so the main
 * query must run before the row loop starts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Keeps the commune texts loaded once in the constructor, the shared query buffer str and the
    /// controls as fields. Every other export value is a local of btnBackUp_Click, so each click
    /// rebuilds the whole file from the database and keeps nothing from an earlier run except the
    /// progress bar value.
    /// </summary>
    public class frmVNPTiLISExcel : Form
    {
        /// <summary>
        /// Query helper used by every method here. ConnectDB is always followed by a read of
        /// prd.oDataSet.Tables[0], DoSQL runs the updates and the ALTER TABLE, and the constructor
        /// hands prd.oConnect to the Library getters. One instance lives as long as the form, so
        /// all lookups made during an export go through it one after another.
        /// </summary>
        ProcessData prd;
        Library d;
        /// <summary>
        /// Shared SQL text buffer. btnBackUp_Click builds its main SELECT here and runs it before
        /// the row loop, and getTenNguonGoc and folderHoSoQuet overwrite it with their own queries
        /// inside that loop. This works only because the main query has already been executed by
        /// then. Any code that reads str after calling one of those helpers gets the helper's
        /// query, not its own.
        /// </summary>
        string str;
        /// <summary>
        /// Short commune name from the constructor; used as the worksheet's ss:Name, so it becomes
        /// the sheet tab label.
        /// </summary>
        string strXa;
        string strTenXa;
        string strHuyen;
        string strTenHuyen;
        string strTinh;
        string strTenTinh;
        /// <summary>
        /// Commune, district and province text from the constructor. It is printed unchanged in the
        /// address columns 21, 38 and 89, and is appended after the locality in the full-address
        /// columns 22 and 90.
        /// </summary>
        string strDC;
        /// <summary>
        /// The single open instance handed out by JustOnly. FormClosing resets it to null, so the
        /// next call constructs a fresh form and runs the constructor's queries and update again.
        /// </summary>
        public static frmVNPTiLISExcel fForm;
        private GroupBox groupBox4;
        private Label lbFile;
        private PictureBox pictureBox1;
        private MyXPButton btnBackUp;
        private Panel panel1;
        private Label lblTieuDe;
        private FolderBrowserDialog folderBrowserDialog;
        private ProgressBar prbar;
        private MyXPButton btnOpen;
        private Panel panel6;
        private Panel panel2;
        private GroupBox groupBox1;
        /// <summary>
        /// Only optTheoVan.Checked is read by the export. optTheoToThua is its partner in the same
        /// group box, so choosing it clears optTheoVan and selects the map-sheet/parcel ordering.
        /// </summary>
        private RadioButton optTheoToThua;
        private RadioButton optTheoVan;
        /// <summary>
        /// Designer component container; Dispose disposes it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Loads all commune-level texts with one explicit open and close of prd.oConnect, because
        /// each Library getter is handed that connection object. The results feed the title label,
        /// the worksheet name and the address columns of every export from this instance. Changes
        /// to commune data made while the form is open are therefore seen only after the form is
        /// reopened.
        /// </summary>
        public frmVNPTiLISExcel()
        {
            InitializeComponent();
            prd = new ProcessData();
            d = new Library();
            // The bar runs from 0 to 100 in steps of one and stays hidden until an export starts.
            // btnBackUp_Click advances it once per data row and wraps it back to 0, so it shows
            // activity rather than a percentage.
            prbar.Minimum = 0;
            prbar.Maximum = 100;
            prbar.Step = 1;
            prbar.Visible = false;
            prd.OpenConnect();
            // The title label shows the full administrative address returned by the Library getter
            // for the open connection.
            lblTieuDe.Text = d.getDiaChiDayDu(prd.oConnect);
            strXa = d.getTenXa(prd.oConnect); 
            strTenXa = d.getTenXaDayDu2(prd.oConnect);
            strDC = d.getDiaChiDayDu2(prd.oConnect);
            // Stores the province code in a static shared field. Opening this form therefore
            // changes a value that any other code reading GlobalDefining.strMaTinh will see.
            GlobalDefining.strMaTinh = d.getMaTinh(prd.oConnect);
            strHuyen = d.getTenHuyen(prd.oConnect);
            strTinh = d.getTenTinh(prd.oConnect); 
            strTenTinh = d.getTenTinhDayDu(prd.oConnect);
            strTenHuyen = d.getTenHuyenDayDu(prd.oConnect);
            // The explicit connection is closed here; nothing after this line in the constructor
            // uses oConnect.
            prd.oConnect.Close();
            // Replaces a null MSLoaiGCN with '11'. The export query joins ThuaDat to LoaiGiayCN
            // with an equality test on MSLoaiGCN, and a null never matches, so such parcels would
            // drop out of the export. getLoaiGCN later prints '11' as 1.
            prd.DoSQL("Update ThuaDat set MSLoaiGCN = '11' Where MSLoaiGCN is null");
        }
        /// <summary>
        /// Returns the cached form when one exists and creates it otherwise. Repeated calls share
        /// one instance, so they neither build a second form nor repeat the constructor's update
        /// while the first form is open.
        /// </summary>
        public static frmVNPTiLISExcel JustOnly()
        {
            if (fForm == null)
                fForm = new frmVNPTiLISExcel();

            return fForm;
        }
        /// <summary>
        /// Clearing the cached reference here is what lets JustOnly build a new form after this one
        /// closes. Without it, JustOnly would keep returning the closed instance.
        /// </summary>
        private void frmVNPTiLISExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            fForm = null;
        }
        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            folderBrowserDialog.ShowNewFolderButton = false;
            DialogResult result = folderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string sFolder = folderBrowserDialog.SelectedPath;
            }
        }
        private string getSoHoSo(string mavach)
        {
            string strSHS = "";
            if (mavach.Length > 7)
            {
                strSHS = mavach.Substring(7);
            }
            return strSHS;
        }
        private string getSoVaoSo(string mavach, string dtsd)
        {
            string truyvan = "";
            long i = 0;
            long.TryParse(mavach, out i);
            if (i != 0)
            {
                if (dtsd == "1")
                {
                    truyvan = "CH" + string.Format("{0:00000}", i);
                }
                else
                {
                    truyvan = "CT" + string.Format("{0:00000}", i);
                }
            }
            return truyvan;
        }
        /// <summary>
        /// Builds the whole workbook in one pass on the UI thread, in this order: data fixes, file
        /// creation, fixed styles and column layout, three header rows, the column-number row, one
        /// row per query result, then the worksheet options. The header rows, the column-number row
        /// and the ss:Index jumps in each data row all assume the same 182-column layout. Adding or
        /// moving a column therefore means updating all of them together.
        /// </summary>
        private void btnBackUp_Click(object sender, System.EventArgs e)
        {
            // Normalises both null and 0 certificate-type codes to 11 before the export query
            // runs; the constructor handled only null. The query's equality join on MSLoaiGCN
            // leaves out any parcel whose code matches no LoaiGiayCN row.
            str = "Update ThuaDat set MSLoaiGCN = 11 Where MSLoaiGCN is null or MSLoaiGCN = 0 ";
            prd.DoSQL(str);
            // Adds the dienTich2 column that the SELECT below names. Any exception from the ALTER
            // is swallowed so the export continues. The statement must still run before the
            // SELECT, because the SELECT refers to that column.
            try
            {
                str = "ALTER TABLE ThuaDat add  dienTich2  double  null";
                prd.DoSQL(str);
            }
            catch
            {
            }     
            // Gives owners with a null or '0' Ma_DTSD the code '1', so they can match a DTSD row
            // in the join c.Ma_DTSD = a.Ma_DTSD and appear in the export.
            str = "Update ChuSD set Ma_DTSD = '1' Where Ma_DTSD is null or Ma_DTSD = '0' ";
            prd.DoSQL(str);
            // Output goes to a folder named after the commune code beneath the program's start-up
            // folder; the folder is created on the first export.
            string DuongDan = Application.StartupPath + "\\" + GlobalDefining.strMaXa;
            if (!Directory.Exists(DuongDan))
            {
                Directory.CreateDirectory(DuongDan);
            }
            prbar.Visible = true;
            // The file name repeats the commune code and adds a fixed suffix. btnOpen_Click builds
            // the same path on its own, so both strings must change together. lbFile shows the
            // path to the user.
            string filename = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "VNPTiLIS.xls";
            lbFile.Text = filename;
            // StreamWriter(string) writes UTF-8, which is the encoding an XML parser assumes when
            // the declaration below names none; the Vietnamese texts depend on that. An existing
            // file at this path is overwritten, not appended to.
            StreamWriter sw = new StreamWriter(filename);
            // The XML declaration and the mso-application processing instruction let the
            // spreadsheet program read this XML as a workbook, even though the file name ends in
            // .xls.
            sw.WriteLine("<?xml version='1.0'?> ");
            sw.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
            sw.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
            sw.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
            sw.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
            sw.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
            sw.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");
            // Workbook metadata written as fixed text; none of it depends on the exported data.
            sw.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
            sw.WriteLine(" <Author>Nguyễn Thu Hà</Author> ");
            sw.WriteLine(" <LastAuthor>Trần Quốc Đạt</LastAuthor> ");
            sw.WriteLine(" <Created>2023-09-30T01:56:16Z</Created> ");
            sw.WriteLine(" <LastSaved>2023-09-30T02:39:09Z</LastSaved> ");
            sw.WriteLine(" <Version>16.00</Version> ");
            sw.WriteLine(" </DocumentProperties> ");
            // Fixed window geometry and protection flags for the workbook view; unrelated to the
            // data.
            sw.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
            sw.WriteLine(" <WindowHeight>11040</WindowHeight> ");
            sw.WriteLine(" <WindowWidth>20640</WindowWidth> ");
            sw.WriteLine(" <WindowTopX>32767</WindowTopX> ");
            sw.WriteLine(" <WindowTopY>32767</WindowTopY> ");
            sw.WriteLine(" <ProtectStructure>False</ProtectStructure> ");
            sw.WriteLine(" <ProtectWindows>False</ProtectWindows> ");
            sw.WriteLine(" </ExcelWorkbook> ");

            // Every style ID used by a Cell, Column or Table below must be defined in this block,
            // because cells refer to styles only by ss:ID. Default sets the base font, and s18 is
            // the parent from which most header styles inherit.
            sw.WriteLine("<Styles>");
            sw.WriteLine("<Style ss:ID='Default' ss:Name='Normal'>");
            sw.WriteLine("<Alignment ss:Vertical='Bottom'/>");
            sw.WriteLine("<Borders/>");
            sw.WriteLine("<Font ss:FontName='Calibri' ss:Size='11'/>");
            sw.WriteLine("<Interior/>");
            sw.WriteLine("<NumberFormat/>");
            sw.WriteLine("<Protection/>");
            sw.WriteLine("</Style>");
            sw.WriteLine("<Style ss:ID='s18' ss:Name='Normal 2 2'>");
            sw.WriteLine("<Alignment ss:Vertical='Bottom'/>");
            sw.WriteLine("<Borders/>");
            sw.WriteLine("<Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11'/>");
            sw.WriteLine("<Interior/>");
            sw.WriteLine("<NumberFormat/>");
            sw.WriteLine("<Protection/>");
            sw.WriteLine("</Style>");
            // The m-prefixed styles from here through m2263912194264 carry identical definitions:
            // centred, wrapped, bordered, bold serif font, solid fill and the text number format
            // '@'. Each is referenced by exactly one header cell in the second header row, so an
            // ID can be removed only together with that cell.
            sw.WriteLine("<Style ss:ID='m2263912197424' ss:Parent='s18'>");
            sw.WriteLine("<Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            sw.WriteLine("<Borders>");
            sw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("</Borders>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
            sw.WriteLine("<Interior ss:Color='#00EFDA' ss:Pattern='Solid'/>");
            sw.WriteLine("<NumberFormat ss:Format='@'/>");
            sw.WriteLine("</Style>");
            sw.WriteLine("<Style ss:ID='m2263912197148' ss:Parent='s18'>");
            sw.WriteLine("<Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            sw.WriteLine("<Borders>");
            sw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("</Borders>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
            sw.WriteLine("<Interior ss:Color='#00EFDA' ss:Pattern='Solid'/>");
            sw.WriteLine("<NumberFormat ss:Format='@'/>");
            sw.WriteLine("</Style>");
            sw.WriteLine("<Style ss:ID='m2263912197168' ss:Parent='s18'>");
            sw.WriteLine("<Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            sw.WriteLine("<Borders>");
            sw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("</Borders>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
            sw.WriteLine("<Interior ss:Color='#00EFDA' ss:Pattern='Solid'/>");
            sw.WriteLine("<NumberFormat ss:Format='@'/>");
            sw.WriteLine("</Style>");
            sw.WriteLine("<Style ss:ID='m2263912197188' ss:Parent='s18'>");
            sw.WriteLine("<Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            sw.WriteLine("<Borders>");
            sw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("</Borders>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
            sw.WriteLine("<Interior ss:Color='#00EFDA' ss:Pattern='Solid'/>");
            sw.WriteLine("<NumberFormat ss:Format='@'/>");
            sw.WriteLine("</Style>");
            sw.WriteLine("<Style ss:ID='m2263912196456' ss:Parent='s18'>");
            sw.WriteLine("<Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            sw.WriteLine("<Borders>");
            sw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("</Borders>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
            sw.WriteLine("<Interior ss:Color='#00EFDA' ss:Pattern='Solid'/>");
            sw.WriteLine("<NumberFormat ss:Format='@'/>");
            sw.WriteLine("</Style>");
            sw.WriteLine("<Style ss:ID='m2263912194640' ss:Parent='s18'>");
            sw.WriteLine("<Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            sw.WriteLine("<Borders>");
            sw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("</Borders>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
            sw.WriteLine("<Interior ss:Color='#00EFDA' ss:Pattern='Solid'/>");
            sw.WriteLine("<NumberFormat ss:Format='@'/>");
            sw.WriteLine("</Style>");
            sw.WriteLine("<Style ss:ID='m2263912194660' ss:Parent='s18'>");
            sw.WriteLine("<Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            sw.WriteLine("<Borders>");
            sw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("</Borders>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
            sw.WriteLine("<Interior ss:Color='#00EFDA' ss:Pattern='Solid'/>");
            sw.WriteLine("<NumberFormat ss:Format='@'/>");
            sw.WriteLine("</Style>");
            sw.WriteLine("<Style ss:ID='m2263912194680' ss:Parent='s18'>");
            sw.WriteLine("<Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            sw.WriteLine("<Borders>");
            sw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("</Borders>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
            sw.WriteLine("<Interior ss:Color='#00EFDA' ss:Pattern='Solid'/>");
            sw.WriteLine("<NumberFormat ss:Format='@'/>");
            sw.WriteLine("</Style>");
            sw.WriteLine("<Style ss:ID='m2263912194244' ss:Parent='s18'>");
            sw.WriteLine("<Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            sw.WriteLine("<Borders>");
            sw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("</Borders>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
            sw.WriteLine("<Interior ss:Color='#00EFDA' ss:Pattern='Solid'/>");
            sw.WriteLine("<NumberFormat ss:Format='@'/>");
            sw.WriteLine("</Style>");
            sw.WriteLine("<Style ss:ID='m2263912194264' ss:Parent='s18'>");
            sw.WriteLine("<Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            sw.WriteLine("<Borders>");
            sw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("</Borders>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
            sw.WriteLine("<Interior ss:Color='#00EFDA' ss:Pattern='Solid'/>");
            sw.WriteLine("<NumberFormat ss:Format='@'/>");
            sw.WriteLine("</Style>");
            // s53 is the plain body style. It is given to the Table and to every Column, so data
            // cells, which set no style of their own, inherit it.
            sw.WriteLine("<Style ss:ID='s53'>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/>");
            sw.WriteLine("</Style>");
            // s65 is the main header style, with the same layout as the m-styles. Its '@' text
            // format keeps header labels from being read as numbers. s66 below is used only in the
            // column-number row; it differs by a coloured font and no fill.
            sw.WriteLine("<Style ss:ID='s65' ss:Parent='s18'>");
            sw.WriteLine("<Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            sw.WriteLine("<Borders>");
            sw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("</Borders>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
            sw.WriteLine("<Interior ss:Color='#00EFDA' ss:Pattern='Solid'/>");
            sw.WriteLine("<NumberFormat ss:Format='@'/>");
            sw.WriteLine("</Style>");
            sw.WriteLine("<Style ss:ID='s66' ss:Parent='s18'>");
            sw.WriteLine("<Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            sw.WriteLine("<Borders>");
            sw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("</Borders>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#FF0000'/>");
            sw.WriteLine("<NumberFormat ss:Format='@'/>");
            sw.WriteLine("</Style>");
            // s67 and s68 repeat s65's layout with other fill colours. Header cells use them to
            // set some columns apart; for example 'Loại GCN' and 'Căn cứ pháp lý' use s67, while
            // 'Mã đơn' and 'Ký thay' use s68.
            sw.WriteLine("<Style ss:ID='s67' ss:Parent='s18'>");
            sw.WriteLine("<Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            sw.WriteLine("<Borders>");
            sw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("</Borders>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
            sw.WriteLine("<Interior ss:Color='#ED7D31' ss:Pattern='Solid'/>");
            sw.WriteLine("<NumberFormat ss:Format='@'/>");
            sw.WriteLine("</Style>");
            sw.WriteLine("<Style ss:ID='s68' ss:Parent='s18'>");
            sw.WriteLine("<Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            sw.WriteLine("<Borders>");
            sw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("</Borders>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
            sw.WriteLine("<Interior ss:Color='#70AD47' ss:Pattern='Solid'/>");
            sw.WriteLine("<NumberFormat ss:Format='@'/>");
            sw.WriteLine("</Style>");
            // s69 and s133 define the same layout without ss:Parent, so they inherit from Default
            // rather than from s18. s133 is used only for the last top-level group title, and s69
            // only for the delivery and storage headers.
            sw.WriteLine("<Style ss:ID='s69'>");
            sw.WriteLine("<Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            sw.WriteLine("<Borders>");
            sw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("</Borders>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
            sw.WriteLine("<Interior ss:Color='#ED7D31' ss:Pattern='Solid'/>");
            sw.WriteLine("<NumberFormat ss:Format='@'/>");
            sw.WriteLine("</Style>");
            sw.WriteLine("<Style ss:ID='s133'>");
            sw.WriteLine("<Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            sw.WriteLine("<Borders>");
            sw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            sw.WriteLine("</Borders>");
            sw.WriteLine("<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Bold='1'/>");
            sw.WriteLine("<Interior ss:Color='#00EFDA' ss:Pattern='Solid'/>");
            sw.WriteLine("<NumberFormat ss:Format='@'/>");
            sw.WriteLine("</Style>");
            sw.WriteLine("</Styles>");

            // The worksheet takes its name from strXa, loaded in the constructor.
            sw.WriteLine("<Worksheet ss:Name='" + strXa + "'>");
            // Declares the hidden _FilterDatabase name. Each cell of the column-number row further
            // down attaches itself to this name, which marks that row as the filter header row.
            sw.WriteLine("<Names>");
            sw.WriteLine("<NamedRange ss:Name='_FilterDatabase' ss:RefersTo='=Data!R4C1:R4C183'");
            sw.WriteLine(" ss:Hidden='1'/>");
            sw.WriteLine("</Names>");
            // ExpandedColumnCount 182 matches the widest header and data rows. The row count is a
            // fixed large ceiling, because rows are streamed and their number is not known when
            // this line is written.
            sw.WriteLine("<Table ss:ExpandedColumnCount='182' ss:ExpandedRowCount='999999' x:FullColumns='1'");
            sw.WriteLine(" x:FullRows='1' ss:StyleID='s53' ss:DefaultRowHeight='15'>");
            // One Column element per column, starting at column 1, each with a fixed width in
            // points and style s53. An element without ss:Index applies to the column after the
            // previous element's last column.
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='40.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='60.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='48.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='82.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='65.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='42'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='47.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='84.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='102'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='37.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='57'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='33.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='50.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='59.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='52.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='143.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='69.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:Width='84.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='70.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='65.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='76.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='191.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='67.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='41.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='64.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='110.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='38.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='61.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='33.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='39'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='61.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='50.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='78'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='75.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='59.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='65.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='56.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='76.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='161.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='60'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='49.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='48.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='47.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='38.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='47.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:Width='114'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='82.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:Width='108'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='83.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='51.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='48.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='45.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='44.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:Width='57'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='51.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='43.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='49.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='78.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='60.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='121.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='63'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='50.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='43.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='39'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='80.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='69.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='105'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='63'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='54.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='44.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='49.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='54.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='95.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='81.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='63'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='48.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='46.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='41.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='42'/>");
            // Counting the elements above, this one is column 80, and ss:Span='1' extends it over
            // column 81. The next element therefore restarts with ss:Index='82'. Later Index
            // values skip columns that keep the default width, such as 102 and 118 to 128.
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='84' ss:Span='1'/>");
            sw.WriteLine(" <Column ss:Index='82' ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='54.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='53.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='58.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='54.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='69'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='70.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='112.5' ss:Span='1'/>");
            sw.WriteLine(" <Column ss:Index='90' ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='114.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='60'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='57.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='47.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='45.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='144'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='51.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='54'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='54.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='90.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='41.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='43.5'/>");
            sw.WriteLine(" <Column ss:Index='103' ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='142.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='78'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='97.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='111'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='67.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='60'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='142.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='81.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='58.5' ss:Span='2'/>");
            sw.WriteLine(" <Column ss:Index='114' ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='141'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='84.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='65.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='87.75'/>");
            sw.WriteLine(" <Column ss:Index='129' ss:StyleID='s53' ss:Width='49.5'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='44.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='38.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='39.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='53.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='102'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='93'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='60'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='75.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='96' ss:Span='1'/>");
            sw.WriteLine(" <Column ss:Index='140' ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='84.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='87.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='47.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='42.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:Width='30'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='51'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='87'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='60'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='53.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='78.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='66.75'/>");
            // ss:Span='2' covers three columns, here 165 to 167, and ss:Span='4' further down
            // covers 174 to 178. With the last four elements the layout ends at column 182, the
            // table's column count. Columns 151 to 164 have no element and keep the default width.
            sw.WriteLine(" <Column ss:Index='165' ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='42'    ss:Span='2'/>");
            sw.WriteLine(" <Column ss:Index='168' ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='45.75'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:Width='47.25' ss:Span='2'/>");
            sw.WriteLine(" <Column ss:Index='172' ss:StyleID='s53' ss:Width='41.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:Width='47.25'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='54.75' ss:Span='4'/>");
            sw.WriteLine(" <Column ss:Index='179' ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='90'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='81'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='60'/>");
            sw.WriteLine(" <Column ss:StyleID='s53' ss:AutoFitWidth='0' ss:Width='115.5'/>");

            //Tiêu đề cột
            sw.WriteLine("<Row>");
            // First header row, holding the top-level groups. ss:MergeAcross='N' spans N+1
            // columns, and ss:MergeDown='2' spans this row and the two below. The spans add up to
            // 1+3+21+17+52+35+35+10+5+3 = 182 columns; for example 'Thông tin chủ sử dụng', with
            // MergeAcross 20, covers columns 5 to 25.
            sw.WriteLine(" <Cell ss:MergeDown='2' ss:StyleID='s68'><Data ss:Type='String'>Số TT</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s65'><Data ss:Type='String'>Giấy chứng nhận</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='20' ss:StyleID='s65'><Data ss:Type='String'>Thông tin chủ sử dụng</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='16' ss:StyleID='s65'><Data ss:Type='String'>Thông tin vợ (chồng)</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='51' ss:StyleID='s65'><Data ss:Type='String'>Thông tin thửa đất</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='34' ss:StyleID='s65'><Data ss:Type='String'>Thông tin ký GCN</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='34' ss:StyleID='s65'><Data ss:Type='String'>Thông tin về tài sản gắn liền với đất</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='9' ss:StyleID='s65'><Data ss:Type='String'>Thông tin thửa đất cũ</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='4' ss:StyleID='s65'><Data ss:Type='String'>Hồ sơ quét</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s133'><Data ss:Type='String'>Thông tin giao nộp</Data></Cell>");
            sw.WriteLine(" </Row>");
            // The second header row starts at ss:Index='2' because column 1 is already taken by
            // the three-row merge above. Cells with MergeDown='1' fill rows 2 and 3. Cells with
            // MergeAcross are group titles whose sub-labels are written in row 3.
            sw.WriteLine("<Row ss:AutoFitHeight='0'>");
            sw.WriteLine(" <Cell ss:Index='2' ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Số serial</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Mã HS Gốc</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Mã vạch</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Mã Chủ SD</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>ĐTSD</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>HGD</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m2263912197424'><Data ss:Type='String'>Người đại diện</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Họ tên</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Giới tính</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Ngày, tháng, năm sinh</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m2263912194244'><Data ss:Type='String'>Năm sinh</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m2263912194264'><Data ss:Type='String'>Loại GT</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m2263912196456'><Data ss:Type='String'>Số giấy tờ</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m2263912197148'><Data ss:Type='String'>Ngày cấp</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m2263912197168'><Data ss:Type='String'>Nơi cấp</Data></Cell>");
            // Owner-address group over six columns, 17 to 22; its six sub-labels are written in
            // row 3 starting at ss:Index='17'. The spouse address group at columns 34 to 39 works
            // the same way.
            sw.WriteLine(" <Cell ss:MergeAcross='5' ss:StyleID='m2263912197188'><Data ss:Type='String'>Địa chỉ chủ sử dụng</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Mã số thuế</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Dân tộc</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Quốc tịch</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Họ và tên</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Giới tính</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Ngày, tháng, năm sinh</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Năm sinh</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Loại GT</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Số Giấy tờ</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Ngày cấp</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Nơi cấp</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='5' ss:StyleID='s65'><Data ss:Type='String'>Địa chỉ vợ (chồng)</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Mã số thuế</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Dân tộc</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Quốc tịch</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Số thửa</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Số tờ</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Tỷ lệ</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Loại bản đồ</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Đơn vị đo đạc</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Phương pháp đo</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Mức độ chính xác</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Ngày hoàn thành</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Phân loại thửa đất</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Diện tích bản đồ</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Diện tích Pháp lý</Data></Cell>");
            // Four multi-purpose land-use groups of seven columns each: 54-60, 61-67, 68-74 and
            // 75-81. Data rows fill the first three and jump past the fourth and the corridor
            // columns 82 to 85 with ss:Index='86'.
            sw.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s65'><Data ss:Type='String'>Đa mục đích sử dụng 1</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s65'><Data ss:Type='String'>Đa mục đích sử dụng 2</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s65'><Data ss:Type='String'>Đa mục đích sử dụng 3</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s65'><Data ss:Type='String'>Đa mục đích sử dụng 4</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s65'><Data ss:Type='String'>Diện tích hành lang</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='4' ss:StyleID='s65'><Data ss:Type='String'>Địa chỉ</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s68'><Data ss:Type='String'>Mã đơn</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s68'><Data ss:Type='String'>Ngày đăng ký đơn lần đầu</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s68'><Data ss:Type='String'>Mã hình thức SD</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s68'><Data ss:Type='String'>Trạng thái thửa đất</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s67'><Data ss:Type='String'>Loại GCN</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Số vào sổ</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s68'><Data ss:Type='String'>Ngày vào sổ</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Ngày ký GCN</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Người ký</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s68'><Data ss:Type='String'>Ủy quyền ký</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s68'><Data ss:Type='String'>Ký thay</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s68'><Data ss:Type='String'>Năm cấp</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s67'><Data ss:Type='String'>Tên đợt cấp</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s67'><Data ss:Type='String'>Căn cứ pháp lý</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s68'><Data ss:Type='String'>Ghi chú trang 1</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s68'><Data ss:Type='String'>Ghi chú trang 2</Data></Cell>");

            // The groups from here through the perennial-crop block cover columns 107 to 164. Data
            // rows write values only into the restriction group (107-113) and part of the
            // detached-house group (130-137).
            sw.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s65'><Data ss:Type='String'>Hạn chế quyền</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='5' ss:StyleID='m2263912194640'><Data ss:Type='String'>Nghĩa vụ tài chính</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='4' ss:StyleID='m2263912194660'><Data ss:Type='String'>Miễn giảm nghĩa vụ tài chính</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='4' ss:StyleID='m2263912194680'><Data ss:Type='String'>Nợ nghĩa vụ tài chính</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s65'><Data ss:Type='String'>Nhà ở riêng lẻ</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='12' ss:StyleID='s65'><Data ss:Type='String'>Công trình, hạng mục công trình xây dựng</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='7' ss:StyleID='s65'><Data ss:Type='String'>Công trình ngầm</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s65'><Data ss:Type='String'>Rừng trồng</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='s65'><Data ss:Type='String'>Cây lâu năm</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Tờ bản đồ</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Số thửa</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Diện tích</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Loại đất GCN</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Thời hạn</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Nguồn gốc</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Số Serial</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Số vào sổ</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Ngày cấp</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s65'><Data ss:Type='String'>Hình thức sử dụng</Data></Cell>");
            // Physical-storage group over columns 175 to 178, followed by the scanned-folder
            // column 179. Data rows leave 175 to 178 empty and write the folder found by
            // folderHoSoQuet into 179.
            sw.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s67'><Data ss:Type='String'>Thông tin lưu kho vật lý hồ sơ</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s68'><Data ss:Type='String'>Thư mục lưu HSQ</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s69'><Data ss:Type='String'>Đợt giao nộp</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s69'><Data ss:Type='String'>Trạng thái kiểm tra</Data></Cell>");
            sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s69'><Data ss:Type='String'>Nội dung ghi chú</Data></Cell>");
            sw.WriteLine(" </Row>");

            //Tiêu đề cột
            sw.WriteLine(" <Row ss:Height = '25.5'> ");
            // The third header row holds only the sub-labels of groups opened with MergeAcross in
            // row 2. ss:Index jumps over columns whose labels were merged down from row 2. A cell
            // without an index continues from the previous one, so labels 54 through 90 run
            // without a gap.
            sw.WriteLine(" <Cell ss:Index='17' ss:StyleID='s65'><Data ss:Type='String'>Số nhà, ngõ phố…</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Đường Phố</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Tổ dân phố</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Mã xã/phường</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Xã, huyện, tỉnh</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s67'><Data ss:Type='String'>Địa chỉ đầy đủ</Data></Cell>");
            sw.WriteLine(" <Cell ss:Index='34' ss:StyleID='s65'><Data ss:Type='String'>Số nhà, ngõ phố,…</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Đường Phố</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Tổ dân phố</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Mã xã/Phường</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Xã, huyện, tỉnh</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s67'><Data ss:Type='String'>Địa chỉ đầy đủ</Data></Cell>");
            sw.WriteLine(" <Cell ss:Index='54' ss:StyleID='s65'><Data ss:Type='String'>Mã MĐSD</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Mã MĐSD Quy hoạch</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Diện tích</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Là SD chung</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Thời hạn sử dụng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Nguồn gốc sử dụng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Chi tiết</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Mã MĐSD</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Mã MĐSD Quy hoạch</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Diện tích</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Là SD chung</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Thời hạn sử dụng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Nguồn gốc sử dụng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Chi tiết</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Mã MĐSD</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Mã MĐSD Quy hoạch</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Diện tích</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Là SD chung</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Thời hạn sử dụng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Nguồn gốc sử dụng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Chi tiết</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Mã MĐSD</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Mã MĐSD Quy hoạch</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Diện tích</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Là SD chung</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Thời hạn sử dụng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Nguồn gốc sử dụng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s68'><Data ss:Type='String'>Chi tiết</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Giao thông</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Lưới điện</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Sông suối</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Đường sắt</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Số nhà, ngõ phố…</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Đường Phố</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Tổ dân phố</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Xã, huyện, tỉnh</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s67'><Data ss:Type='String'>Địa chỉ đầy đủ</Data></Cell>");
            // Restriction sub-labels start at column 107. From there 58 labels run unbroken to
            // column 164, through the three financial groups, house, construction, underground
            // works, forest and perennial crops.
            sw.WriteLine(" <Cell ss:Index='107' ss:StyleID='s65'><Data ss:Type='String'>Loại hạn chế</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Diện tích</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Nội dung</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Số văn bản</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Ngày ban hành</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Cơ quan ban hành</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Hạn chế 1 phần</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Loại NVTC</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Tổng số tiền</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Tổng số tiền miễn giảm</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Tổng số tiền nợ</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Ngày bắt đầu</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Ngày hoàn thành</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Loại chế độ </Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Số tiền</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Số văn bản</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Ngày ban hành</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Cơ quan ban hành</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Loại chế độ </Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Số tiền</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Số quyết định</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Ngày ban hành</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Cơ quan ban hành</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>DT xây dựng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>DT sàn</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Số tầng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Số tầng hầm</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Kết cấu</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Cấp hạng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Địa chỉ</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Thời hạn sở hữu</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Tên công trình</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Địa chỉ</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Tên hạng mục</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Công năng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>DT xây dựng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>DT sàn</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Số tầng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Số tầng hầm</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Kết cấu</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Năm xây dựng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Năm hoàn thành</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Thời hạn sở hữu</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Cấp hạng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Tên công trình</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Loại công trình</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Diện tích công trình</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Độ sâu tối đa</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Vị trí đầu nối</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Năm xây dựng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Năm hoàn thành</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Thời hạn sở hữu</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Tên rừng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Loại cây rừng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Diện tích</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Tên cây lâu năm</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Loại cây trồng</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s65'><Data ss:Type='String'>Diện tích</Data></Cell>");
            // Storage labels resume at column 175, after the merged-down columns 165 to 174 of the
            // old-parcel group.
            sw.WriteLine(" <Cell ss:Index='175' ss:StyleID='s69'><Data ss:Type='String'>Kho</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>Giá</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'> Kệ</Data></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s69'><Data ss:Type='String'>Ngăn</Data></Cell>");
            sw.WriteLine(" </Row>");

            //Mã cột
            sw.WriteLine("<Row>");
            // The fourth row numbers every column from 1 to 182 as text in style s66 and tags each
            // cell with the hidden _FilterDatabase name. Each cell is split across two WriteLine
            // calls; the line break between '<NamedCell' and 'ss:Name' is ordinary whitespace
            // inside a tag. Data rows follow directly, so the first data row is row 5.
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>1</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>2</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>3</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>4</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>5</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>6</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>7</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>8</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>9</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>10</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>11</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>12</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>13</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>14</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>15</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>16</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>17</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>18</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>19</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>20</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>21</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>22</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>23</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>24</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>25</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>26</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>27</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>28</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>29</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>30</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>31</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>32</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>33</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>34</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>35</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>36</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>37</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>38</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>39</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>40</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>41</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>42</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>43</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>44</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>45</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>46</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>47</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>48</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>49</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>50</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>51</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>52</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>53</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>54</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>55</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>56</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>57</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>58</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>59</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>60</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>61</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>62</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>63</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>64</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>65</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>66</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>67</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>68</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>69</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>70</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>71</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>72</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>73</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>74</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>75</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>76</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>77</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>78</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>79</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>80</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>81</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>82</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>83</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>84</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>85</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>86</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>87</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>88</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>89</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>90</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>91</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>92</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>93</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>94</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>95</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>96</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>97</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>98</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>99</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>100</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>101</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>102</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>103</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>104</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>105</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>106</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>107</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>108</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>109</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>110</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>111</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>112</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>113</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>114</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>115</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>116</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>117</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>118</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>119</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>120</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>121</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>122</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>123</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>124</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>125</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>126</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>127</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>128</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>129</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>130</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>131</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>132</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>133</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>134</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>135</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>136</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>137</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>138</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>139</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>140</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>141</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>142</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>143</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>144</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>145</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>146</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>147</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>148</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>149</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>150</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>151</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>152</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>153</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>154</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>155</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>156</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>157</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>158</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>159</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>160</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>161</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>162</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>163</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>164</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>165</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>166</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>167</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>168</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>169</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>170</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>171</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>172</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>173</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>174</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>175</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>176</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>177</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>178</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>179</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>180</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>181</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" <Cell ss:StyleID='s66'><Data ss:Type='String'>182</Data><NamedCell");
            sw.WriteLine("ss:Name='_FilterDatabase'/></Cell>");
            sw.WriteLine(" </Row>");
            //Ghi dữ liệu
            str = " Select a.*, c.VietTat, d.*, SH_BD, Ma_Thua, Dien_Tich, DienTichTho, dienTichPhapLy, Ma_MDSD, MDSDQuyHoach, Dia_Danh, ToCu, ThuaCu,";
            // Owner columns come through a.* and certificate-type columns through d.*, while
            // parcel columns are listed by name. Columns read in the loop but absent from this
            // list, such as Gioi_Tinh or Ho_CSD, therefore have to come from ChuSD or LoaiGiayCN.
            // dienTich2 is appended last and relies on the ALTER above.
            str = str + " NguonGocTat, SoPhatHanhGCN, SoGCN, NgayCapGCN, DonViCap, NoiCapGCN, NguoiKyGCN, MaVach, QuaTrinhThayDoi, HanSuDung, CanCuPhapLy, NguonGocDatO, LoaiDon, HanSuDungdatO  ";
            str = str + ",NgayDangKyLanDau, NgayVaoSoDiaChinh, SoPhatHanhCu, SoVaoSoGCNCu, NgayCapCu, DienTichCu, MDSDCu ,HanSuDungCu, SoHoSoGoc, dienTichxayDung, DienTichSan , ";
            str = str + " UyQuyenKy, DuDieuKienCapGiay, DangKy, loaiHanCheID, soVanBanHanChe, dienTichHanChe, HanCheQSDD, ngayVanBanHanChe, coQuanBanHanhVanBanHanChe, SoTang, KetCau, Caphang, GhiChu, LyDo  ";
            str = str + " ,HanSuDung2, MDSD2,  NguonGocTat2  ";
            str += " , dienTich2  ";
            // Implicit inner joins: owner to parcel on both Ma_CSD and Ma_Xa, owner to owner type
            // on Ma_DTSD, and parcel to certificate type on MSLoaiGCN. A record appears only when
            // all four tables match. An owner with several parcels therefore yields one
            // spreadsheet row per parcel, with the owner columns repeated.
            str = str + " From ChuSD a, ThuaDat b , DTSD c, LoaiGiayCN d Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa and c.Ma_DTSD = a.Ma_DTSD ";
            // Restricts the export to the commune in GlobalDefining.strMaXa, the same code used
            // for the output folder and file name.
            str = str + " and b.MSLoaiGCN = d.MSLoaiGCN  and a.Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            // optTheoVan, checked by default, sorts by the codeten columns, then by the owner's
            // family name and code. The other choice puts map sheet SH_BD and parcel Ma_Thua
            // first. The sequence number in column 1 follows this order, so the same data is
            // numbered differently under the two options.
            if (optTheoVan.Checked)
            {
                str += " order by   codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD , a.Ma_CSD ";
            }
            else
            {
                str += " order by  SH_BD, Ma_Thua, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD ";
            }
            // Runs the main query. dt is taken from its result before the loop, and the loop reads
            // rows only through dt.
            prd.ConnectDB(str);
            // With no result table nothing is written between the header rows and the closing
            // tags, so the file still opens but holds only headers.
            if (prd.oDataSet.Tables.Count > 0)
            {
                // Per-row working values are declared once and reset inside the loop. Several of
                // them change meaning in the land-use branch below, so trace each one to the
                // WriteLine that prints it before changing it.
                DataTable dt = prd.oDataSet.Tables[0];
                int n = 0;
                int m = 0;
                string s = "";
                string maxamoi = "";
                string x = "", y = "", dctt = "", diachi = "", tenh = "";
                string tang = "", loaigcn = "", tenloaigcn = "";
                string ten = "";
                string macdat = "", macnha = "", mactv = "", macdattho = "";
                string macql = "", macql2 = "", macql3 = "", macql4 = "", macql5 = "";
                double dts = 0, dtspl = 0, dtpl = 0, dtpl2 = 0;
                string ngay2 = "", ngay3 = "";
                string loaithua = "";
                int g;
                int gioitinh = 1;
                int iCC = 0;
                int thaythuakoday = 1;
                // Writes one spreadsheet row per result row as soon as it is built, so nothing but
                // the result table itself is held in memory.
                foreach (DataRow row in dt.Rows)
                {
                    // n is the 1-based sequence number printed in column 1.
                    n++;
                    g = 1;
                    thaythuakoday = 1;
                    gioitinh = 1;
                    iCC = 0;
                    if (s != row["Ma_CSD"].ToString()) m++;
                    if ((row["Gioi_Tinh"].ToString().Trim().ToLower() == "true") || (row["Gioi_Tinh"].ToString() == "false") || (row["Gioi_Tinh"].ToString() == "0"))
                    {
                        g = 0;
                    }
                    // iCC becomes 1 when UyQuyenKy reads as true in any accepted form: the text
                    // 'true' in any case after trimming, '1' or '-1'. Anything else, including an
                    // empty or null value, leaves 0. It is printed into column 100.
                    if ((row["UyQuyenKy"].ToString().Trim().ToLower() == "true") || (row["UyQuyenKy"].ToString() == "true") || (row["UyQuyenKy"].ToString() == "1") || (row["UyQuyenKy"].ToString() == "-1"))
                    {
                        iCC = 1;
                    }
                    // thaythuakoday is the parcel-state value printed into column 94. It is 1 by
                    // default, 3 when DangKy reads as true ('true', '1' or '-1'), and 4 when
                    // DuDieuKienCapGiay also passes the inner test.
                    if ((row["DangKy"].ToString().Trim().ToLower() == "true") || (row["DangKy"].ToString() == "true") || (row["DangKy"].ToString() == "1") || (row["DangKy"].ToString() == "-1"))
                    {
                        thaythuakoday = 3;
                        if ((bool.Parse(row["DuDieuKienCapGiay"].ToString())) || (row["DuDieuKienCapGiay"].ToString() == "true") || (row["DuDieuKienCapGiay"].ToString() == "1") || (row["DuDieuKienCapGiay"].ToString() == "-1"))
                        {
                            thaythuakoday = 4;
                        }
                    }

                    dtpl = 0;
                    // A parsing failure leaves 0 in dts or dtpl2, so a missing area prints as 0
                    // instead of stopping the export. dts is the whole parcel area, and dtpl2 is
                    // the area printed for the third land-use group.
                    double.TryParse(row["dien_Tich"].ToString(), out dts);
                    double.TryParse(row["dienTich2"].ToString(), out dtpl2);
                    dtspl = dts;
                    dtpl = dts - dtpl2 - dtspl;

                    // Sets the default values of the three land-use groups before the
                    // combined-code check. Group one gets ma_MDSD, hanSuDung and NguonGocTat.
                    // Group three gets MDSD2, hanSuDung2 and NguonGocTat2. The text values of
                    // group two start empty.
                    macdat = row["ma_MDSD"].ToString();
                    macnha = "";
                    macdattho = row["MDSD2"].ToString();

                    ngay3 = row["hanSuDung2"].ToString();

                    // mactv matters only in the combined-code branch, where it becomes macql, the
                    // planning code printed in columns 62 and 69. Column 55 reads MDSDQuyHoach
                    // directly.
                    mactv = row["MDSDQuyHoach"].ToString();
                    macql = "";
                    ngay2 = row["hanSuDung"].ToString();

                    macql2 = "";
                    macql5 = "";
                    macql3 = row["NguonGocTat"].ToString();
                    macql4 = row["NguonGocTat2"].ToString();

                    // Classifies the parcel for column 51 from the current serial and number, the
                    // building area, and the old serial and number; getLoaiThua holds the A/B/E
                    // rule.
                    loaithua = getLoaiThua(row["SoPhatHanhGCN"].ToString(), row["SoGCN"].ToString(), row["DienTichXayDung"].ToString(), row["SoPhatHanhCu"].ToString(), row["SoVaoSoGCNCu"].ToString());
                    // A ma_MDSD longer than five characters is treated as two codes joined by one
                    // separator character. The first three characters become group one, and the
                    // characters from index 4 on, cut to three, become group two. For example
                    // 'AAA+BBB' gives macdat 'AAA' and macnha 'BBB', while a five-character code
                    // stays whole in group one.
                    if (row["ma_MDSD"].ToString().Length > 5)
                    {
                        // In the combined case, group one's area comes from dienTichTho instead of
                        // the whole parcel area; a parse failure leaves 0.
                        double.TryParse(row["dienTichTho"].ToString(), out dtspl);
                        macnha = macdat.Substring(4);
                        macdat = macdat.Substring(0, 3);
                        if (macnha.Length > 3) macnha = macnha.Substring(0, 3);

                        // Group two receives what is left of the parcel. A total of 300, with 100
                        // in dienTichTho and 50 in dienTich2, gives dtpl = 300 - 100 - 50 = 150,
                        // printed in column 63.
                        dtpl =
                        dts - dtspl - dtpl2;

                        // The parcel-wide planning code, term and origin code move to group two
                        // (columns 62, 65 and 66). Group one is then refilled from hanSuDungDatO
                        // and nguonGocDatO, with fixed defaults when these are empty.
                        macql = mactv;
                        macql2 = ngay2;
                        ngay2 = row["hanSuDungDatO"].ToString();
                        // An empty hanSuDungDatO prints as the fixed term 'Lâu dài' in column 58.
                        if (ngay2 == "") ngay2 = "Lâu dài";
                        macql5 = macql3;
                        macql3 = row["nguonGocDatO"].ToString();
                        // An empty nguonGocDatO prints as the fixed code 'CNQ-KTT' in column 59,
                        // and that code is also looked up by getTenNguonGoc for column 60.
                        if (macql3 == "") macql3 = "CNQ-KTT";
                    }
                    else
                    {
                        // Without a combined code, the text cells of group three are blanked, so
                        // MDSD2, hanSuDung2 and NguonGocTat2 are printed only for combined-code
                        // parcels. dtpl2 is not cleared and still prints in column 70.
                        macdattho = "";
                        ngay3 = "";
                        macql4 = "";
                    }

                    g = 1;
                    x = "";
                    y = "";
                    gioitinh = 1;
                    g = 1;
                    // g, printed in column 7, is 0 when ChuHo is 'false' in any case or '0', and 1
                    // otherwise, including when ChuHo is empty.
                    if (row["ChuHo"].ToString().ToLower() == "false" || row["ChuHo"].ToString() == "0") g = 0;
                    // gioitinh, printed in column 10, is 0 for 'false' or '0' in any case and 1
                    // for anything else. When a spouse exists, column 27 prints the opposite
                    // value.
                    if (row["Gioi_Tinh"].ToString().ToLower() == "false" || row["Gioi_Tinh"].ToString().ToLower() == "0") gioitinh = 0;
                    // The full name is family name plus given name with one space between them; if
                    // either part is empty, the result keeps a leading or trailing space.
                    ten = row["Ho_CSD"].ToString() + " " + row["Ten_CSD"].ToString();
                    loaigcn = row["SoGCN"].ToString();
                    tenh = row["noiCapGCN"].ToString();
                    // diachi is the owner's trimmed locality. After escaping it fills column 19,
                    // and column 36 when a spouse exists.
                    diachi = row["Dia_DanhO"].ToString().Trim();
                    // The spouse name comes from the HO_TEN(V/C) column, falling back to
                    // HoTenVoChong when that is blank. An empty result makes the row print the
                    // blank spouse block.
                    tang = row["HO_TEN(V/C)"].ToString().Trim();
                    if (tang == "") tang = row["HoTenVoChong"].ToString().Trim();
                    maxamoi = GlobalDefining.strMaXa;
                    // When the owner's locality is 'xâm canh' (compared case-insensitively), the
                    // locality and commune code printed in columns 19-20 and 36-37 come from
                    // TenTodanPho1 and maxa1 instead of the exported commune.
                    if (diachi.ToLower() == "xâm canh")
                    {
                        diachi = row["TenTodanPho1"].ToString().Trim();
                        maxamoi = row["maxa1"].ToString().Trim();
                    }
                    // Apostrophes are removed first; then SecurityElement.Escape turns &, <, > and
                    // quotes into XML entities. A name such as 'A & B' is written as 'A &amp; B'
                    // and cannot break the cell markup.
                    ten = System.Security.SecurityElement.Escape(ten.Replace("'", ""));
                    tang = System.Security.SecurityElement.Escape(tang.Replace("'", ""));
                    diachi = System.Security.SecurityElement.Escape(diachi.Replace("'", ""));
                    x = row["Cap_Tai"].ToString().Trim();
                    y = row["CapTaiVC"].ToString().Trim();
                    // Issuing authority of the owner's document, printed in column 16. For CCCD,
                    // an empty value is replaced by a fixed authority name. For CMND, a non-empty
                    // value that lacks 'công an' in any case is prefixed with 'Công an tỉnh ', so
                    // 'X' becomes 'Công an tỉnh X'. Any other document type prints Cap_Tai
                    // unchanged.
                    if (row["LoaiGiayTo1"].ToString() == "CCCD")
                    {
                        if (x == "")
                        {
                            x = "Cục Cảnh sát Quản lý Hành chính về trật tự xã hội";
                        }
                    }
                    else
                    {
                        if (row["LoaiGiayTo1"].ToString() == "CMND")
                        {
                            if (!x.ToLower().Contains("công an"))
                            {
                                if (x != "")
                                {
                                    x = "Công an tỉnh " + x;
                                }
                            }
                        }
                    }
                    // The same rule is applied to the spouse's document, using LoaiGiayTo2 and
                    // CapTaiVC. The result is printed in column 33 only when a spouse name exists.
                    if (row["LoaiGiayTo2"].ToString() == "CCCD")
                    {
                        if (y == "")
                        {
                            y = "Cục Cảnh sát Quản lý Hành chính về trật tự xã hội";
                        }
                    }
                    else
                    {
                        if (row["LoaiGiayTo2"].ToString() == "CMND")
                        {
                            if (!y.ToLower().Contains("công an"))
                            {
                                if (y != "")
                                {
                                    y = "Công an tỉnh " + y;
                                }
                            }
                        }
                    }
                    // Builds the value for column 96. A SoGCN of '0' counts as empty. A non-empty
                    // number is prefixed with noiCapGCN when that is set; otherwise it gets 'CS'
                    // when donViCap is '2' and 'CH' for any other donViCap. For example, SoGCN
                    // '123' with an empty noiCapGCN and donViCap '1' gives 'CH123'.
                    if (loaigcn == "0") loaigcn = "";
                    if (loaigcn != "0" && loaigcn != "")
                    {
                        if (tenh != "")
                        {
                            loaigcn = tenh + loaigcn;
                        }
                        else
                        {
                            tenloaigcn = row["donViCap"].ToString();
                            if (tenloaigcn == "2")
                            {
                                loaigcn = "CS" + loaigcn;
                            }
                            else
                            {
                                loaigcn = "CH" + loaigcn;
                            }
                        }
                    }
                    // The owner's full address for column 22 is the locality followed by ', ' and
                    // strDC, or strDC alone when the locality is empty. When the locality is
                    // exactly 'Xâm canh', the stored Dia_Chi is used instead; this comparison is
                    // case-sensitive.
                    string dcct= row["Dia_DanhO"].ToString().Trim();
                    if (dcct!= "Xâm canh" && dcct != "Xâm canh" && dcct != "Xâm canh" && dcct!="Xâm canh")
                    {
                        dctt = "";
                        if (dcct!= "") dctt = dcct + ", ";
                        dctt += strDC;
                    }
                    else
                    {
                        dctt = row["Dia_Chi"].ToString();
                    }
                    // The spouse's full address for column 39 defaults to the owner's and is
                    // replaced by DiaChiVC when that is not empty. Both values lose their
                    // apostrophes and are escaped like the names.
                    string dct = dctt;
                    if (row["DiaChiVC"].ToString() != "") dct = row["DiaChiVC"].ToString();
                    dct = System.Security.SecurityElement.Escape(dct.Replace("'", ""));
                    dctt = System.Security.SecurityElement.Escape(dctt.Replace("'", ""));
                    #region DATA
                    // From here each WriteLine emits one cell in column order. A cell without
                    // ss:Index lands in the column after the previous one, so adding or removing a
                    // WriteLine shifts every later cell up to the next ss:Index.
                    sw.WriteLine("<Row> ");
                    // Column 1 is n as a Number. Columns 2 to 6 print the serial, the original
                    // file code, the barcode, the owner code and the owner-type abbreviation as
                    // text.
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>" + n + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["SoPhatHanhGCN"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["SoHoSoGoc"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["MaVach"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["Ma_CSD"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["VietTat"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>" + g + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>0</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + ten + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>" + gioitinh + "</Data></Cell> ");
                    // x:Ticked='1' marks a cell as explicit text, as a typed leading apostrophe
                    // would. It is used on date and document-number cells such as columns 14 and
                    // 15 so their values stay as written. Column 11 itself is left empty.
                    sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'></Data></Cell> ");
                    if (row["nam_Sinh"].ToString() != "0")
                    {
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["nam_Sinh"].ToString() + "</Data></Cell> ");
                    }
                    else
                    {
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["nam_Sinh"].ToString() + "</Data></Cell> ");
                    }
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["LoaiGiayTo1"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'>" + row["So_CMND"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'>" + row["Ngay_Cap"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + x + "</Data></Cell> ");
                    // Owner address block, columns 17 to 22: house number, street, locality,
                    // commune code, strDC and the full address. House number and street only have
                    // their apostrophes removed.
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["SoNha"].ToString().Replace("'", "") + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["tenDuongPho1"].ToString().Replace("'", "") + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + diachi + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'>" + maxamoi + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + strDC + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + dctt + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["MSDanToc1"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>Việt Nam</Data></Cell> ");
                    // Column 26 is the spouse name. Whether the next 16 cells, columns 27 to 42,
                    // carry spouse data depends on that name being non-empty.
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + tang + "</Data></Cell> ");
                    // Both branches write exactly 16 cells, so column 43 always receives Ma_Thua;
                    // any change to one branch must keep that count.
                    if (tang != "")
                    {
                        if (gioitinh == 1)
                        {
                            sw.WriteLine(" <Cell><Data ss:Type='Number'>0</Data></Cell> ");
                        }
                        else
                        {
                            sw.WriteLine(" <Cell><Data ss:Type='Number'>1</Data></Cell> ");
                        }
                        sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["NamSinhVC"].ToString() + "</Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["LoaiGiayTo2"].ToString() + "</Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'>" + row["CMNDVC"].ToString() + "</Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'>" + row["NgayCapVC"].ToString() + "</Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + y + "</Data></Cell> ");

                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["SoNha"].ToString() + "</Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["tenDuongPho1"].ToString().Replace("'", "") + "</Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + diachi + "</Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'>" + maxamoi + "</Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + strDC + "</Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + dct + "</Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["MSDanToc2"].ToString() + "</Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'>Việt Nam</Data></Cell> ");
                    }
                    else
                    {
                        // Blank spouse block. The x:Ticked cells sit at the same positions as in
                        // the filled branch (columns 28, 31, 32, 37 and 40), so column formats do
                        // not depend on whether a spouse exists.
                        sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                        sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                    }
                    // Parcel block: column 43 holds the parcel number and 44 the map sheet, both
                    // as Numbers. Column 45 is empty text, 46 the constant 1, and 47 and 48 are
                    // empty.
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>" + row["Ma_Thua"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>" + row["SH_BD"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'></Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>1</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                    // ss:Index='50' leaves column 49 empty. Column 51 then receives the A/B/E
                    // class from getLoaiThua, and 52 the map area.
                    sw.WriteLine("<Cell ss:Index='50'><Data ss:Type='String' x:Ticked='1'></Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + loaithua + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>" + row["Dien_Tich"].ToString() + "</Data></Cell> ");
                    // Column 53 takes DienTichPhapLy, or DienTichCu when DienTichPhapLy is empty;
                    // a database null reads as empty through ToString.
                    if (row["DienTichPhapLy"].ToString() != "")
                    {
                        sw.WriteLine(" <Cell><Data ss:Type='Number'>" + row["DienTichPhapLy"].ToString() + "</Data></Cell> ");
                    }
                    else
                    {
                        sw.WriteLine(" <Cell><Data ss:Type='Number'>" + row["DienTichCu"].ToString() + "</Data></Cell> ");
                    }
                    // Group one, columns 54 to 60: code, planning code, area dtspl, shared-use 0,
                    // term, origin code, and the origin name from getTenNguonGoc. That lookup runs
                    // one query even when the code is empty.
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + macdat + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["MDSDQuyHoach"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>" + dtspl + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>0</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + ngay2 + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + macql3 + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + getTenNguonGoc(macql3)  + "</Data></Cell> ");
                    // Group two, columns 61 to 67. Its text cells are empty unless the land-use
                    // code was split above, and its origin name is looked up only when macql5 is
                    // set.
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + macnha + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + macql + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>" + dtpl + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>0</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'>" + macql2 + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + macql5 + "</Data></Cell> ");
                    if (macql5 != "") { 
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + getTenNguonGoc(macql5) + "</Data></Cell> ");
                    }
                    else
                    {
                        sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                    }
                    // Group three, columns 68 to 74, is filled from the MDSD2 fields only for
                    // split codes. Column 69 repeats macql from group two, and column 74 is looked
                    // up only when macql4 is set.
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + macdattho + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + macql + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>" + dtpl2 + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>0</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'>" + ngay3 + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + macql4 + "</Data></Cell> ");
                    if (macql4 != "") { 
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + getTenNguonGoc(macql4) + "</Data></Cell> ");
                    }
                    else
                    {
                        sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                    }
                    // ss:Index='86' skips group four and the corridor columns 75 to 85. Columns 86
                    // to 90 hold the parcel address: two blanks, Dia_Danh, strDC, then Dia_Danh
                    // and strDC joined by ', '.
                    sw.WriteLine("<Cell ss:Index='86'><Data ss:Type='String' x:Ticked='1'></Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");

                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["Dia_Danh"].ToString().Replace("'", "") + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + strDC + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["Dia_Danh"].ToString().Replace("'", "") + ", " + strDC + "</Data></Cell> ");
                    // ss:Index='92' leaves column 91 empty. Column 92 is the first registration
                    // date, 93 the constant 0, and 94 the state value built above.
                    sw.WriteLine("<Cell ss:Index='92'><Data ss:Type='String' x:Ticked='1'>" + row["NgayDangKyLanDau"].ToString() + "</Data></Cell> ");
                    sw.WriteLine("<Cell><Data ss:Type='Number'>0</Data></Cell> ");
                    sw.WriteLine("<Cell><Data ss:Type='Number'>" + thaythuakoday + "</Data></Cell> ");
                    // Column 95 is the certificate type translated by getLoaiGCN, and 96 the
                    // number built above. Columns 97 and 98 are the book-entry and signing dates,
                    // and 99 is the signer; column 100 follows with iCC.
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>" + getLoaiGCN(row["MSLoaiGCN"].ToString()) + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + loaigcn + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'>" + row["NgayVaoSoDiaChinh"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'>" + row["NgayCapGCN"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["NguoiKyGCN"].ToString() + "</Data></Cell> ");
                    if (row["UyQuyenKy"].ToString() != "")
                    {
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + iCC + "</Data></Cell> ");
                    }
                    else
                    {
                        sw.WriteLine(" <Cell><Data ss:Type='String'>" + iCC + "</Data></Cell> ");
                    }
                    // Columns 101 to 103 stay empty, and 104 is CanCuPhapLy without apostrophes.
                    // Column 105 is empty, and 106 is GhiChu, escaped.
                    sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["CanCuPhapLy"].ToString().Replace("'","") + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(row["GhiChu"].ToString().Replace("'", "")) + "</Data></Cell> ");
                    // Restriction group, columns 107 to 113. The last cell prints '1' when
                    // dienTichHanChe is not empty and stays empty otherwise.
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["loaiHanCheID"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["dienTichHanChe"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["HanCheQSDD"].ToString().Replace("'", "") + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["soVanBanHanChe"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'>" + row["ngayVanBanHanChe"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["coQuanBanHanhVanBanHanChe"].ToString().Replace("'", "") + "</Data></Cell> ");
                    if (row["dienTichHanChe"].ToString() != "")
                    {
                        sw.WriteLine(" <Cell><Data ss:Type='String'>1</Data></Cell> ");
                    }
                    else
                    {
                        sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                    }
                    // ss:Index='130' skips the financial-obligation groups, columns 114 to 129.
                    // Columns 130 to 137 form the house block: building area, floor area, floors,
                    // an empty number, structure and three blanks.
                    sw.WriteLine("<Cell ss:Index='130'><Data ss:Type='Number'>" + row["DienTichXayDung"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>" + row["DienTichSan"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>" + row["SoTang"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'></Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["KetCau"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'></Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                    // ss:Index='165' skips the other asset groups, columns 138 to 164. Columns 165
                    // to 174 describe the previous parcel and certificate from the Cu fields, with
                    // 168 and 174 left empty.
                    sw.WriteLine("<Cell ss:Index='165'><Data ss:Type='String'>" + row["ToCu"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["ThuaCu"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'>" + row["DienTichCu"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='Number'></Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["HanSuDungCu"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["MDSDCu"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["SoPhatHanhCu"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'>" + row["SoVaoSoGCNCu"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String' x:Ticked='1'>" + row["NgayCapCu"].ToString() + "</Data></Cell> ");
                    sw.WriteLine(" <Cell><Data ss:Type='String'></Data></Cell> ");
                    // ss:Index='179' skips the storage columns. folderHoSoQuet returns the folder
                    // of the first matching scanned-file record, or an empty string when the sheet
                    // or parcel number is not numeric or nothing matches. Columns 180 to 182 are
                    // not written.
                    sw.WriteLine("<Cell ss:Index='179'><Data ss:Type='String'>" + folderHoSoQuet(row["SH_BD"].ToString(), row["Ma_Thua"].ToString()) + "</Data></Cell> ");
                    sw.WriteLine("</Row>");
                    #endregion
                    s = row["Ma_CSD"].ToString();
                    // After k rows the bar shows k modulo 101: it climbs to 100, the next row sets
                    // it back to 0, and climbing resumes. With 250 rows it ends at 48: 100 at row
                    // 100, 0 at row 101, 100 at row 201, 0 at row 202, then 48 more.
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }

            }
            // Closes the table, then writes fixed page setup, print resolution, pane selection and
            // protection settings; none of these depend on the data.
            sw.WriteLine("</Table>");
            sw.WriteLine("<WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            sw.WriteLine(" <PageSetup>");
            sw.WriteLine("  <Header x:Margin='0.3'/>");
            sw.WriteLine("  <Footer x:Margin='0.3'/>");
            sw.WriteLine("  <PageMargins x:Bottom='0.75' x:Left='0.7' x:Right='0.7' x:Top='0.75'/>");
            sw.WriteLine(" </PageSetup>");
            sw.WriteLine(" <Print>");
            sw.WriteLine("  <ValidPrinterInfo/>");
            sw.WriteLine("  <HorizontalResolution>600</HorizontalResolution>");
            sw.WriteLine("  <VerticalResolution>600</VerticalResolution>");
            sw.WriteLine(" </Print>");
            sw.WriteLine(" <Selected/>");
            sw.WriteLine(" <Panes>");
            sw.WriteLine("  <Pane>");
            sw.WriteLine("   <Number>3</Number>");
            sw.WriteLine("   <ActiveRow>12</ActiveRow>");
            sw.WriteLine("   <ActiveCol>8</ActiveCol>");
            sw.WriteLine("  </Pane>");
            sw.WriteLine(" </Panes>");
            sw.WriteLine(" <ProtectObjects>False</ProtectObjects>");
            sw.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
            sw.WriteLine("</WorksheetOptions>");
            // Conditional formatting over column 46 of rows 1 to 3. A non-blank cell whose value
            // occurs more than once in that range gets the coloured style; &gt; is the escaped '>'
            // inside the formula.
            sw.WriteLine("<ConditionalFormatting xmlns='urn:schemas-microsoft-com:office:excel'>");
            sw.WriteLine(" <Range>R1C46:R3C46</Range>");
            sw.WriteLine(" <Condition>");
            sw.WriteLine("  <Value1>AND(COUNTIF(R1C46:R3C46, RC)&gt;1,NOT(ISBLANK(RC)))</Value1>");
            sw.WriteLine("  <Format Style='color:#9C0006;background:#FFC7CE'/>");
            sw.WriteLine(" </Condition>");
            sw.WriteLine("</ConditionalFormatting>");
            sw.WriteLine("</Worksheet>");
            sw.WriteLine("</Workbook>");



            // Closing the writer flushes buffered text to disk; the file is complete only after
            // this line.
            sw.Close();
            // The bar is reset before the confirmation box and hidden only after the user
            // dismisses it.
            prbar.Value = 0;
            MessageBox.Show("Đã chuyển dữ liệu từ MELLAZA sang file Excel VNPT iLIS !", GlobalDefining.messCaption);
            prbar.Visible = false ;
        }
        /// <summary>
        /// Returns 'A', 'B' or 'E'. If any of the four certificate identifiers (current serial,
        /// current number, old serial, old number) is neither empty nor '0', nhaid decides: 'A'
        /// when it is empty or '0', 'B' otherwise. With none of the four set the result is 'E',
        /// whatever nhaid holds. The tests compare text, so '0.00' counts as present. For example
        /// ('', '0', '45.5', 'AB1', '') gives 'B'.
        /// </summary>
        private string getLoaiThua(string gcnid, string sogcn, string nhaid, string gcncu, string sogcncu)
        {
            string tams = "E";
            if (gcnid != "" && gcnid != "0")
            {
                if (nhaid == "" || nhaid == "0")
                {
                    tams = "A";
                }
                else
                {
                    tams = "B";
                }
            }
            else
            {
                if (sogcn != "" && sogcn != "0")
                {
                    if (nhaid == "" || nhaid == "0")
                    {
                        tams = "A";
                    }
                    else
                    {
                        tams = "B";
                    }
                }
                else
                {
                    if (gcncu != "" && gcncu != "0")
                    {
                        if (nhaid == "" || nhaid == "0")
                        {
                            tams = "A";
                        }
                        else
                        {
                            tams = "B";
                        }
                    }
                    else
                    {
                        if (sogcncu != "" && sogcncu != "0")
                        {
                            if (nhaid == "" || nhaid == "0")
                            {
                                tams = "A";
                            }
                            else
                            {
                                tams = "B";
                            }
                        }
                        else
                        {
                            tams = "E";
                        }
                    }
                }
            }
            
            
            
            return tams;
        }
        private string getLoaiGiayChungNhan(string strMDSD)
        {
            string tam ="Giấy chứng nhận quyền sử dụng đất, quyền sở hữu nhà và tài sản gắn liền với đất theo Nghị định 88/2009/NĐ-CP";
            str = "select TenLoaiGCN From LoaiGiayCN Where MSLoaiGCN = '" + strMDSD.Trim().Replace("'", "''") + "'";
             prd.ConnectDB(str);
             if (prd.oDataSet.Tables.Count > 0)
             {
                 DataTable dt = prd.oDataSet.Tables[0];
                 try
                 {
                     if (dt.Rows[0]["TenLoaiGCN"].ToString() != "")
                         tam= dt.Rows[0]["TenLoaiGCN"].ToString();
                 }
                 catch 
                 {
                 }
             }
             return tam;
        }
        private string getNguonGocDatO(string ng)
        {
            string tam = ng;
            if (ng.Length > 5)
            {
                int i = ng.LastIndexOf("-");
                string tt = ng.Substring(i + 1);
                tam = ng.Substring(0, i) + "CTT";
            }
            return tam;
        }
        /// <summary>
        /// Translates a stored MSLoaiGCN code into the number printed in column 95: '11'→'1',
        /// '6'→'2', '1'→'3', '2'→'4', '3'→'5', '4'→'6', '5'→'7', '7'→'8'. '9' and '10' keep their
        /// value. Any other text, including '8' or an empty string, is returned unchanged and lands
        /// as is in a Number cell.
        /// </summary>
        private string getLoaiGCN(string loaiGCN)
        {
            string tam = loaiGCN;
            switch (loaiGCN)
            {
                       case "11":
                           tam = "1";
                           break;
                       case "6":
                           tam = "2";
                           break;
                       case "1":
                           tam = "3";
                           break;                    
                       case "2":
                           tam = "4";
                           break; 
                       case "3":
                           tam = "5";
                           break;
                       case "4":
                           tam = "6";
                           break;
                       case "5":
                           tam = "7";
                           break;
                       case "7":
                           tam = "8";
                           break;
                       case "9":
                           tam = "9";
                           break;
                       case "10":
                           tam = "10";
                           break;
            }
             return tam;
        }
        /// <summary>
        /// Looks up the origin name for an origin code. The code is trimmed and its apostrophes are
        /// doubled so it stays inside the quoted SQL literal. The first matching row's NguonGoc is
        /// returned trimmed, or '' when there is no table or no row. Each call is one database
        /// round trip and overwrites str.
        /// </summary>
        private string getTenNguonGoc(string strMDSD)
        {
            string tam = "";
                str = "Select NguonGoc  From NguonGoc  Where  NguonGocTat = '" + strMDSD.Trim().Replace("'", "''") + "'";
                prd.ConnectDB(str);
                if (prd.oDataSet.Tables.Count > 0)
                {
                    DataTable dt = prd.oDataSet.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        DataRow r = dt.Rows[0];
                        tam = r["NguonGoc"].ToString().Trim();
                    }
                }
            return tam;
        }
        /// <summary>
        /// Finds the folder holding a scanned file for a map sheet and parcel in the current
        /// commune. Both arguments must parse as long; otherwise '' is returned without querying,
        /// so the unquoted numbers in the SQL are always plain integers. Only the first returned
        /// row is used. Path.GetDirectoryName strips the file name, so a FilePath of
        /// 'scan\12\34\p1.pdf' gives 'scan\12\34'.
        /// </summary>
        private string  folderHoSoQuet(string to, string thua)
        {
            string thu =  "";            
            long soTo, soThua;
            if (!long.TryParse(to, out soTo) || !long.TryParse(thua, out soThua))
                return thu;
            str = "Select FilePath from HoSoQuet a, Paper b Where a.MSHoSoQuet = b.MSHoSoQuet ";
            str = str + " and a.MSXa = '" + GlobalDefining.strMaXa + "'";
            str = str + " and SoHieuToBanDo = " + soTo;
            str = str + " and SoThuTuThua = " + soThua;
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow r = dt.Rows[0];
                    thu = r["FilePath"].ToString().Trim();
                    thu= Path.GetDirectoryName(thu);
                }
            }
            return thu;
        }
        /// <summary>
        /// Opens the exported file with the program registered for its type, using the same path
        /// that btnBackUp_Click builds. If no export exists yet for the current commune, a message
        /// asks for one first.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (File.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "VNPTiLIS.xls"))
            {
                System.Diagnostics.Process.Start(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "VNPTiLIS.xls");
            }
            else
            {
                MessageBox.Show("Vui lòng chuyển dữ liệu ra file Excel Vilis !", GlobalDefining.messCaption);
            }
        }
        /// <summary>
        /// Standard designer cleanup: the component container is disposed only on an explicit
        /// Dispose, not from a finalizer, and Form then releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-generated layout. It wires btnBackUp to the export, btnOpen to opening the
        /// file, and FormClosing to the handler that clears fForm. optTheoVan starts checked, so
        /// exports use the owner-name ordering unless the user picks the other option.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnOpen = new LIS.Components.MyXPButton();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.lbFile = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnBackUp = new LIS.Components.MyXPButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optTheoToThua = new System.Windows.Forms.RadioButton();
            this.optTheoVan = new System.Windows.Forms.RadioButton();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Controls.Add(this.btnOpen);
            this.groupBox4.Controls.Add(this.prbar);
            this.groupBox4.Controls.Add(this.lbFile);
            this.groupBox4.Controls.Add(this.pictureBox1);
            this.groupBox4.Controls.Add(this.btnBackUp);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox4.Location = new System.Drawing.Point(3, 61);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(468, 266);
            this.groupBox4.TabIndex = 535;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Chuyển dữ liệu ra file VNPT iLIS Excel, đầu vào của phần mềm VNPT iLIS";
            // 
            // btnOpen
            // 
            this.btnOpen.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpen.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpen.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen.ForeColor = System.Drawing.Color.Black;
            this.btnOpen.Location = new System.Drawing.Point(368, 209);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(94, 26);
            this.btnOpen.TabIndex = 524;
            this.btnOpen.Text = "Mở fie Excel";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(-6, 246);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(471, 18);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 523;
            // 
            // lbFile
            // 
            this.lbFile.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFile.ForeColor = System.Drawing.Color.Black;
            this.lbFile.Location = new System.Drawing.Point(10, 178);
            this.lbFile.Name = "lbFile";
            this.lbFile.Size = new System.Drawing.Size(449, 27);
            this.lbFile.TabIndex = 522;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::LIS.Properties.Resources.Save1;
            this.pictureBox1.Location = new System.Drawing.Point(6, 44);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(133, 129);
            this.pictureBox1.TabIndex = 521;
            this.pictureBox1.TabStop = false;
            // 
            // btnBackUp
            // 
            this.btnBackUp.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnBackUp.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnBackUp.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnBackUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackUp.ForeColor = System.Drawing.Color.Black;
            this.btnBackUp.Location = new System.Drawing.Point(9, 208);
            this.btnBackUp.Name = "btnBackUp";
            this.btnBackUp.Size = new System.Drawing.Size(258, 26);
            this.btnBackUp.TabIndex = 520;
            this.btnBackUp.Text = "Chuyển dữ liệu ra file VNPT iLIS Excel";
            this.btnBackUp.UseVisualStyleBackColor = true;
            this.btnBackUp.Click += new System.EventHandler(this.btnBackUp_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(3, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(471, 8);
            this.panel1.TabIndex = 534;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(4, 4);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(470, 38);
            this.lblTieuDe.TabIndex = 533;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.SteelBlue;
            this.panel6.Location = new System.Drawing.Point(474, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(3, 325);
            this.panel6.TabIndex = 568;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(0, 319);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(477, 8);
            this.panel2.TabIndex = 569;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.optTheoToThua);
            this.groupBox1.Controls.Add(this.optTheoVan);
            this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox1.Location = new System.Drawing.Point(185, 115);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(274, 58);
            this.groupBox1.TabIndex = 612;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sắp xếp";
            // 
            // optTheoToThua
            // 
            this.optTheoToThua.AutoSize = true;
            this.optTheoToThua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optTheoToThua.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.optTheoToThua.Location = new System.Drawing.Point(51, 35);
            this.optTheoToThua.Name = "optTheoToThua";
            this.optTheoToThua.Size = new System.Drawing.Size(137, 17);
            this.optTheoToThua.TabIndex = 611;
            this.optTheoToThua.Text = "Xếp theo thứ tự tờ, thửa";
            this.optTheoToThua.UseVisualStyleBackColor = true;
            // 
            // optTheoVan
            // 
            this.optTheoVan.AutoSize = true;
            this.optTheoVan.Checked = true;
            this.optTheoVan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optTheoVan.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.optTheoVan.Location = new System.Drawing.Point(51, 12);
            this.optTheoVan.Name = "optTheoVan";
            this.optTheoVan.Size = new System.Drawing.Size(151, 17);
            this.optTheoVan.TabIndex = 610;
            this.optTheoVan.TabStop = true;
            this.optTheoVan.Text = "Xếp theo vần chủ sử dụng";
            this.optTheoVan.UseVisualStyleBackColor = true;
            // 
            // frmVNPTiLISExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 328);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTieuDe);
            this.Name = "frmVNPTiLISExcel";
            this.Text = "Excel VNPT iLIS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVNPTiLISExcel_FormClosing);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
