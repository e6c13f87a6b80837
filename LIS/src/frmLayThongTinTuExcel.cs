/*
 * Lets the user pick an Excel workbook, lists its worksheets, shows the chosen one in a grid, and
 * provides land-record lookups and an owner-table update against the application database. The
 * constructor opens the ProcessData connection, reads address titles, the province code and the
 * highest owner code, then closes it. Browsing calls LoadExcelTables, which lists sheets through
 * ADOX, shows frmSelectTable, then reads the sheet named in the static SelectedTable with OleDb.
 * Each lookup helper writes its query into pendingSql, runs it through dataProcessor.ConnectDB and
 * reads the first row of dataProcessor.oDataSet, falling back to a fixed default.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using LIS.Components;
namespace LIS
{
    public partial class frmLayThongTinTuExcel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by the constructor and every helper; each ConnectDB call replaces oDataSet, so a
        /// helper must read its result before the next query runs.
        /// </summary>
        private ProcessData dataProcessor;
        private string currentSql;
        /// <summary>
        /// Overwritten by every lookup and update, so it only ever holds the most recent statement.
        /// </summary>
        private string pendingSql;
        private System.Data.OleDb.OleDbCommand oleCommand;
        private Data.LandRecordQueries settingsQuery;
        private DataTable excelTable;
        private Data.FontConverter fontConverter;
        private string communeNameEscaped;
        private string adminUnitTitle;
        private string districtTitle;
        private string provinceName;
        private string formattedAddress;
        private string adminLevelId;
        private Data.CharCodeMapper charCodeMapper;
        /// <summary>
        /// Text form of the highest owner code read at construction; an empty result is turned into
        /// "0" before parsing.
        /// </summary>
        private string maxIdText = "0";
        private int maxId = 0;

        public frmLayThongTinTuExcel()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            dataProcessor = new ProcessData();
            oleCommand = new System.Data.OleDb.OleDbCommand();
            settingsQuery = new Data.LandRecordQueries();
            charCodeMapper = new Data.CharCodeMapper();
            fontConverter = new Data.FontConverter();

            //Hien thi progressbar
            this.prbar.Minimum = 0;
            // Progress runs 0..100 in steps of 1; UpdateParcelIds wraps it back to 0 once it
            // reaches 100.
            this.prbar.Maximum = 100;
            this.prbar.Step = 1;
            this.prbar.Visible = false;

            // All settings reads below share dataProcessor.oConnect, which is closed again right
            // after the owner-code query.
            dataProcessor.OpenConnect();
            lblTieuDe.Text = settingsQuery.GetFullAddressWithTitles(dataProcessor.oConnect);

            formattedAddress = settingsQuery.GetFormattedAddress(dataProcessor.oConnect);
            communeNameEscaped = settingsQuery.GetCommuneNameEscaped(dataProcessor.oConnect);
            districtTitle = settingsQuery.GetDistrictTitle(dataProcessor.oConnect);
            provinceName = settingsQuery.GetProvinceName(dataProcessor.oConnect);
            adminLevelId = settingsQuery.GetAdminLevelId(dataProcessor.oConnect);
            // Only the unit title goes through ConvertToUnicode; the other strings are stored as
            // the queries return them.
            adminUnitTitle = fontConverter.ConvertToUnicode(settingsQuery.GetAdminUnitTitle(dataProcessor.oConnect));

            // Written to the shared static GlobalDefining.strMaTinh and then tested below to
            // choose the template.
            GlobalDefining.strMaTinh = settingsQuery.GetProvinceCode(dataProcessor.oConnect);

            maxIdText = settingsQuery.GetMaxOwnerCode(dataProcessor.oConnect);
            if (maxIdText == "")
                maxIdText = "0";
            dataProcessor.oConnect.Close();
            // int.Parse throws if the stored code is not a plain integer; an empty table gives
            // maxIdText "" and therefore maxId 0.
            maxId = int.Parse(maxIdText);
            // Only province code "58" preselects template 3 (optMau3). For any other code,
            // the radio buttons keep their designer state.
            if (GlobalDefining.strMaTinh == "58")
            {
                optMau3.Checked = true;
            }

        }

        # region " -=Khai bao bien=- "

        /// <summary>
        /// Read after the selection dialog closes. Nothing in this form resets it before the
        /// dialog, so a value left from an earlier selection is still honoured.
        /// </summary>
        public static string SelectedTable = string.Empty;

        /// <summary>
        /// Does nothing when the file box is blank; any error from reading the workbook is shown in
        /// a message box instead of propagating.
        /// </summary>
        private void LoadExcelTables()
        {
            if (txtFileName.Text.Trim() != string.Empty)
            {
                try
                {
                    string[] mytable = GetTableExcel(txtFileName.Text);
                    // Passes the fixed 100-slot name array, whose unused slots are null.
                    frmSelectTable ft = new frmSelectTable(mytable, 0);
                    DialogResult res = ft.ShowDialog(this);
                    ft.Dispose();

                    // A null or empty selection leaves the grid and excelTable unchanged.
                    if (SelectedTable != string.Empty && SelectedTable != null)
                    {
                        excelTable = GetDataTableExcel(txtFileName.Text, SelectedTable);
                        dgvExcel.DataSource = excelTable.DefaultView;
                    }

                }
                catch (Exception ex)
                {
                    DialogResult result = System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
                }
            }
        }
        /// <summary>
        /// The provider depends on the last dot-separated part of the name: exactly "xls"
        /// (case-sensitive) uses Jet 4.0 with Excel 8.0, anything else, including "xlsx" or "XLS",
        /// uses ACE 12.0. For example, "data.v2.xls" splits into three parts ending in "xls", so it
        /// uses Jet. HDR=Yes treats the first row as column names and IMEX=1 reads mixed columns as
        /// text.
        /// </summary>
        public static DataTable GetDataTableExcel(string strFileName, string Table)
        {
            string[] Temp = strFileName.Split('.');
            string connectionString = "Provider=Microsoft.ACE.OLEDB.12.0; Data Source = " + strFileName + "; Extended Properties = \"Excel 12.0;HDR=Yes;IMEX=1\";";
            if (Temp.Length > 1 && Temp[Temp.Length - 1] == "xls")
                connectionString = "Provider=Microsoft.Jet.OleDb.4.0; Data Source = " + strFileName + "; Extended Properties = \"Excel 8.0;HDR=Yes;IMEX=1\";";
            using (System.Data.OleDb.OleDbConnection cnn_excel = new System.Data.OleDb.OleDbConnection(connectionString))
            {
            cnn_excel.Open();

            // The name is wrapped in brackets as given, so it must match a catalog name exactly,
            // such as one returned by GetTableExcel.
            string strSQL = "SELECT * FROM [" + Table + "]";
            using (System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(strSQL, cnn_excel))
            {
            DataSet ds = new DataSet();
            int result = da.Fill(ds);
            // The connection and the adapter are disposed on leaving these blocks. The returned
            // table is the only result of the fill.
            return ds.Tables[0];
            }
            }
        }
        /// <summary>
        /// Returns a fixed 100-element array filled in catalog order with entries whose Type is
        /// "TABLE"; the remaining slots stay null and a 101st table would raise
        /// IndexOutOfRangeException. Provider selection follows the same extension rule as
        /// GetDataTableExcel.
        /// </summary>
        public static string[] GetTableExcel(string strFileName)
        {
            string[] mytable = new string[100];

            ADOX.Catalog cat = new ADOX.Catalog();

            ADOX.Table tblTable = new ADOX.Table();
            ADODB.Connection cnn = new ADODB.Connection();
            string[] Temp = strFileName.Split('.');
            string connectionString = "";
            if (Temp.Length > 1 && Temp[Temp.Length - 1] == "xls")
            {
                connectionString = "Provider=Microsoft.Jet.OleDb.4.0; Data Source = " + strFileName + "; Extended Properties = \"Excel 8.0;HDR=Yes;IMEX=1\";";
            }
            else
            {
                connectionString = "Provider=Microsoft.ACE.OLEDB.12.0; Data Source = " + strFileName + "; Extended Properties = \"Excel 12.0;HDR=Yes;IMEX=1\";";
            }
            
            // Opened before the try, so the finally block only runs once a connection actually
            // exists.
            cnn.Open(connectionString, "", "", 0);
            try
            {

            cat.ActiveConnection = cnn;

            // Get the Tables collection
            if (cat.Tables.Count > 0)
            {
                int index = 0;
                foreach (ADOX.Table tbl in cat.Tables)
                {
                    if (tbl.Type == "TABLE")
                    {

                        mytable[index] = tbl.Name;
                        index += 1;
                    }
                }

            }
            }
            finally
            {
                // Closes the ADODB connection even when enumerating the catalog throws.
                cnn.Close();
            }


            return mytable;
        }

        # endregion


        # region " -=Cac su kien=- "

        private void BrowseExcelFile(System.Object sender, System.EventArgs e)
        {
            //Opens up file browser dialog and retrieves the file path and name of the
            // selected file.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Excel files | *.xls;*.xlsx";
            openFileDialog1.InitialDirectory = Application.ExecutablePath;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName != null)
                {
                    // CheckFileExists is a dialog setting, true by default, not a test of the
                    // chosen file.
                    if (openFileDialog1.CheckFileExists)
                    {
                        txtFileName.Text = openFileDialog1.FileName;
                        LoadExcelTables();// Show du lieu cua file vao Datagrid
                        // Lets the form repaint with the newly bound grid before the handler
                        // returns.
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Doubles single quotes and trims the input, so " A'B " is matched as 'A''B'. If no row
        /// comes back, Rows[0] throws, the empty catch swallows it, and the default "1" is
        /// returned; an empty Ma_DTSD also keeps the default.
        /// </summary>
        private string GetLandUseCode(string strDoituong)
        {
            string sReturn = "1";

            pendingSql = "select Ma_DTSD From DTSD Where VietTat = '" + strDoituong.Trim().Replace("'", "''") + "'";
            dataProcessor.ConnectDB(pendingSql);

            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                try
                {
                    if (dt.Rows[0]["Ma_DTSD"].ToString() != "")
                        sReturn = dt.Rows[0]["Ma_DTSD"].ToString();
                }
                catch
                { }
            }

            return sReturn;
        }
        /// <summary>
        /// Same pattern as GetLandUseCode against LoaiDat.MDSuDung, returning Ma_LD or "55" when
        /// there is no row or the value is empty.
        /// </summary>
        private string GetLandType(string strLoaiDat)
        {
            string sReturn = "55";

            pendingSql = "select Ma_LD From LoaiDat Where MDSuDung = '" + strLoaiDat.Trim().Replace("'", "''") + "'";
            dataProcessor.ConnectDB(pendingSql);

            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                try
                {
                    if (dt.Rows[0]["Ma_LD"].ToString() != "")
                    {
                        sReturn = dt.Rows[0]["Ma_LD"].ToString();
                    }
                }
                catch
                { }
            }

            return sReturn;
        }
        /// <summary>
        /// Same LoaiDat match as GetLandType but returns MDSuDungGCN, defaulting to "BCS".
        /// </summary>
        private string GetLandUseCertCode(string strLoaiDat)
        {
            string sReturn = "BCS";

            pendingSql = "select MDSuDungGCN From LoaiDat Where MDSuDung = '" + strLoaiDat.Trim().Replace("'", "''") + "'";
            dataProcessor.ConnectDB(pendingSql);

            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                try
                {
                    if (dt.Rows[0]["MDSuDungGCN"].ToString() != "")
                        sReturn = dt.Rows[0]["MDSuDungGCN"].ToString();
                }
                catch
                { }
            }

            return sReturn;
        }
        /// <summary>
        /// Matches NguonGocTat and returns the full NguonGoc text, or the built-in default text
        /// when there is no row or the value is empty.
        /// </summary>
        private string GetLandOrigin(string strNguonGoc)
        {
            string sReturn = "C«ng nhËn QSD§ nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt";

            pendingSql = "select NguonGoc From NguonGoc Where NguonGocTat = '" + strNguonGoc.Trim().Replace("'", "''") + "'";
            dataProcessor.ConnectDB(pendingSql);

            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                try
                {
                    if (dt.Rows[0]["NguonGoc"].ToString() != "")
                        sReturn = dt.Rows[0]["NguonGoc"].ToString();
                }
                catch
                { }
            }

            return sReturn;
        }
        /// <summary>
        /// True only when at least one ThuaDat row matches both numbers; non-numeric input makes
        /// ToNumericLiteral throw a FormatException to the caller.
        /// </summary>
        private bool ParcelExists(string SoDo, string ThuaDat)
        {
            bool blReturn = false;

            pendingSql = "select * From ThuaDat Where SH_BD = " + ToNumericLiteral(SoDo) + " and Ma_Thua = " + ToNumericLiteral(ThuaDat);
            dataProcessor.ConnectDB(pendingSql);

            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                if (dt.Rows.Count > 0)
                    blReturn = true;
            }

            return blReturn;
        }

        /// <summary>
        /// Parses with invariant culture, allowing only a leading sign and a decimal point, and
        /// returns decimal's invariant text. For example, " 12.50 " gives "12.50" and "-3" gives
        /// "-3", while "1,000", "1e3", null and DBNull (empty text) throw.
        /// </summary>
        private static string ToNumericLiteral(object value)
        {
            decimal number;
            string text = value == null ? string.Empty : value.ToString().Trim();
            if (!decimal.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                throw new FormatException("Invalid numeric value: " + text);
            return number.ToString(CultureInfo.InvariantCulture);
        }

        //Cap nhat CHUSD voi Ten so do, ten thua cu
        private void UpdateParcelIds()
        {
            // Loads every parcel of the current commune in GlobalDefining.strMaXa.
            pendingSql = "Select Ma_CSD, SH_BD, Ma_Thua From ThuaDat where Ma_Xa = '" + GlobalDefining.strMaXa.Replace("'", "''") + "'";
            dataProcessor.ConnectDB(pendingSql);
            if (dataProcessor.oDataSet.Tables[0].Rows.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    // One UPDATE per parcel; a non-numeric or null SH_BD or Ma_Thua throws here
                    // and stops the loop, leaving the updates already sent in place.
                    pendingSql = "Update CHUSD Set codeten8 = " + ToNumericLiteral(dr["SH_BD"]) + ", codeten9 = " + ToNumericLiteral(dr["Ma_Thua"]);
                    pendingSql = pendingSql + " Where Ma_Xa = '" + GlobalDefining.strMaXa.Replace("'", "''") + "' and Ma_CSD = '" + dr["Ma_CSD"].ToString().Replace("'", "''") + "'";

                    bool dbresult = dataProcessor.DoSQL(pendingSql);

                    // Advances one step per row and restarts from 0 after 100, so with more than
                    // 100 parcels the bar cycles rather than showing overall progress.
                    if (prbar.Value < 100)
                        prbar.Value = ++prbar.Value;
                    else
                        prbar.Value = 0;
                }
            }

            dataProcessor.CloseDB();
        }
        # endregion

    }
}
