/*
 * Windows form that checks the scanned-record files of one commune against an FTP folder tree. The
 * commune code in txtMaXa and the folder picked in btnOpenFolder_Click set txtPath and
 * strFolderFilter. btnLocFile_Click then runs FilterFileMellaza, which queries the records of the
 * global commune code, copies each scan file found under txtPath into the mirror folder
 * strFolderFilter, and writes each missing file as a row of a SpreadsheetML report under
 * StartupPath\<code>\DSFileKhongCo.xls. A second path loads a chosen sheet into dt through Import,
 * and FilterFile walks dt the same way. JustOnly and FormClosing keep one open instance in fForm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using System.Globalization;
using System.Data.OleDb;
using System.Data.Odbc;
namespace LIS
{
    public class frmLocFileHoSoQuet : Form
    {
        /// <summary>
        /// SQL text built by FilterFileMellaza before each outer query. FilterFile declares a local
        /// str of its own that hides this field inside its loop.
        /// </summary>
        string str;
        /// <summary>
        /// dt holds the worksheet loaded by Import. It is bound to dgvExcel and read row by row by
        /// FilterFile.
        /// </summary>
        DataTable dt, t;
        /// <summary>
        /// Converts the global title text before it is shown in lblTieuDe.
        /// </summary>
        LIS.Components.ConvertFont cf;
        /// <summary>
        /// Runs every query in this form through ConnectDB and exposes the result through oDataSet.
        /// Callers read Tables[0] right after each call.
        /// </summary>
        LIS.Components.ProcessData prd;
        private Panel panel3;
        /// <summary>
        /// Cycles from 0 to 100 as work units finish, then wraps. It shows activity, not a
        /// percentage.
        /// </summary>
        private ProgressBar prbar;
        private LIS.Components.MyXPButton btnLocFile;
        private LIS.Components.MyXPButton btnOpenFolder;
        /// <summary>
        /// FTP root. Its text is put in front of each stored file path, with no separator added
        /// between them.
        /// </summary>
        private TextBox txtPath;
        private Label label7;
        /// <summary>
        /// The single open instance handed out by JustOnly. It is cleared on FormClosing so the
        /// next JustOnly call builds a fresh form.
        /// </summary>
        public static frmLocFileHoSoQuet fForm = null;
        private Label label1;
        private DataGridView dgvExcel;
        private LIS.Components.MyXPButton btnOpenFileDlg;
        private Panel panel1;
        private TextBox txtFileName;
        private Label lblTieuDe;
        private FolderBrowserDialog folderBrowserDialog;
        private LinkLabel lnkExcel;
        private TextBox txtDenHang;
        private Label label15;
        private Label label16;
        private TextBox txtTuHang;
        private GroupBox groupBox1;
        /// <summary>
        /// Import reads this static after the sheet picker closes. A null or empty value means no
        /// sheet is loaded and dt stays as it was.
        /// </summary>
        public static string SelectedTable = string.Empty;

        /// <summary>
        /// Creates the helpers, shows the converted title, seeds the commune code from the global
        /// setting, and makes sure StartupPath\&lt;code&gt; exists, because the missing-file report
        /// is written there.
        /// </summary>
        public frmLocFileHoSoQuet()
        {

            // Must run first: the lines below write to lblTieuDe and txtMaXa, which are created
            // here.
            InitializeComponent();

            prd = new LIS.Components.ProcessData();
            cf = new LIS.Components.ConvertFont();
            lblTieuDe.Text = cf.cUni(LIS.Components.GlobalDefining.strTieuDe);
            strMaXa = LIS.Components.GlobalDefining.strMaXa;
            txtMaXa.Text = strMaXa;
            // FilterFileMellaza and FilterFile refuse to run when this folder is absent, so it is
            // created up front for the starting code. A code typed in later gets no folder from
            // here.
            if (!Directory.Exists(Application.StartupPath + "\\" + strMaXa))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\" + strMaXa);
            }
        }
        /// <summary>
        /// Returns the open instance, or creates one when none exists or the last one was closed.
        /// Callers share one form instead of stacking copies.
        /// </summary>
        public static frmLocFileHoSoQuet JustOnly()
        {
            if (fForm == null) fForm = new frmLocFileHoSoQuet();
            return fForm;
        }

        /// <summary>
        /// Clearing fForm here lets the next JustOnly call build a new form instead of returning a
        /// closed one.
        /// </summary>
        private void frmfrmLocFileHoSoQuet_FormClosing(object sender, FormClosingEventArgs e)
        {
            fForm = null;
        }

        /// <summary>
        /// Requires a commune code, then asks for the FTP root. The chosen folder must contain a
        /// subfolder named after the code. Example: root D:\FTP and code X give strFolderFilter
        /// D:\FTP\X\X-LocFileQuet, and both that folder and D:\FTP\X\X-LocFileQuet\X are created
        /// when absent. Without a code, only the error message appears.
        /// </summary>
        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            if (txtMaXa.Text.Trim() != "")
            {
                // The typed code replaces strMaXa before any path is built, so the folder names
                // below follow the text box and not the global code.
                strMaXa = txtMaXa.Text.Trim();
                // Starting at MyComputer lets the user browse every drive. The new-folder button
                // is hidden because the folder picked must already exist.
                folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
                folderBrowserDialog.ShowNewFolderButton = false;
                DialogResult dr = folderBrowserDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    string folderpath = folderBrowserDialog.SelectedPath;

                    // txtPath and strFolderFilter are set before the subfolder check. They keep
                    // the new values even when the check fails and the method returns.
                    txtPath.Text = folderpath;
                    string sFolder = Application.StartupPath + "\\" + strMaXa;
                    strFolderFilter = folderpath + "\\" + strMaXa + "\\" + strMaXa + "-LocFileQuet";
                    // The selected root must already hold a folder named by the code. Otherwise
                    // nothing is created and the user is asked to pick the FTP folder again.
                    if (!Directory.Exists(folderpath + "\\" + strMaXa))
                    {
                        MessageBox.Show("Vui lòng chọn thư mục FTP Hồ sơ quét !", "FilterScanFiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        // The mirror folder is created at once so that later copies can create
                        // subfolders beneath it.
                        if (!Directory.Exists(strFolderFilter))
                        {
                            Directory.CreateDirectory(strFolderFilter);
                        }
                        // A folder named by the code is also created inside the mirror folder.
                        // Copies whose stored path starts with \<code>\ then land inside it.
                        if (!Directory.Exists(strFolderFilter + "\\" + strMaXa))
                        {
                            Directory.CreateDirectory(strFolderFilter + "\\" + strMaXa);
                        }

                    }
                }
            }
            else
            {
                MessageBox.Show("Vui lòng nhập mã xã !", "FilterScanFiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }

        /// <summary>
        /// Asks for an .xls or .xlsx file, puts its path in the hidden txtFileName, and hands off
        /// to Import to choose and load a sheet. As with the folder button, an empty commune code
        /// only brings up an error.
        /// </summary>
        private void btnOpenFileDlg_Click(object sender, EventArgs e)
        {
            if (txtMaXa.Text.Trim() != "")
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "Excel files | *.xls;*.xlsx";

                // The code is read again here so that later filtering uses the value typed at the
                // time the file was chosen.
                strMaXa = txtMaXa.Text.Trim();
                //Default opening file path is Project executable file path
                dlg.InitialDirectory = Application.ExecutablePath;
                // Import runs only after OK and only for a non-null file name. CheckFileExists is
                // a dialog setting, so this condition checks that the dialog was set to insist on
                // an existing file.
                if (dlg.ShowDialog() == DialogResult.OK)
                    if (dlg.FileName != null && dlg.CheckFileExists == true)
                    {
                        txtFileName.Text = dlg.FileName;
                        Import();
                        // Lets the form repaint after the modal dialogs and the grid binding,
                        // before the handler returns.
                        Application.DoEvents();
                    }
            }
            else
            {
                MessageBox.Show("Vui lòng nhập mã xã !", "FilterScanFiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// Lists the workbook's tables, lets the user pick one in a modal dialog, then loads that
        /// table into dt and binds it to dgvExcel. Any exception, such as an unreadable file or a
        /// missing provider, is shown in a message box and leaves dt and the grid unchanged.
        /// </summary>
        private void Import()
        {
            if (txtFileName.Text.Trim() != string.Empty)
            {
                try
                {

                    // The array has 100 slots, and every slot after the last table name is null.
                    String[] sTables = GetTableExcel(txtFileName.Text);
                    frmSelectTable frmTable = new frmSelectTable(sTables, 1);
                    // ShowDialog blocks until the picker closes, so SelectedTable is read only
                    // after the user has finished choosing.
                    frmTable.ShowDialog(this);
                    frmTable.Dispose();
                    if (SelectedTable != string.Empty && SelectedTable != null)
                    {
                        // Replaces dt completely. FilterFile then uses this new table and its
                        // column positions.
                        dt = GetDataTableExcel(txtFileName.Text, SelectedTable);
                        dgvExcel.DataSource = dt.DefaultView;

                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }



            }
        }
        /// <summary>
        /// Opens the workbook with the Jet provider and Excel 8.0 settings. HDR=Yes makes the first
        /// sheet row the column names, and IMEX=1 asks for mixed columns to be read as text. A
        /// sheet name such as Sheet1$ gives SELECT * FROM [Sheet1$]. Only the first table of the
        /// filled DataSet is returned.
        /// </summary>
        public static DataTable GetDataTableExcel(string strFileName, string Table)
        {
            OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OleDb.4.0; Data Source = " + strFileName + "; Extended Properties = \"Excel 8.0;HDR=Yes;IMEX=1\";");
            con.Open();
            string strCom = "SELECT * FROM [" + Table + "]";
            OleDbDataAdapter da = new OleDbDataAdapter(strCom, con);
            DataSet ds = new DataSet();
            da.Fill(ds);
            return ds.Tables[0];
        }
        /// <summary>
        /// Lists the tables of a workbook through ADOX, in catalog order, keeping only entries
        /// whose Type is exactly "TABLE". The result always has 100 slots. Unused slots are null,
        /// and a 101st kept entry throws an IndexOutOfRangeException.
        /// </summary>
        public static string[] GetTableExcel(string strFileName)
        {
            string[] sTables = new string[100];

            ADOX.Catalog objADOX = new ADOX.Catalog();
            ADOX.Table objTable = new ADOX.Table();
            ADODB.Connection objConn = new ADODB.Connection();

            // The provider is chosen from the text after the first dot. "C:\d\list.xls" splits to
            // ["C:\d\list","xls"] and gets Jet. "list.xlsx" gets ACE. "C:\v1.2\a.xls" gives "2\a"
            // and also gets ACE. A name with no dot leaves a one-element array, and reading
            // sArrFile[1] then throws.
            string[] sArrFile = strFileName.Split('.');
            string ConnString = "";
            if (strFileName.Length > 1 && sArrFile[1] == "xls")
            {
                ConnString = "Provider=Microsoft.Jet.OleDb.4.0; Data Source = " + strFileName + "; Extended Properties = \"Excel 8.0;HDR=Yes;IMEX=1\";";
            }
            else
            {
                ConnString = "Provider=Microsoft.ACE.OLEDB.12.0; Data Source = " + strFileName + "; Extended Properties = \"Excel 12.0;HDR=Yes;IMEX=1\";";
            }
            // Opens the ADODB connection with empty user and password and option 0. The catalog
            // below needs this open connection to enumerate tables.
            objConn.Open(ConnString, "", "", 0);

            objADOX.ActiveConnection = objConn;

            if (objADOX.Tables.Count > 0)
            {
                int j = 0;
                foreach (ADOX.Table d in objADOX.Tables)
                {
                    // j advances only for kept entries, so kept names fill the array from slot 0
                    // with no gaps.
                    if (d.Type == "TABLE")
                    {
                        sTables[j] = d.Name;
                        j++;
                    }

                }

            }
            return sTables;

        }

        /// <summary>
        /// Entry point of the database-driven pass. It checks that the FTP root exists, refreshes
        /// strMaXa from the text box, makes sure strFolderFilter has a value, runs
        /// FilterFileMellaza, and then shows the result folder in lbResult.
        /// </summary>
        private void btnLocFile_Click(object sender, EventArgs e)
        {
            // Only the existence of txtPath is checked here. strFolderFilter still comes from the
            // last folder chosen through the dialog, or from txtPath when no folder was chosen.
            if (!System.IO.Directory.Exists(txtPath.Text))
            {
                MessageBox.Show("Vui lòng chọn thư mục FTP  !", "FilterScanFiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // Trim never returns null, so the typed code, even an empty one, always replaces
                // strMaXa here.
                if (txtMaXa.Text.Trim() != null) strMaXa = txtMaXa.Text.Trim();
                // Example: txtPath D:\FTP and code X give D:\FTP\X\X-LocFileQuet. Unlike
                // btnOpenFolder_Click, this branch creates neither that folder nor its \X
                // subfolder. Copies still work because FilterFileMellaza creates each destination
                // folder as needed.
                if (strFolderFilter == "") strFolderFilter = txtPath.Text + "\\" + strMaXa + "\\" + strMaXa + "-LocFileQuet";
                FilterFileMellaza();
                lbResult.Text = "Kết quả tại: " + strFolderFilter;
            }

        }
        /// <summary>
        /// Commune code used in folder names and as the report's first worksheet name. It is set by
        /// the constructor and by each button handler from txtMaXa. The SQL queries use
        /// GlobalDefining.strMaXa instead.
        /// </summary>
        string strMaXa = "";
        /// <summary>
        /// Set by btnOpenFolder_Click, or by btnLocFile_Click from txtPath while it is still
        /// empty.
        /// </summary>
        string strFolderFilter = "";
        /// <summary>
        /// Database-driven pass. It writes the report header, loads every HoSoQuet record of the
        /// global commune code sorted by sheet then parcel, and loads that record's Paper rows. For
        /// each Paper row, a file that exists under txtPath is copied to the same relative folder
        /// under strFolderFilter, and a missing or blank path becomes a report row. A record with
        /// no Paper rows gets one row of its own. It then closes the workbook, reports the count,
        /// and opens the report when it is not empty.
        /// </summary>
        private void FilterFileMellaza()
        {
            // Counts the HoSoQuet records visited, whether or not they produced report rows.
            int j = 0;
            string sToBanDo = "", sThuTuThua = "";
            // Next STT number in the report. It starts at 1, so irow - 1 at the end is the number
            // of rows written: three missing files leave irow at 4, and the message shows 3.
            int irow = 1;

            // The report lives in StartupPath\<strMaXa>. When that folder is absent, the method
            // stops before any file is touched.
            if (!Directory.Exists(Application.StartupPath + "\\" + strMaXa))
            {
                MessageBox.Show("Vui lòng chọn tạo thư mục \\" + strMaXa + " để lưu file Excel !", "FilterScanFiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // The content is SpreadsheetML XML even though the name ends in .xls, and Excel
                // opens it as a workbook. The StreamWriter creates the file or overwrites the
                // report of the last run.
                string gfFilePathInPath = Application.StartupPath + "\\" + strMaXa + "\\" + "DSFileKhongCo.xls";
                StreamWriter swInPath = null;
                // Creating the writer throws when another program, typically Excel showing the
                // last report, holds the file. The catch asks the user to close Excel files and
                // returns before any copying.
                try
                {
                    swInPath = new StreamWriter(gfFilePathInPath);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Vui lòng đóng các file Excel lại !", "FilterScanFiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Adding "" turns a null into an empty string. tPath is joined directly to each
                // stored path, so stored paths must start with a separator: D:\FTP + /X/a.pdf
                // gives D:\FTP\X\a.pdf.
                string tPath = txtPath.Text + "";
                string tThuMucPath = "";

                // The XML declaration and the mso-application instruction let Excel recognise the
                // file as a SpreadsheetML workbook despite its .xls name.
                swInPath.WriteLine("<?xml version='1.0'?> ");
                swInPath.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                swInPath.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
                swInPath.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
                swInPath.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
                swInPath.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
                swInPath.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");
                swInPath.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
                swInPath.WriteLine(" <Author>Sample(Tran Thi Hoa)</Author> ");
                swInPath.WriteLine(" <LastAuthor>Sample</LastAuthor> ");
                swInPath.WriteLine(" <Created>2021-09-30T01:56:16Z</Created> ");
                swInPath.WriteLine(" <LastSaved>2021-09-30T02:39:09Z</LastSaved> ");
                swInPath.WriteLine(" <Version>12.00</Version> ");
                swInPath.WriteLine(" </DocumentProperties> ");
                swInPath.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
                swInPath.WriteLine(" <WindowHeight>9870</WindowHeight> ");
                swInPath.WriteLine("  <WindowWidth>15195</WindowWidth> ");
                swInPath.WriteLine(" <WindowTopX>120</WindowTopX> ");
                swInPath.WriteLine(" <WindowTopY>60</WindowTopY> ");
                swInPath.WriteLine(" <ProtectStructure>False</ProtectStructure> ");
                swInPath.WriteLine(" <ProtectWindows>False</ProtectWindows> ");
                swInPath.WriteLine(" </ExcelWorkbook> ");
                // The body rows use style s21 for header cells, s23 for left-aligned text, s25 for
                // centred values, and s27 for the large title.
                swInPath.WriteLine(" <Styles>");
                swInPath.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
                swInPath.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                swInPath.WriteLine(" <Borders/>");
                swInPath.WriteLine(" <Font ss:FontName='Arial'/>");
                swInPath.WriteLine(" <Interior/>");
                swInPath.WriteLine(" <NumberFormat/>");
                swInPath.WriteLine(" <Protection/>");
                swInPath.WriteLine(" </Style>");
                swInPath.WriteLine(" <Style ss:ID='s21'>");
                swInPath.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                swInPath.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                swInPath.WriteLine(" </Style>");
                swInPath.WriteLine(" <Style ss:ID='s22'>");
                swInPath.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                swInPath.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                swInPath.WriteLine(" </Style>");
                swInPath.WriteLine(" <Style ss:ID='s23'>");
                swInPath.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                swInPath.WriteLine(" </Style>");
                swInPath.WriteLine(" <Style ss:ID='s25'>");
                swInPath.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                swInPath.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                swInPath.WriteLine(" </Style>");
                swInPath.WriteLine(" <Style ss:ID='s26'>");
                swInPath.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                swInPath.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                swInPath.WriteLine(" <NumberFormat ss:Format='Short Date'/>");
                swInPath.WriteLine(" </Style>");
                swInPath.WriteLine(" <Style ss:ID='s27'>");
                swInPath.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                swInPath.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='18' ss:Color='#000080'    ss:Bold='1'/>");
                swInPath.WriteLine(" </Style>");
                swInPath.WriteLine(" </Styles>");
                // The first worksheet is named after the commune code. A code containing an
                // apostrophe would end this single-quoted attribute early.
                swInPath.WriteLine(" <Worksheet ss:Name='" + strMaXa + "'>");

                // Seventeen Column elements are declared, and the one with Span=1 covers two
                // columns, which gives the 18 declared in ExpandedColumnCount. ExpandedRowCount
                // 99999 is the row bound written to the file.
                swInPath.WriteLine(" <Table ss:ExpandedColumnCount='18' ss:ExpandedRowCount='99999' x:FullColumns='1'   x:FullRows='1'>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35.25'/>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='75.5'/>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.75'/>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='34.5'/>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150.5'/>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='350'/>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='135'/>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35' ss:Span='1'/>");
                swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");

                swInPath.WriteLine(" <Row ss:AutoFitHeight='0'>");
                // MergeAcross=9 spans ten columns and MergeDown=1 spans two rows. The empty row
                // that follows is the second row of this title merge.
                swInPath.WriteLine(" <Cell ss:Index='1' ss:MergeAcross='9' ss:MergeDown='1' ss:StyleID='s27'><Data  ss:Type='String'>Danh sách file Hồ sơ quét không tồn tại trong thư mục " + LIS.Components.GlobalDefining.strTieuDe + "</Data></Cell>");

                swInPath.WriteLine(" </Row>");
                swInPath.WriteLine(" <Row ss:AutoFitHeight='0'/>");
                // Each header cell merges down one row into the empty 15.75-high row written after
                // it, so data rows start after that row.
                swInPath.WriteLine(" <Row ss:Height='16.75'>");
                swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>STT</Data></Cell>");
                swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>MS HSQ</Data></Cell>");
                swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tờ</Data></Cell>");
                swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Thửa</Data></Cell>");
                swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file quét (LIS)</Data></Cell>");
                swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Ghi chú tên file(LIS)</Data></Cell>");
                swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Nguyên nhân</Data></Cell>");
                swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'></Data></Cell>");
                swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'></Data></Cell>");
                swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'></Data></Cell>");
                swInPath.WriteLine(" </Row>");
                swInPath.WriteLine(" <Row ss:Height='15.75'>");
                swInPath.WriteLine(" </Row>");

                // This query selects by GlobalDefining.strMaXa, not by the text box. Doubling each
                // apostrophe keeps the quoted literal intact. Ordering by sheet then parcel fixes
                // the order of the report rows.
                str = "select MSHoSoQuet, SoHieuToBanDo, SoThuTuThua ";
                str = str + " from HoSoQuet Where MSXa = '" + (LIS.Components.GlobalDefining.strMaXa + "").Replace("'", "''") + "'";
                str = str + " order by SoHieuToBanDo, SoThuTuThua ";

                prd.ConnectDB(str);
                if (prd.oDataSet.Tables.Count > 0)
                {
                    // The outer table is kept in x before the per-record query runs through the
                    // same prd, so the loop keeps walking the records already loaded.
                    DataTable x = prd.oDataSet.Tables[0];
                    if (x.Rows.Count > 0)
                    {
                        foreach (DataRow row in x.Rows)
                        {
                            string sFolder = "";
                            sToBanDo = row["SoHieuToBanDo"].ToString().Trim();
                            sThuTuThua = row["SoThuTuThua"].ToString().Trim();
                            string sPath = "";
                            // iPath starts true for each record, so a record whose Paper rows all
                            // have files adds no report row.
                            bool iPath = true;
                            bool valBoolean = true;
                            if (sToBanDo != "" && sThuTuThua != "") valBoolean = true;

                            if (valBoolean)
                            {
                                // MSHoSoQuet is placed unquoted, so it is compared as a number.
                                // GROUP BY on all three selected columns merges duplicate Paper
                                // rows that share the same path and name.
                                string str1 = "Select MSHoSoQuet, FilePath,  FileName ";
                                str1 = str1 + " from  Paper ";
                                str1 = str1 + " Where MSHoSoQuet = " + row["MSHoSoQuet"].ToString().Trim();
                                str1 = str1 + " Group by MSHoSoQuet, FilePath,  FileName ";

                                prd.ConnectDB(str1);
                                if (prd.oDataSet.Tables.Count > 0)
                                {
                                    int c = 0;
                                    DataTable dtScan = prd.oDataSet.Tables[0];
                                    if (dtScan.Rows.Count > 0)
                                    {
                                        foreach (DataRow rowScan in dtScan.Rows)
                                        {
                                            // A blank FilePath skips the existence check. It is
                                            // reported by the test below because sName is empty.
                                            string sName = rowScan["FilePath"].ToString().Trim();
                                            if (sName != "")
                                            {
                                                // Forward slashes in the stored path become
                                                // backslashes before it is joined to the FTP root.
                                                sPath = tPath + sName.Replace("/", "\\");
                                                iPath = System.IO.File.Exists(sPath);
                                                if (iPath)
                                                {
                                                    // The folder part ends at the last '/' or, failing
                                                    // that, the last '\'. "/X/Y/a.pdf" gives index 4, so
                                                    // sFolder is "\X\Y" and the copy goes to
                                                    // strFolderFilter\X\Y\a.pdf. Math.Max keeps the
                                                    // length at 0 when neither separator appears, so
                                                    // "a.pdf" gives an empty folder and lands directly
                                                    // in strFolderFilter.
                                                    int iGio = sName.LastIndexOf("/");
                                                    if (iGio < 0) iGio = sName.LastIndexOf("\\");
                                                    sFolder = sName.Substring(0, Math.Max(iGio, 0)).Replace("/", "\\");
                                                    tThuMucPath = strFolderFilter + sFolder;
                                                    // Destination folders are created on demand. Nested
                                                    // paths work because CreateDirectory also creates
                                                    // each missing parent.
                                                    if (!Directory.Exists(tThuMucPath))
                                                    {
                                                        Directory.CreateDirectory(tThuMucPath);
                                                    }

                                                    tThuMucPath = strFolderFilter + sFolder + "\\" + Path.GetFileName(sPath).Trim();
                                                    // Overwrite is true, so running the pass again
                                                    // replaces earlier copies instead of throwing on
                                                    // existing files.
                                                    System.IO.File.Copy(sPath, tThuMucPath, true);

                                                }

                                            }
                                            // A row is added when the file is missing or the
                                            // stored path is blank. Only the last path checked for
                                            // this record is tested, which is the current one,
                                            // because a non-blank path always refreshes iPath.
                                            if (!iPath || sName == "")
                                            {
                                                swInPath.WriteLine(" <Row ss:Height='16.75'> ");
                                                swInPath.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='Number'>" + irow + "</Data></Cell>");
                                                // SecurityElement.Escape replaces &, <, >, quotes
                                                // and apostrophes with XML entities, so database
                                                // text cannot break the report's markup.
                                                swInPath.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(rowScan["MSHoSoQuet"].ToString().Trim()) + "</Data></Cell>");
                                                swInPath.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(sToBanDo) + "</Data></Cell>");
                                                swInPath.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(sThuTuThua) + "</Data></Cell>");
                                                swInPath.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(rowScan["FileName"].ToString().Trim()) + "</Data></Cell>");
                                                swInPath.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(rowScan["FilePath"].ToString().Trim()) + "</Data></Cell>");
                                                swInPath.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>File không có trong thư mục</Data></Cell>");
                                                swInPath.WriteLine(" <Cell ss:StyleID='s23'></Cell>");
                                                swInPath.WriteLine(" <Cell ss:StyleID='s23'></Cell>");
                                                swInPath.WriteLine(" </Row>");
                                                irow++;
                                            }
                                            // ProgressBar.Maximum defaults to 100 and is not
                                            // changed in the designer, so the bar climbs one step
                                            // per file or empty record and returns to 0 after
                                            // reaching 100.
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
                                    else
                                    {
                                        // Reached when a record has no Paper rows at all. It
                                        // writes one row with an empty MS HSQ cell and the no-scan
                                        // reason, and takes the next STT number like a missing
                                        // file does.
                                        swInPath.WriteLine(" <Row ss:Height='16.75'> ");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='Number'>" + irow + "</Data></Cell>");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'></Data></Cell>");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + sToBanDo + "</Data></Cell>");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + sThuTuThua + "</Data></Cell>");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'></Data></Cell>");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s23'></Cell>");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s23'>Không có hồ sơ quét</Cell>");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s23'></Cell>");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s23'></Cell>");
                                        swInPath.WriteLine(" </Row>");
                                        irow++;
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
                            }
                            j++;
                        }
                    }
                }

                // Closes the data table and writes the sheet options. Two empty worksheets follow
                // before the workbook element is closed.
                swInPath.WriteLine(" </Table>");
                swInPath.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                swInPath.WriteLine(" <Print>");
                swInPath.WriteLine(" <ValidPrinterInfo/>");
                swInPath.WriteLine(" <HorizontalResolution>1200</HorizontalResolution>");
                swInPath.WriteLine(" <VerticalResolution>1200</VerticalResolution>");
                swInPath.WriteLine(" </Print>");
                swInPath.WriteLine(" <Selected/>");
                swInPath.WriteLine(" <Panes>");
                swInPath.WriteLine(" <Pane>");
                swInPath.WriteLine(" <Number>3</Number>");
                swInPath.WriteLine(" <ActiveRow>4</ActiveRow>");
                swInPath.WriteLine(" <ActiveCol>2</ActiveCol>");
                swInPath.WriteLine(" </Pane>");
                swInPath.WriteLine(" </Panes>");
                swInPath.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                swInPath.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                swInPath.WriteLine(" </WorksheetOptions>");
                swInPath.WriteLine(" </Worksheet>");

                swInPath.WriteLine(" <Worksheet ss:Name='Sheet2'>");
                swInPath.WriteLine(" <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'   x:FullRows='1'>");
                swInPath.WriteLine(" </Table>");
                swInPath.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                swInPath.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                swInPath.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                swInPath.WriteLine(" </WorksheetOptions>");
                swInPath.WriteLine(" </Worksheet>");
                swInPath.WriteLine(" <Worksheet ss:Name='Sheet3'>");
                swInPath.WriteLine(" <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'   x:FullRows='1'>");
                swInPath.WriteLine(" </Table>");
                swInPath.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                swInPath.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                swInPath.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                swInPath.WriteLine(" </WorksheetOptions>");
                swInPath.WriteLine(" </Worksheet>");
                swInPath.WriteLine(" </Workbook>");
                // Closing flushes and releases the file. This must happen before Process.Start
                // below opens it in another program.
                swInPath.Close();

                // Clears the cycling bar, then shows the result folder whatever was found.
                prbar.Value = 0;
                MessageBox.Show("Đã lọc xong file hồ sơ quét theo file Excel !\nKết quả tại " + strFolderFilter, "FilterScanFiles");
                // The count message and the report appear only when at least one row was written.
                // An empty report stays on disk unopened.
                if (irow > 1)
                {
                    irow = irow - 1;
                    MessageBox.Show("Có " + irow + " file ảnh quét không có thực\n Bạn vui lòng kiểm tra lại.", "FilterScanFiles");
                    if (System.IO.File.Exists(Application.StartupPath + "\\" + strMaXa + "\\" + "DSFileKhongCo.xls"))
                    {
                        // Process.Start on a document path opens it with the program registered
                        // for .xls.
                        System.Diagnostics.Process.Start(Application.StartupPath + "\\" + strMaXa + "\\" + "DSFileKhongCo.xls");
                    }
                }
            }

        }
        /// <summary>
        /// Excel-driven pass. Sheet and parcel numbers come from the rows of dt loaded by Import,
        /// within the row range described below. Files come from the per-commune Paper table, with
        /// the path taken from GhiChu. The report layout is the same as in FilterFileMellaza.
        /// </summary>
        private void FilterFile()
        {
            // j is the zero-based index of the dt row being read. It advances for every row,
            // including skipped ones.
            int j = 0;
            string sToBanDo = "", sThuTuThua = "";

            int iFromRow = 0;
            // An empty or non-numeric txtDenHang leaves iFromRow at 0. Rows are processed while 1
            // < j <= iFromRow: a value of 10 handles dt indices 2 to 10, which is nine rows, and a
            // value of 0 or 1 stops at index 2 with no rows handled.
            int.TryParse(txtDenHang.Text, out iFromRow);
            int irow = 1;
            // dgvExcel gets a DataSource only from Import, so this check makes sure dt has been
            // loaded before it is walked.
            if (dgvExcel.DataSource != null)
            {
                if (!Directory.Exists(Application.StartupPath + "\\" + strMaXa))
                {
                    MessageBox.Show("Vui lòng chọn tạo thư mục \\" + strMaXa + " để lưu file Excel !", "FilterScanFiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // Same report file and same locked-file handling as FilterFileMellaza. Running
                    // either pass replaces the other's report.
                    string gfFilePathInPath = Application.StartupPath + "\\" + strMaXa + "\\" + "DSFileKhongCo.xls";
                    StreamWriter swInPath = null;
                    try
                    {
                        swInPath = new StreamWriter(gfFilePathInPath);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Vui lòng đóng các file Excel lại !", "FilterScanFiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    string tPath = txtPath.Text + "";
                    string tThuMucPath = "";

                    swInPath.WriteLine("<?xml version='1.0'?> ");
                    swInPath.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                    swInPath.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
                    swInPath.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
                    swInPath.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
                    swInPath.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
                    swInPath.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");
                    swInPath.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
                    swInPath.WriteLine(" <Author>Sample(Tran Thi Hoa)</Author> ");
                    swInPath.WriteLine(" <LastAuthor>Sample</LastAuthor> ");
                    swInPath.WriteLine(" <Created>2021-09-30T01:56:16Z</Created> ");
                    swInPath.WriteLine(" <LastSaved>2021-09-30T02:39:09Z</LastSaved> ");
                    swInPath.WriteLine(" <Version>12.00</Version> ");
                    swInPath.WriteLine(" </DocumentProperties> ");
                    swInPath.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
                    swInPath.WriteLine(" <WindowHeight>9870</WindowHeight> ");
                    swInPath.WriteLine("  <WindowWidth>15195</WindowWidth> ");
                    swInPath.WriteLine(" <WindowTopX>120</WindowTopX> ");
                    swInPath.WriteLine(" <WindowTopY>60</WindowTopY> ");
                    swInPath.WriteLine(" <ProtectStructure>False</ProtectStructure> ");
                    swInPath.WriteLine(" <ProtectWindows>False</ProtectWindows> ");
                    swInPath.WriteLine(" </ExcelWorkbook> ");
                    swInPath.WriteLine(" <Styles>");
                    swInPath.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
                    swInPath.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                    swInPath.WriteLine(" <Borders/>");
                    swInPath.WriteLine(" <Font ss:FontName='Arial'/>");
                    swInPath.WriteLine(" <Interior/>");
                    swInPath.WriteLine(" <NumberFormat/>");
                    swInPath.WriteLine(" <Protection/>");
                    swInPath.WriteLine(" </Style>");
                    swInPath.WriteLine(" <Style ss:ID='s21'>");
                    swInPath.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                    swInPath.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                    swInPath.WriteLine(" </Style>");
                    swInPath.WriteLine(" <Style ss:ID='s22'>");
                    swInPath.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                    swInPath.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                    swInPath.WriteLine(" </Style>");
                    swInPath.WriteLine(" <Style ss:ID='s23'>");
                    swInPath.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                    swInPath.WriteLine(" </Style>");
                    swInPath.WriteLine(" <Style ss:ID='s25'>");
                    swInPath.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    swInPath.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                    swInPath.WriteLine(" </Style>");
                    swInPath.WriteLine(" <Style ss:ID='s26'>");
                    swInPath.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                    swInPath.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                    swInPath.WriteLine(" <NumberFormat ss:Format='Short Date'/>");
                    swInPath.WriteLine(" </Style>");
                    swInPath.WriteLine(" <Style ss:ID='s27'>");
                    swInPath.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                    swInPath.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='18' ss:Color='#000080'    ss:Bold='1'/>");
                    swInPath.WriteLine(" </Style>");
                    swInPath.WriteLine(" </Styles>");
                    swInPath.WriteLine(" <Worksheet ss:Name='" + strMaXa + "'>");

                    swInPath.WriteLine(" <Table ss:ExpandedColumnCount='18' ss:ExpandedRowCount='99999' x:FullColumns='1'   x:FullRows='1'>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35.25'/>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='75.5'/>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.75'/>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='34.5'/>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150.5'/>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='350'/>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='135'/>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35' ss:Span='1'/>");
                    swInPath.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35'/>");

                    swInPath.WriteLine(" <Row ss:AutoFitHeight='0'>");
                    swInPath.WriteLine(" <Cell ss:Index='1' ss:MergeAcross='9' ss:MergeDown='1' ss:StyleID='s27'><Data  ss:Type='String'>Danh sách file Hồ sơ quét không tồn tại trong thư mục " + LIS.Components.GlobalDefining.strTieuDe + "</Data></Cell>");

                    swInPath.WriteLine(" </Row>");
                    swInPath.WriteLine(" <Row ss:AutoFitHeight='0'/>");
                    swInPath.WriteLine(" <Row ss:Height='16.75'>");
                    swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>STT</Data></Cell>");
                    swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>MS HSQ</Data></Cell>");
                    swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tờ</Data></Cell>");
                    swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Thửa</Data></Cell>");
                    swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file quét (LIS)</Data></Cell>");
                    swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Ghi chú tên file(LIS)</Data></Cell>");
                    swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Nguyên nhân</Data></Cell>");
                    swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'></Data></Cell>");
                    swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'></Data></Cell>");
                    swInPath.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'></Data></Cell>");
                    swInPath.WriteLine(" </Row>");
                    swInPath.WriteLine(" <Row ss:Height='15.75'>");
                    swInPath.WriteLine(" </Row>");

                    // The first two dt rows, indices 0 and 1, are never processed. The loop leaves
                    // at the first index above iFromRow.
                    foreach (DataRow s in dt.Rows)
                    {
                        if (j > 1)
                        {
                            if (j > iFromRow)
                            {
                                break;
                            }
                            string sFolder = "";
                            // The sheet and parcel numbers come from the third and fourth columns
                            // by position, not by header name, so the sheet must keep that column
                            // order.
                            sToBanDo = s[2].ToString().Trim();
                            sThuTuThua = s[3].ToString().Trim();
                            string sPath = "";
                            bool iPath = true;
                            bool valBoolean = true;
                            if (sToBanDo != "" && sThuTuThua != "") valBoolean = true;

                            string sToBanDoSql = "", sThuTuThuaSql = "";
                            if (valBoolean)
                            {
                                // Both cells must parse as numbers. A row whose sheet or parcel is
                                // non-numeric is skipped silently and adds no report row.
                                valBoolean = TryFormatNumber(sToBanDo, out sToBanDoSql) && TryFormatNumber(sThuTuThua, out sThuTuThuaSql);
                            }

                            if (valBoolean)
                            {
                                // Joins the scan-info table, the per-commune Paper table whose
                                // name ends with the global code, and HoSoQuet. Only rows with
                                // TrangThai = 1 and the commune's XaID are selected. The formatted
                                // numbers go into the SQL unquoted.
                                string str = "Select a.HoSOQuetID, SoHieuToBanDo, SoThuTuThua, FileName, b.GhiChu, Num ";
                                str = str + " from ThongTinHoSoQuet a, Paper" + LIS.Components.GlobalDefining.strMaXa + " b , HoSoQuet c";
                                str = str + " Where a.HoSoQuetID = b.HoSOQuetID  and c.HoSOQuetID = a.HoSOQuetID";
                                str = str + " and a.SoHieuToBanDo = " + sToBanDoSql;
                                str = str + " and a.SoThuTuThua = " + sThuTuThuaSql;
                                str = str + " and a.TrangThai = 1  and c.XaID = " + LIS.Components.GlobalDefining.strMaXa;
                                str = str + "Group by a.HoSOQuetID, SoHieuToBanDo, SoThuTuThua, FileName, b.GhiChu, Num ";

                                prd.ConnectDB(str);
                                if (prd.oDataSet.Tables.Count > 0)
                                {
                                    int c = 0;
                                    DataTable dtScan = prd.oDataSet.Tables[0];
                                    if (dtScan.Rows.Count > 0)
                                    {
                                        foreach (DataRow rowScan in dtScan.Rows)
                                        {
                                            // This pass takes the relative file path from GhiChu,
                                            // while FilterFileMellaza uses FilePath. The copying
                                            // and folder rules after this point are the same.
                                            string sName = rowScan["GhiChu"].ToString().Trim();
                                            if (sName != "")
                                            {
                                                sPath = tPath + sName.Replace("/", "\\");
                                                iPath = System.IO.File.Exists(sPath);
                                                if (iPath)
                                                {
                                                    int iGio = sName.LastIndexOf("/");
                                                    if (iGio < 0) iGio = sName.LastIndexOf("\\");
                                                    sFolder = sName.Substring(0, Math.Max(iGio, 0)).Replace("/", "\\");
                                                    tThuMucPath = strFolderFilter + sFolder;
                                                    if (!Directory.Exists(tThuMucPath))
                                                    {
                                                        Directory.CreateDirectory(tThuMucPath);
                                                    }

                                                    tThuMucPath = strFolderFilter + sFolder + "\\" + Path.GetFileName(sPath).Trim();
                                                    System.IO.File.Copy(sPath, tThuMucPath, true);

                                                }

                                            }
                                            if (!iPath || sName == "")
                                            {
                                                swInPath.WriteLine(" <Row ss:Height='16.75'> ");
                                                swInPath.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='Number'>" + irow + "</Data></Cell>");
                                                // The report's MS HSQ column shows HoSoQuetID here,
                                                // and the path column shows the GhiChu value.
                                                swInPath.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + rowScan["HoSoQuetID"].ToString().Trim() + "</Data></Cell>");
                                                swInPath.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + sToBanDo + "</Data></Cell>");
                                                swInPath.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + sThuTuThua + "</Data></Cell>");
                                                swInPath.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + rowScan["FileName"].ToString().Trim() + "</Data></Cell>");
                                                swInPath.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + rowScan["GhiChu"].ToString().Trim() + "</Data></Cell>");
                                                swInPath.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>File không có trong thư mục</Data></Cell>");
                                                swInPath.WriteLine(" <Cell ss:StyleID='s23'></Cell>");
                                                swInPath.WriteLine(" <Cell ss:StyleID='s23'></Cell>");
                                                swInPath.WriteLine(" </Row>");
                                                irow++;
                                            }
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
                                    else
                                    {
                                        // A sheet row with no matching scan rows produces one
                                        // report row carrying the sheet and parcel numbers taken
                                        // from the Excel file.
                                        swInPath.WriteLine(" <Row ss:Height='16.75'> ");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='Number'>" + irow + "</Data></Cell>");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'></Data></Cell>");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + sToBanDo + "</Data></Cell>");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + sThuTuThua + "</Data></Cell>");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'></Data></Cell>");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s23'></Cell>");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s23'>Không có hồ sơ quét</Cell>");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s23'></Cell>");
                                        swInPath.WriteLine(" <Cell ss:StyleID='s23'></Cell>");
                                        swInPath.WriteLine(" </Row>");
                                        irow++;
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
                            }
                        }
                        // j is incremented outside the j > 1 check, so the skipped first rows
                        // still move the index forward.
                        j++;
                    }

                    swInPath.WriteLine(" </Table>");
                    swInPath.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                    swInPath.WriteLine(" <Print>");
                    swInPath.WriteLine(" <ValidPrinterInfo/>");
                    swInPath.WriteLine(" <HorizontalResolution>1200</HorizontalResolution>");
                    swInPath.WriteLine(" <VerticalResolution>1200</VerticalResolution>");
                    swInPath.WriteLine(" </Print>");
                    swInPath.WriteLine(" <Selected/>");
                    swInPath.WriteLine(" <Panes>");
                    swInPath.WriteLine(" <Pane>");
                    swInPath.WriteLine(" <Number>3</Number>");
                    swInPath.WriteLine(" <ActiveRow>4</ActiveRow>");
                    swInPath.WriteLine(" <ActiveCol>2</ActiveCol>");
                    swInPath.WriteLine(" </Pane>");
                    swInPath.WriteLine(" </Panes>");
                    swInPath.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                    swInPath.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                    swInPath.WriteLine(" </WorksheetOptions>");
                    swInPath.WriteLine(" </Worksheet>");

                    swInPath.WriteLine(" <Worksheet ss:Name='Sheet2'>");
                    swInPath.WriteLine(" <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'   x:FullRows='1'>");
                    swInPath.WriteLine(" </Table>");
                    swInPath.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                    swInPath.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                    swInPath.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                    swInPath.WriteLine(" </WorksheetOptions>");
                    swInPath.WriteLine(" </Worksheet>");
                    swInPath.WriteLine(" <Worksheet ss:Name='Sheet3'>");
                    swInPath.WriteLine(" <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'   x:FullRows='1'>");
                    swInPath.WriteLine(" </Table>");
                    swInPath.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                    swInPath.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                    swInPath.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                    swInPath.WriteLine(" </WorksheetOptions>");
                    swInPath.WriteLine(" </Worksheet>");
                    swInPath.WriteLine(" </Workbook>");
                    swInPath.Close();

                    // The closing steps are the same as in FilterFileMellaza: reset the bar, name
                    // the result folder, and open the report only when irow passed 1.
                    prbar.Value = 0;
                    MessageBox.Show("Đã lọc xong file hồ sơ quét theo file Excel !\nKết quả tại " + strFolderFilter, "FilterScanFiles");
                    if (irow > 1)
                    {
                        irow = irow - 1;
                        MessageBox.Show("Có " + irow + " file ảnh quét không có thực\n Bạn vui lòng kiểm tra lại.", "FilterScanFiles");
                        if (System.IO.File.Exists(Application.StartupPath + "\\" + strMaXa + "\\" + "DSFileKhongCo.xls"))
                        {
                            System.Diagnostics.Process.Start(Application.StartupPath + "\\" + strMaXa + "\\" + "DSFileKhongCo.xls");
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi kiểm tra file!", "FilterScanFiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Parses with the invariant culture and NumberStyles.Float, which allows surrounding
        /// spaces, a leading sign, a decimal point and an exponent but no thousands separator. The
        /// decimal is written back in invariant form: "007" gives "7", "1e3" gives "1000", and
        /// "1,5" fails. On failure the literal is empty and false is returned.
        /// </summary>
        private static bool TryFormatNumber(string value, out string literal)
        {
            decimal d;
            if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                literal = d.ToString(CultureInfo.InvariantCulture);
                return true;
            }
            literal = "";
            return false;
        }

        /// <summary>
        /// Opens the template workbook in StartupPath\Template with the program registered for
        /// .xls. The designer starts lnkExcel hidden.
        /// </summary>
        private void lnkExcel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\Template\\DSXuatXML-SDC-TheoFileExcel.xls");
        }




        private Panel panel6;
        private Label label2;
        private TextBox txtMaXa;
        private Label lbResult;
        private Label label14;
        /// <summary>
        /// Designer container. Dispose releases it together with the components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard form disposal. The container is released only when disposing is true, and the
        /// base Form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. It wires btnOpenFolder, btnOpenFileDlg, btnLocFile and lnkExcel to
        /// their handlers and FormClosing to the handler that clears fForm. The Excel controls
        /// (btnOpenFileDlg, txtFileName, label1, the row-range boxes and their labels, lnkExcel,
        /// label14) start hidden. prbar has Step 1 and keeps the default Maximum of 100. txtTuHang
        /// starts at "2".
        /// </summary>
        private void InitializeComponent()
        {
            panel3 = new System.Windows.Forms.Panel();
            lbResult = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            prbar = new System.Windows.Forms.ProgressBar();
            txtPath = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            dgvExcel = new System.Windows.Forms.DataGridView();
            panel1 = new System.Windows.Forms.Panel();
            txtFileName = new System.Windows.Forms.TextBox();
            lblTieuDe = new System.Windows.Forms.Label();
            folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            lnkExcel = new System.Windows.Forms.LinkLabel();
            txtDenHang = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            txtTuHang = new System.Windows.Forms.TextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            txtMaXa = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            btnOpenFolder = new LIS.Components.MyXPButton();
            btnOpenFileDlg = new LIS.Components.MyXPButton();
            btnLocFile = new LIS.Components.MyXPButton();
            panel6 = new System.Windows.Forms.Panel();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvExcel)).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            //
            // panel3
            //
            panel3.BackColor = System.Drawing.Color.SteelBlue;
            panel3.Controls.Add(lbResult);
            panel3.Controls.Add(label14);
            panel3.Location = new System.Drawing.Point(-2, 270);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(469, 23);
            panel3.TabIndex = 608;
            //
            // lbResult
            //
            lbResult.AllowDrop = true;
            lbResult.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbResult.ForeColor = System.Drawing.Color.White;
            lbResult.Location = new System.Drawing.Point(6, 2);
            lbResult.Name = "lbResult";
            lbResult.Size = new System.Drawing.Size(463, 15);
            lbResult.TabIndex = 597;
            lbResult.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label14
            //
            label14.AllowDrop = true;
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label14.ForeColor = System.Drawing.Color.White;
            label14.Location = new System.Drawing.Point(7, 2);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(222, 15);
            label14.TabIndex = 596;
            label14.Text = "File Excel cột  C là số tờ, cột D là số thửa";
            label14.Visible = false;
            //
            // prbar
            //
            prbar.Location = new System.Drawing.Point(0, 259);
            prbar.Name = "prbar";
            prbar.Size = new System.Drawing.Size(467, 10);
            prbar.Step = 1;
            prbar.TabIndex = 607;
            //
            // txtPath
            //
            txtPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPath.Location = new System.Drawing.Point(92, 90);
            txtPath.Name = "txtPath";
            txtPath.Size = new System.Drawing.Size(245, 21);
            txtPath.TabIndex = 604;
            //
            // label7
            //
            label7.AllowDrop = true;
            label7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.ForeColor = System.Drawing.Color.Black;
            label7.Location = new System.Drawing.Point(7, 94);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(85, 25);
            label7.TabIndex = 603;
            label7.Text = "Thư mục FTP";
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(11, 94);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(141, 13);
            label1.TabIndex = 602;
            label1.Text = "File Excel tên file Hồ sơ quét";
            label1.Visible = false;
            //
            // dgvExcel
            //
            dgvExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvExcel.Location = new System.Drawing.Point(4, 100);
            dgvExcel.Name = "dgvExcel";
            dgvExcel.Size = new System.Drawing.Size(327, 31);
            dgvExcel.TabIndex = 601;
            //
            // panel1
            //
            panel1.BackColor = System.Drawing.Color.SteelBlue;
            panel1.Location = new System.Drawing.Point(0, 39);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(467, 5);
            panel1.TabIndex = 600;
            //
            // txtFileName
            //
            txtFileName.Location = new System.Drawing.Point(103, 92);
            txtFileName.Name = "txtFileName";
            txtFileName.Size = new System.Drawing.Size(234, 20);
            txtFileName.TabIndex = 597;
            txtFileName.Visible = false;
            //
            // lblTieuDe
            //
            lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            lblTieuDe.Location = new System.Drawing.Point(2, -3);
            lblTieuDe.Name = "lblTieuDe";
            lblTieuDe.Size = new System.Drawing.Size(462, 46);
            lblTieuDe.TabIndex = 599;
            lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lnkExcel
            //
            lnkExcel.AutoSize = true;
            lnkExcel.Location = new System.Drawing.Point(7, 159);
            lnkExcel.Name = "lnkExcel";
            lnkExcel.Size = new System.Drawing.Size(67, 13);
            lnkExcel.TabIndex = 613;
            lnkExcel.TabStop = true;
            lnkExcel.Text = "Xem file mẫu";
            lnkExcel.Visible = false;
            lnkExcel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkExcel_LinkClicked);
            //
            // txtDenHang
            //
            txtDenHang.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtDenHang.ForeColor = System.Drawing.Color.Black;
            txtDenHang.Location = new System.Drawing.Point(243, 157);
            txtDenHang.Name = "txtDenHang";
            txtDenHang.Size = new System.Drawing.Size(54, 22);
            txtDenHang.TabIndex = 610;
            txtDenHang.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtDenHang.Visible = false;
            //
            // label15
            //
            label15.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label15.ForeColor = System.Drawing.Color.Black;
            label15.Location = new System.Drawing.Point(181, 159);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(64, 23);
            label15.TabIndex = 612;
            label15.Text = "đến hàng";
            label15.Visible = false;
            //
            // label16
            //
            label16.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label16.ForeColor = System.Drawing.Color.Black;
            label16.Location = new System.Drawing.Point(85, 159);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(55, 23);
            label16.TabIndex = 611;
            label16.Text = "Từ hàng";
            label16.Visible = false;
            //
            // txtTuHang
            //
            txtTuHang.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtTuHang.ForeColor = System.Drawing.Color.Black;
            txtTuHang.Location = new System.Drawing.Point(143, 157);
            txtTuHang.Name = "txtTuHang";
            txtTuHang.Size = new System.Drawing.Size(35, 22);
            txtTuHang.TabIndex = 609;
            txtTuHang.Text = "2";
            txtTuHang.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtTuHang.Visible = false;
            //
            // groupBox1
            //
            groupBox1.Controls.Add(txtMaXa);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(btnOpenFolder);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(txtPath);
            groupBox1.Controls.Add(btnOpenFileDlg);
            groupBox1.Controls.Add(txtFileName);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(btnLocFile);
            groupBox1.Location = new System.Drawing.Point(1, 46);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(466, 207);
            groupBox1.TabIndex = 632;
            groupBox1.TabStop = false;
            //
            // txtMaXa
            //
            txtMaXa.Location = new System.Drawing.Point(93, 33);
            txtMaXa.Name = "txtMaXa";
            txtMaXa.Size = new System.Drawing.Size(57, 20);
            txtMaXa.TabIndex = 622;
            txtMaXa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label2
            //
            label2.AllowDrop = true;
            label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(7, 35);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(85, 19);
            label2.TabIndex = 621;
            label2.Text = "Mã xã phường";
            //
            // btnOpenFolder
            //
            btnOpenFolder.AdjustImageLocation = new System.Drawing.Point(0, 0);
            btnOpenFolder.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            btnOpenFolder.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            btnOpenFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnOpenFolder.ForeColor = System.Drawing.Color.Black;
            btnOpenFolder.Location = new System.Drawing.Point(341, 86);
            btnOpenFolder.Name = "btnOpenFolder";
            btnOpenFolder.Size = new System.Drawing.Size(115, 26);
            btnOpenFolder.TabIndex = 605;
            btnOpenFolder.Text = "Mở chọn thư mục ";
            btnOpenFolder.UseVisualStyleBackColor = true;
            btnOpenFolder.Click += new System.EventHandler(btnOpenFolder_Click);
            //
            // btnOpenFileDlg
            //
            btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            btnOpenFileDlg.Location = new System.Drawing.Point(342, 87);
            btnOpenFileDlg.Name = "btnOpenFileDlg";
            btnOpenFileDlg.Size = new System.Drawing.Size(114, 26);
            btnOpenFileDlg.TabIndex = 598;
            btnOpenFileDlg.Text = "Chọn file excel";
            btnOpenFileDlg.UseVisualStyleBackColor = true;
            btnOpenFileDlg.Visible = false;
            btnOpenFileDlg.Click += new System.EventHandler(btnOpenFileDlg_Click);
            //
            // btnLocFile
            //
            btnLocFile.AdjustImageLocation = new System.Drawing.Point(0, 0);
            btnLocFile.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            btnLocFile.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            btnLocFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnLocFile.ForeColor = System.Drawing.Color.Black;
            btnLocFile.Location = new System.Drawing.Point(278, 173);
            btnLocFile.Name = "btnLocFile";
            btnLocFile.Size = new System.Drawing.Size(178, 26);
            btnLocFile.TabIndex = 606;
            btnLocFile.Text = "Lọc file  hồ sơ quét  ";
            btnLocFile.UseVisualStyleBackColor = true;
            btnLocFile.Click += new System.EventHandler(btnLocFile_Click);
            //
            // panel6
            //
            panel6.BackColor = System.Drawing.Color.SteelBlue;
            panel6.Location = new System.Drawing.Point(464, 0);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(3, 293);
            panel6.TabIndex = 633;
            //
            // frmLocFileHoSoQuet
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(467, 293);
            Controls.Add(panel6);
            Controls.Add(groupBox1);
            Controls.Add(lnkExcel);
            Controls.Add(txtDenHang);
            Controls.Add(label15);
            Controls.Add(label16);
            Controls.Add(txtTuHang);
            Controls.Add(panel3);
            Controls.Add(prbar);
            Controls.Add(dgvExcel);
            Controls.Add(panel1);
            Controls.Add(lblTieuDe);
            Name = "frmLocFileHoSoQuet";
            Text = "Lọc file hồ sơ quét";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmfrmLocFileHoSoQuet_FormClosing);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvExcel)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
