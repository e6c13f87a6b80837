/*
 * Loads rows from an Excel sheet and inserts each usable row into the NghiaVuTaiChinh table. The
 * user picks a file, Import lists its tables with GetTableExcel and shows frmSelectTable, then
 * GetDataTableExcel loads the chosen sheet into dt and binds it to the grid. The transfer button
 * runs addNghiaVuTaiChinh, which reads dt, so a file must be previewed first. One form instance is
 * shared through the static fForm: JustOnly creates it on demand, and FormClosing clears it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;
using System.Data.OleDb;
using ADOX;

namespace LIS
{
    public partial class frmLayNghiaVuTaichinhTuExcel : Form
    {
        /// <summary>
        /// Shared instance handed out by JustOnly; it is null until the first call and again after
        /// the form closes.
        /// </summary>
        public static frmLayNghiaVuTaichinhTuExcel fForm;
        /// <summary>
        /// Runs each INSERT statement built in addNghiaVuTaiChinh.
        /// </summary>
        ProcessData prd;
        /// <summary>
        /// SQL text rebuilt from scratch for each imported row.
        /// </summary>
        String str;
        OleDbCommand dCmd;
        Library d;

        /// <summary>
        /// Sheet loaded by Import and read by addNghiaVuTaiChinh, which relies on it matching the
        /// grid's data source.
        /// </summary>
        DataTable dt;

        ConvertFont cf;
        /// <summary>
        /// Sheet name read by Import after the table-picker dialog closes; Import loads data only
        /// when it is neither null nor empty.
        /// </summary>
        public static string SelectedTable = string.Empty;

        string strXa;
        string strHuyen;
        string strTinh;
        string strCapHC;
        string strMaxMCSD = "0";
        int MaxMCSD = 0;
        SortName sn;

        public frmLayNghiaVuTaichinhTuExcel()
        {
            InitializeComponent();
            prd = new ProcessData();
            Library prr = new Library();
        }

        /// <summary>
        /// Returns the cached form, creating it only when none is open, so repeated calls reuse one
        /// window.
        /// </summary>
        public static frmLayNghiaVuTaichinhTuExcel JustOnly()
        {
            if (fForm == null)
                fForm = new frmLayNghiaVuTaichinhTuExcel();

            
            return fForm;
        }

        private void frmLayNghiaVuTaichinhTuExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the cache here makes the next JustOnly call build a fresh form instead of
            // returning a disposed one.
            fForm = null;
        }

        /// <summary>
        /// Does nothing when the path box is blank; any error from reading the workbook is shown in
        /// a message box, not thrown.
        /// </summary>
        private void Import()
        {
            if (txtFileName.Text.Trim() != String.Empty)
            {
                try
                {
                    String[] tb = GetTableExcel(txtFileName.Text);
                    // The picker is modal, so SelectedTable is checked only after the user closes
                    // it.
                    frmSelectTable s = new frmSelectTable(tb, 9);
                    s.ShowDialog(this);
                    s.Dispose();
                    if (SelectedTable != string.Empty && SelectedTable != null)
                    {
                        dt = GetDataTableExcel(txtFileName.Text, SelectedTable);
                        dgvExcel.DataSource = dt.DefaultView;
                    }
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message.ToString());
                }

            }
        }

        /// <summary>
        /// Reads the whole sheet through OleDb, using the connection string that
        /// frmLayThongTinHanCheQuyenTuExcel builds for the file.
        /// </summary>
        public static DataTable GetDataTableExcel(string strFileName, string Table)
        {
            using (OleDbConnection OleDbCon = new OleDbConnection(frmLayThongTinHanCheQuyenTuExcel.GetExcelConnectionString(strFileName)))
            {
                OleDbCon.Open();
                // Brackets let sheet names containing spaces or a trailing $ be used as a table
                // name.
                String strSQL = "SELECT * FROM [" + Table + "]";
                OleDbDataAdapter DataCMD = new OleDbDataAdapter(strSQL, OleDbCon);
                DataSet myDataSet = new DataSet();
                DataCMD.Fill(myDataSet);
                // Fill copies the rows into the DataSet, so the returned table stays usable after
                // the using block closes the connection.
                return myDataSet.Tables[0];
            }
        }

        /// <summary>
        /// Lists the workbook's tables through an ADOX catalog on an ADODB connection. The result
        /// always has 100 slots; names fill them from the start and the rest stay null.
        /// </summary>
        public static String[] GetTableExcel(string strFileName)
        {
            String[] strArray = new String[100];
            ADOX.Catalog Cat = new ADOX.Catalog();
            ADOX.Table Tab = new ADOX.Table();
            ADODB.Connection cnn = new ADODB.Connection();
            cnn.Open(frmLayThongTinHanCheQuyenTuExcel.GetExcelConnectionString(strFileName), "", "", 0);
            try
            {
                Cat.ActiveConnection = cnn;

                if (Cat.Tables.Count > 0)
                {
                    int i = 0;
                    foreach (ADOX.Table T in Cat.Tables)
                    {
                        // Only catalog entries whose Type is "TABLE" are kept; other entry types
                        // are skipped.
                        if (T.Type == "TABLE")
                        {
                            strArray[i] = T.Name;
                            i++;
                        }
                    }
                }
            }
            finally
            {
                // The connection is closed even if reading the catalog throws.
                cnn.Close();
            }
            return strArray;
        }

        private void btnOpenFileDlg_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel files | *.xls;*.xlsx";
            dlg.InitialDirectory = Application.ExecutablePath;
            // A chosen path is copied to the text box and loaded at once, so the grid preview
            // follows directly from picking a file.
            if (dlg.ShowDialog() == DialogResult.OK)
                if ((dlg.FileName != null) && dlg.CheckFileExists)
                {
                    txtFileName.Text = dlg.FileName;
                    Import();
                    // Handles pending window messages so the grid can repaint before the handler
                    // returns.
                    Application.DoEvents();
                };
        }

        private void btnChuyenThongTin_Click(object sender, EventArgs e)
        {
            addNghiaVuTaiChinh();
        }
        /// <summary>
        /// Inserts one NghiaVuTaiChinh record per sheet row that has a nonzero map sheet number in
        /// column 1 and a nonzero parcel number in column 2. Column 0 is never read, and column 3
        /// goes into the last INSERT column, loaiNghiaVuTaiChinhID.
        /// </summary>
        private void addNghiaVuTaiChinh()
        {
            if (dgvExcel.DataSource != null)
            {
                prbar.Visible = true;

                int MSThua = 0;
                int SoTuThua = 0;

                foreach (DataRow dRow in dt.Rows)
                {
                    // TryParse sets the value to 0 when it fails, so text or blank cells count as
                    // 0. For example, column 1 "12" with column 2 "abc" gives 12 and 0, and the
                    // row is skipped.
                    Int32.TryParse(dRow[1].ToString().Trim(), out MSThua);
                    Int32.TryParse(dRow[2].ToString().Trim(), out SoTuThua);
                    if (MSThua != 0 && SoTuThua != 0)
                    {
                        // The values after the commune code must follow this column list: columns
                        // 4 to 7, then the flag from column 8, then columns 9 to 16, then column
                        // 3, for 17 values in all.
                        str = "INSERT INTO NghiaVuTaiChinh(MSXa, SoHieuToBanDo, SoThuTuThua, TongSoTien,  soTienMienGiam, SoTienNo,  " +
                                        " ngayBatDau, HoanThanh, loaiCheDoNoID,  " +
                                        " soQuyetDinhNo, NgayQuyetDinhNo, CoQuanQuyetDinhNo,  " +
                                        " loaiCheDoMienGiamID, soQuyetDinhMienGiam, ngayQuyetDinhMienGiam, CoQuanQuyetDinhMienGiam, " +
                                        " loaiNghiaVuTaiChinhID ) Values( " +
                                        " '" + GlobalDefining.strMaXa + "' " +
                                        ", " + MSThua + ", " + SoTuThua;
                        if (dRow[4].ToString().Trim() != "")
                        {
                            // Doubling single quotes keeps text such as O'Hara inside the SQL
                            // literal; a blank cell becomes SQL null.
                            str = str + ", '" + dRow[4].ToString().Trim().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            str = str + ", null ";
                        }
                        if (dRow[5].ToString().Trim() != "")
                        {
                            str = str + ", '" + dRow[5].ToString().Trim().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            str = str + ", null ";
                        }
                        if (dRow[6].ToString().Trim() != "")
                        {
                            str = str + ", '" + dRow[6].ToString().Trim().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            str = str + ", null ";
                        }

                        if (dRow[7].ToString().Trim() != "")
                        {
                            str = str + ", '" + dRow[7].ToString().Trim().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            str = str + ", null ";
                        }
                        // Only a cell reading exactly "1" stores False in HoanThanh; any other
                        // value, including blank, stores True.
                        if (dRow[8].ToString().Trim() != "1")
                        {
                            str = str + ", True ";
                        }
                        else
                        {
                            str = str + ", False ";
                        }
                        if (dRow[9].ToString().Trim() != "")
                        {
                            str = str + ", '" + dRow[9].ToString().Trim().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            str = str + ", null ";
                        }
                        if (dRow[10].ToString().Trim() != "")
                        {
                            // From here on, quotes are doubled before trimming; the result is the
                            // same as trimming first, because Trim removes only whitespace.
                            str = str + ", '" + dRow[10].ToString().Replace("'", "''").Trim() + "' ";
                        }
                        else
                        {
                            str = str + ", null ";
                        }
                        if (dRow[11].ToString().Trim() != "")
                        {
                            str = str + ", '" + dRow[11].ToString().Replace("'", "''").Trim() + "' ";
                        }
                        else
                        {
                            str = str + ", null ";
                        }
                        if (dRow[12].ToString().Trim() != "")
                        {
                            str = str + ", '" + dRow[12].ToString().Replace("'", "''").Trim() + "' ";
                        }
                        else
                        {
                            str = str + ", null ";
                        }
                        if (dRow[13].ToString().Trim() != "")
                        {
                            str = str + ", '" + dRow[13].ToString().Replace("'", "''").Trim() + "' ";
                        }
                        else
                        {
                            str = str + ", null ";
                        }
                        if (dRow[14].ToString().Trim() != "")
                        {
                            str = str + ", '" + dRow[14].ToString().Replace("'", "''").Trim() + "' ";
                        }
                        else
                        {
                            str = str + ", null ";
                        }
                        if (dRow[15].ToString().Trim() != "")
                        {
                            str = str + ", '" + dRow[15].ToString().Replace("'", "''").Trim() + "' ";
                        }
                        else
                        {
                            str = str + ", null ";
                        }
                        if (dRow[16].ToString().Trim() != "")
                        {
                            str = str + ", '" + dRow[16].ToString().Replace("'", "''").Trim() + "' ";
                        }
                        else
                        {
                            str = str + ", null ";
                        }
                        if (dRow[3].ToString().Trim() != "")
                        {
                            str = str + ", '" + dRow[3].ToString().Trim().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            str = str + ", null ";
                        }
                        // The statement is run at once, row by row, with no transaction, so rows
                        // inserted before a failure stay in the table.
                        str = str + " ) ";
                        prd.DoSQL(str);

                        // The bar keeps its default maximum of 100, so it counts inserted rows and
                        // wraps: after 100 rows the next one resets it to 0.
                        if (prbar.Value < 100) { prbar.Value++; }
                        else { prbar.Value = 0; }

                    }

                }
                // The bar is reset and hidden after the loop; the done message appears even if
                // every row was skipped.
                prbar.Value = 0;
                prbar.Visible = false;
                MessageBox.Show("Đã lấy xong thông tin nghĩa vụ tài chính từ file Excel !");
            }
            else
            {

                MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            }

        }

        private void lnkExcel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the template workbook from the Template folder beside the executable with
                // its associated program; if that fails, an error box is shown.
                System.Diagnostics.Process.Start(Application.StartupPath + @"\Template\NghiaVuTaiChinh.xls");

            }
            catch
            {
                MessageBox.Show("Không tìm thấy mẫu file Excel đầu vào phần mềm MELLAZA!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDSNghiaVuTaiChinh_Click(object sender, EventArgs e)
        {
            // Opens the obligation list as a modal dialog.
            frmQuanLyNghiaVuTaiChinh frm = new frmQuanLyNghiaVuTaiChinh();
            frm.ShowDialog();
        }

    }
}
