/*
 * Loads one sheet of an Excel workbook into a grid and then inserts each qualifying row as a
 * record in ChiTietTaiLieuDoDac. The constructor reads address texts and a maximum code through
 * Library on one ProcessData connection. Picking a file calls Import, which lists the sheets with
 * GetTableExcel, shows frmSelectTable, reads the static SelectedTable once the dialog closes, and
 * fills dt through GetDataTableExcel. The transfer button runs update, which walks the same dt. So
 * update only does work after a successful Import has set the grid's DataSource.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Sql; 


using LIS.Components;
using LIS.Reports;

namespace LIS
{
    public partial class frmLayTaiLieuDoDac : Form
    {
        public static frmLayTaiLieuDoDac fForm;
        LIS.Components.ProcessData prd;
        private string str;
        private OleDbCommand dCmd;
        LIS.Components.Library d;
        System.Data.DataTable dt;
        /// <summary>
        /// Static, so the selection dialog and this form share it; Import treats null or empty as
        /// "no sheet chosen".
        /// </summary>
        public static string SelectedTable = string.Empty;
        /// <summary>
        /// Fallback text, so int.Parse in the constructor gets "0" when no value comes back.
        /// </summary>
        private string strMaxMCSD = "0";
        private int MaxMCSD = 0;
        LIS.Components.ConvertFont cf;
        private string strXa;
        private string strHuyen;
        private string strTinh;
        private string strCapHC;
        private SortName sn;

        public frmLayTaiLieuDoDac()
        {
            InitializeComponent();
            prd = new ProcessData();
            dCmd = new OleDbCommand();
            d = new Library();
            sn = new SortName();

            // The 0–100 range matches the wrap-around stepping in update.
            prbar.Minimum = 0;
            prbar.Maximum = 100;
            prbar.Step = 1;
            prbar.Visible = false;

            // thong tin header
            prd.OpenConnect();
            // All five lookups and getMaxMSCSD share the connection opened above, so they must
            // stay between OpenConnect and Close.
            lblTieuDe.Text = d.getDiaChiDayDu(prd.oConnect);
            strXa = d.getTenXa2(prd.oConnect);
            strHuyen = d.getTenHuyenDayDu(prd.oConnect);
            strTinh = d.getTenTinh(prd.oConnect);
            strCapHC = d.getCapHC(prd.oConnect);

            strMaxMCSD = d.getMaxMSCSD(prd.oConnect);
            if (strMaxMCSD == "") strMaxMCSD = "0";

            prd.oConnect.Close();

            MaxMCSD = int.Parse(strMaxMCSD);
        }

        public static DataTable GetDataTableExcel(string strFileName, string Table)
        {
            // HDR=Yes makes the sheet's first row the column names rather than data, and IMEX=1
            // reads mixed-type columns as text; the using block closes the connection even if Fill
            // throws.
            using (var cn = new OleDbConnection("Provider=Microsoft.Jet.OleDb.4.0; Data Source = " + strFileName + "; Extended Properties = \"Excel 8.0;HDR=Yes;IMEX=1\";"))
            {
                cn.Open();

                // Square brackets let sheet names with spaces or a '$' suffix serve as table
                // identifiers.
                string strSQL = "SELECT * FROM [" + Table + "]";
                var da = new OleDbDataAdapter(strSQL, cn);
                DataSet ds = new DataSet();
                da.Fill(ds);

                // Only the first result table is returned; the adapter fills one table for a
                // single SELECT.
                return ds.Tables[0];
            }
        }
        private void Import()
        {
            if (txtFileName.Text.Trim() != string.Empty)
            {
                try
                {
                    // Order matters: list sheets, let the user pick one, then read only that sheet
                    // into dt, which update later walks.
                    string[] Tables = GetTableExcel(txtFileName.Text);
                    frmSelectTable f = new frmSelectTable(Tables, 12);

                    f.ShowDialog(this);
                    f.Dispose();

                    if (SelectedTable != string.Empty && SelectedTable != null)
                    {
                        dt = GetDataTableExcel(txtFileName.Text, SelectedTable);
                        dgvExcel.DataSource = dt.DefaultView;
                       
                    }
                }
                catch (Exception e)
                {
                    // Any failure in listing or reading is shown as a message, and the grid keeps
                    // whatever it showed before.
                    MessageBox.Show(e.Message.ToString());
                }
            }
        }
        public static string[] GetTableExcel(string strFileName)
        {
            // Fixed size of 100; slots past the sheets found stay null, so the dialog receives
            // trailing nulls.
            string[] strTableName = new string[100];
            ADOX.Catalog cat = new ADOX.Catalog();
            ADOX.Table table = new ADOX.Table();
            ADODB.Connection cn = new ADODB.Connection();

            cn.Open("Provider=Microsoft.Jet.OleDb.4.0; Data Source = " + strFileName + "; Extended Properties = \"Excel 8.0;HDR=Yes;IMEX=1\";", "", "", 0);
            try
            {
                cat.ActiveConnection = cn;
                if (cat.Tables.Count > 0)
                {

                    int i = 0;
                    foreach (ADOX.Table tbl in cat.Tables)
                    {
                        // Only catalog entries whose Type is "TABLE" are kept, packed from index 0
                        // in catalog order.
                        if (tbl.Type == "TABLE")
                        {
                            strTableName[i] = tbl.Name;
                            i++;
                        }
                    }
                }
            }
            finally
            {
                // Closing in finally releases the workbook even when reading the catalog throws.
                cn.Close();
            }
            return strTableName;

        }

        private void btnOpenFileDlg_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofdFilePath = new OpenFileDialog();
            ofdFilePath.Filter = "Excel files | *.xls;*.xlsx";
            ofdFilePath.InitialDirectory = Application.ExecutablePath;
            if (ofdFilePath.ShowDialog() == DialogResult.OK)
            {
                if (ofdFilePath.FileName != null && ofdFilePath.CheckFileExists == true)
                {
                    txtFileName.Text = ofdFilePath.FileName;
                    Import();
                    // Lets pending paint messages run so the freshly bound grid shows at once.
                    Application.DoEvents();

                }

            }
        }

        private void btnChuyenThongTin_Click(object sender, EventArgs e)
        {
            update();
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal, e.g. a'b
        /// becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        void update()
        {
            if (dgvExcel.DataSource != null)
            {
                
                prbar.Visible = true;

                int MSTaLieuDoDac = 0;
                string strSQL = "";
           
                foreach (DataRow dr in dt.Rows)
                {
                    // Column 1 must hold a positive integer for the row to be imported; TryParse
                    // leaves 0 for blank or non-numeric text, e.g. "12" is inserted while "" or
                    // "abc" is skipped.
                    int.TryParse(dr[1].ToString().Trim(), out MSTaLieuDoDac);
                    if (MSTaLieuDoDac > 0)
                    {
                        // Column map: the number text from column 1 goes to SoBanVe, and sheet
                        // columns 2–7 fill TyLe, PhuongPhapDo, DoChinhXac, the two dates and
                        // DonViNghiemThu, while column 0 is not read. The sheet therefore needs at
                        // least eight columns.
                        strSQL = "Insert into ChiTietTaiLieuDoDac(MSTaiLieuDoDac, MSXa, SoBanVe, TyLe, DonViDoDac, PhuongPhapDo, DoChinhXac, ThoiDiemHoanThanhDo, ThoiDiemNghiemThu, DonViNghiemThu)";
                        // MSTaiLieuDoDac is the literal 1 for every row, and MSXa comes from
                        // GlobalDefining.strMaXa as given.
                        strSQL += " values( 1, '" + GlobalDefining.strMaXa + "'";
                     
                        strSQL += ", '" + SqlText(dr[1].ToString().Trim()) + "' ";
                       
                        // ty ly
                        if (dr[2].ToString().Trim() != "")
                        {
                            strSQL += ",  '" + SqlText(dr[2].ToString().Trim()) + "'";
                        }
                        else
                        {
                            strSQL += " ,  null ";
                        }

                        // DonVi Do Dac
                        if (txtDonViDoDac.Text.Trim() != "")
                        {
                            strSQL += ",  '" + SqlText(txtDonViDoDac.Text.Trim()) + "'";
                        }
                        else
                        {
                            strSQL += " ,  null ";
                        }

                        // Phương pháp đo
                        if (dr[3].ToString().Trim() != "")
                        {
                            strSQL += ",  '" + SqlText(dr[3].ToString().Trim()) + "'";
                        }
                        else
                        {
                            strSQL += " ,  null ";
                        }

                        //Do chỉnh xác
                        if (dr[4].ToString().Trim() != "")
                        {
                            strSQL += ",  '" + SqlText(dr[4].ToString().Trim()) + "'";
                        }
                        else
                        {
                            strSQL += " ,  null ";
                        }

                        //ThoiDiem hoan thanh DO
                        if (dr[5].ToString().Trim() != "")
                        {
                            strSQL += ",  '" + SqlText(dr[5].ToString().Trim()) + "'";
                        }
                        else
                        {
                            strSQL += " ,  null ";
                        }

                        //ThoiDiem nghiem thu
                        if (dr[6].ToString().Trim() != "")
                        {
                            strSQL += ",  '" + SqlText(dr[6].ToString().Trim()) + "'";
                        }
                        else
                        {
                            strSQL += " ,  null ";
                        }

                        // Đơn vị nghiệm thu
                        if (dr[7].ToString().Trim() != "")
                        {
                            strSQL += ",  '" + SqlText(dr[7].ToString().Trim()) + "'";
                        }
                        else
                        {
                            strSQL += " ,  null ";
                        }

                        strSQL += " ) ";

                        // The bar steps once per inserted row and drops back to 0 after 100, so it
                        // cycles rather than showing the share done; with 250 rows it wraps twice.
                        if (prbar.Value < 100)
                        {
                            prbar.Value = prbar.Value + 1;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                        // Each row is sent as its own statement as soon as it is built.
                        prd.DoSQL(strSQL);
                    }
                }
                prbar.Value = 0;
                prbar.Visible = false;
                // Shown after the loop whatever the number of rows inserted, including none.
                MessageBox.Show("Đã cập lấy dữ liệu từ file Excel !");
            }
            else
            {
                // Reached when no sheet has been loaded into the grid yet.
                MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            }
        }

    }
}
