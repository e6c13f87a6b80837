/*
 * Lets the user load one sheet of an Excel workbook into a grid, then check its rows against
 * parcel records in the database and log problems into the ThuaTrung table. Choosing a file runs
 * Import, which lists the workbook's tables through ADOX, shows frmSelectTable, and fills the
 * shared dt field from the chosen sheet through OleDb. btnKiemTra_Click later reads that same dt,
 * so a file must be imported before a check does any row work. Writes go through prd.DoSQL and
 * reads through prd.ConnectDB and its oDataSet, all filtered by GlobalDefining.strMaXa. Two radio
 * buttons choose which of the two group boxes is enabled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public partial class frmGMLXML : Form
    {
        //lay ma thua = ma xa + ma to, thua
         private long getMaThuaDat(string to, string thua)
        {
            string str = "";
            long idThua = 0;
            // Pads a one-digit sheet number with a single zero, so "7" becomes "07". A value such
            // as "07" also parses below 10 and becomes "007". int.Parse throws on empty or
            // non-numeric input.
            if (int.Parse(to) < 10)  //if ma to < 10 get 07 => 007 
            {
                to = "0" + to;
            }
            // The parcel part is appended without padding: strMaXa "12345", to "7" and thua "123"
            // give "1234507123".
            str = GlobalDefining.strMaXa + to + thua;
            // If the joined text is not a valid long, for example because it has too many digits
            // or holds a non-digit, TryParse leaves idThua at 0 and 0 is returned.
            long.TryParse(str, out idThua);

            return idThua;
        }
        
        //ve trang thai ban dau cua form
        private void frmGMLXML_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs as the form closes, so fForm no longer references this instance afterwards.
            fForm = null;
        }
        
        private void optTatCa_CheckedChanged(object sender, EventArgs e)
        {
            // Only the button that becomes checked acts. When the pair switches, both handlers
            // fire but only one changes the boxes.
            if (optTatCa.Checked)
            {
                gb1.Enabled = false;
                gb2.Enabled = true;
            }            
        }

        private void optTheoFileExcel_CheckedChanged(object sender, EventArgs e)
        {
            if (optTheoFileExcel.Checked)
            {
                gb1.Enabled = true;
                gb2.Enabled = false;
            }
        }
        
        //mo trinh duyet de chon file excel
        private void btnOpenFileDlg_Click(object sender, EventArgs e)
        {
            OpenFileDialog FileDlg = new OpenFileDialog();
            FileDlg.Filter = "Excel files | *.xls;*.xlsx";
            // Application.ExecutablePath is the path of the executable file itself, not of its
            // folder.
            FileDlg.InitialDirectory = Application.ExecutablePath;
            if (FileDlg.ShowDialog() == DialogResult.OK)
            {
                if (FileDlg.FileName != null)
                {
                    // CheckFileExists is the dialog's own setting, true by default, and under it
                    // the dialog has already refused a name that does not exist.
                    if (FileDlg.CheckFileExists)
                    {                       
                        txtFileName.Text = FileDlg.FileName;
                        // Import reads the path back from txtFileName, so the text box must be
                        // filled first.
                        Import();
                        Application.DoEvents();
                    }
                }
            }
        }
        
        //duyet cac bang
        public static string[] GetTableExcel(string strFileName)
        {
            // Names fill the array from index 0. Slots after the last table stay null, and the
            // caller receives the whole array.
            string[] strTbName = new string[100];
            //Khai bao bien
            ADOX.Catalog cat = new ADOX.Catalog();
            ADOX.Table tbl = new ADOX.Table();
            ADODB.Connection cnn = new ADODB.Connection();           
            
            // The connection string comes from
            // frmLayThongTinHanCheQuyenTuExcel.GetExcelConnectionString and is opened with an
            // empty user and password.
            cnn.Open(frmLayThongTinHanCheQuyenTuExcel.GetExcelConnectionString(strFileName), "", "", 0);
            cat.ActiveConnection = cnn;
            
            if (cat.Tables.Count > 0)
            {
                int i = 0;
                foreach (ADOX.Table t in cat.Tables)
                {
                    // Only catalog entries whose ADOX type is TABLE are kept, and other entry
                    // types are skipped.
                    if (t.Type == "TABLE")
                    {
                        strTbName[i] = t.Name;
                        i++;
                    }
                }
            }
            cnn.Close();
            return strTbName;
        }
        
        //lay bang
        public static System.Data.DataTable GetDataTableExcel(string strFileName, string Table)
        {            
            //ket noi excel
            System.Data.OleDb.OleDbConnection MyConnection = new System.Data.OleDb.OleDbConnection(frmLayThongTinHanCheQuyenTuExcel.GetExcelConnectionString(strFileName));
            //mo ket noi excel
            MyConnection.Open();
            // Square brackets let the provider accept sheet names that contain spaces or end in $.
            string cmdTable = "SELECT * FROM [" + Table + "]";
            System.Data.OleDb.OleDbDataAdapter MyCommand = new System.Data.OleDb.OleDbDataAdapter(cmdTable, MyConnection);
            System.Data.DataSet ds = new System.Data.DataSet();
            MyCommand.Fill(ds);
            MyConnection.Close();
            // The single SELECT fills one table, and that table is returned.
            return ds.Tables[0];
        }
        
        //Import Excel
        private void Import()
        {
            // Does nothing when the path is blank.
            if (txtFileName.Text.Trim() != string.Empty)
            {
                try
                {
                    //lay danh sach bang duoc liet ke trong file excel
                    string[] strTable = GetTableExcel(txtFileName.Text);
                    frmSelectTable frmTable = new frmSelectTable(strTable, 15);
                    frmTable.ShowDialog(this);
                    frmTable.Dispose();
                    // Runs after the dialog has closed. A null SelectedTable passes the first test
                    // but fails the second, so neither null nor empty loads anything.
                    if(SelectedTable!=string.Empty && SelectedTable != null)
                    {
                        //lay thong tin bang ouput của file e hs "dt" là bang đc import
                        dt = GetDataTableExcel(txtFileName.Text, SelectedTable);
                        //view dt sau do cho phep thay doi
                        dgvExcel.DataSource = dt.DefaultView;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while listing or reading the workbook is shown as a message, and
                    // dt and the grid keep their previous contents.
                    MessageBox.Show(ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Returns "A" when gcnid is non-empty and not "0" and nhaid is empty, "B" when both are
        /// present, and "E" when gcnid is empty or "0".
        /// </summary>
        private string getLoaiThua(string gcnid,string nhaid)
        {
            string strLoaiThua = "";
            if(gcnid!= "" && gcnid != "0") //thua da cap gcn
            {
                if (nhaid == "")
                {
                   strLoaiThua = "A"; //thua da cap gcn ko co nha
                }
                else
                {
                   strLoaiThua = "B"; //thua da cap gcn co nha
                }
            }
            else //thua chua cap gcn
            {
                strLoaiThua = "E";
            }
            return strLoaiThua;
        }

        private void lnkExcel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the template workbook from the Template folder under the startup path, using
            // whatever program the shell associates with .xls.
            System.Diagnostics.Process.Start(Application.StartupPath + @"\Template\DSXuatXML-SDC-TheoFileExcel.xls");
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// a'b becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Prepares the check tables, then walks the loaded rows after TuHang up to DenHang and
        /// records each mismatch as a row in ThuaTrung.
        /// </summary>
        private void btnKiemTra_Click(object sender, EventArgs e)
        {
            int j = 0;
            int TuHang = 0;
            int DenHang = 0;
            // Blank or non-numeric bounds leave TuHang and DenHang at 0, and then no row passes
            // both range tests below.
            int.TryParse(txtTuHang.Text, out TuHang);
            int.TryParse(txtDenHang.Text, out DenHang);
            // Clears SoTangHam for the whole strMaXa first, because the loop marks each checked
            // parcel with '1'. Afterwards only parcels listed in the checked rows carry the mark.
            str = "Update ThuaDat set SoTangHam = null ";
            str = str + " Where Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
            prd.DoSQL(str);
            // Removes earlier findings for the same strMaXa so ThuaTrung holds only this run's
            // results.
            str = "Delete from ThuaTrung ";
            str = str + " Where MaXa = '" + GlobalDefining.strMaXa + "' ";
            prd.DoSQL(str);
            // These schema statements run on every click, before the loop, so the inserts can name
            // ToCu, ThuaCu, ToCuExcel and ThuaCuExcel and store up to 250 characters in DiaDanh.
            str = "ALTER TABLE ThuaTrung  ALTER COLUMN  DiaDanh Text(250) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaTrung  add COLUMN  ToCu Text(250) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaTrung  add COLUMN  ThuaCu Text(250) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaTrung  add COLUMN  ToCuExcel Text(250) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaTrung  add COLUMN  ThuaCuExcel Text(250) Null";
            prd.DoSQL(str);
            // The resets above run even when no sheet is loaded; only the row loop depends on the
            // grid having a source.
            if (dgvExcel.DataSource != null)
            {
                string Query = "";
                string iQuery = "";
                int k = 0;
                // Iterates dt, the table filled by Import, rather than the grid's view, so sorting
                // in the grid does not change which rows are checked.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    // j is the zero-based row index. With TuHang 1 and DenHang 5, rows at indexes
                    // 2 to 5 are checked and the loop stops at index 6.
                    if (j > DenHang)
                    {
                        break;
                    }
                    if (j > TuHang)
                    {
                        int SHbd = 0;
                        int MaThua = 0;
                        // Columns 6 and 7 hold the sheet and parcel numbers. An empty or
                        // non-integer cell parses to 0, and that row is skipped.
                        int.TryParse(dr[6].ToString().Trim(), out SHbd);
                        int.TryParse(dr[7].ToString().Trim(), out MaThua);
                        if (SHbd !=0 && MaThua !=0)
                        {
                            // Marks the parcel as found in the sheet before its record is read.
                            str = "Update ThuaDat set SoTangHam = '1' Where SH_BD = " + SHbd + " and Ma_Thua = " + MaThua;
                            str = str + " and Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
                            prd.DoSQL(str);
                            Query = "Select SH_BD, Ma_Thua, ToCu, ThuaCu, SoPhatHanhGCN, SOGCN, SoPhatHanhCu, SoVaoSoGCNCu from ThuaDat ";
                            Query = Query + " Where SH_BD = " + SHbd + " and Ma_Thua = " + MaThua;
                            Query = Query + " and Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
                            // ConnectDB fills prd.oDataSet, which the following lines read.
                            prd.ConnectDB(Query);
                            if (prd.oDataSet.Tables.Count > 0)
                            {
                                t = prd.oDataSet.Tables[0];
                                if (t.Rows.Count > 0)
                                {
                                    System.Data.DataRow dw = t.Rows[0];
                                    //So sánh to cũ, thua cũ cua thuoc tinh với to cu, thua cu trong excel 
                                    if (dw["ToCu"].ToString() != dr[2].ToString().Trim() || dw["ThuaCu"].ToString() != dr[3].ToString().Trim())
                                    {
                                        iQuery = "Insert into ThuaTrung(MaXa, BanDo, Thua, ToCu, ThuaCu, ToCuExcel, ThuaCuExcel, DiaDanh) ";
                                        iQuery = iQuery + " Values('" + GlobalDefining.strMaXa + "', " + SHbd + ", " + MaThua;
                                        iQuery = iQuery + ", '" + SqlText(dw["ToCu"].ToString()) + "', '" + SqlText(dw["ThuaCu"].ToString()) + "' ";
                                        iQuery = iQuery + ", '" + SqlText(dr[2].ToString().Trim()) + "', '" + SqlText(dr[3].ToString().Trim()) + "' ";
                                        iQuery = iQuery + ", 'Sai khác tờ cũ, thửa cũ' )";
                                        prd.DoSQL(iQuery);
                                    }
                                    else
                                    {
                                        // Reached only when the old numbers match. The row is
                                        // logged when the four number fields are all empty, when
                                        // only SoGCN is "0", or when SoPhatHanhGCN and SoGCN are
                                        // both "0", with the other fields empty in each case.
                                        if ((dw["SoPhatHanhGCN"].ToString() == "" && dw["SoPhatHanhCu"].ToString() == "" && dw["SoGCN"].ToString() == "" && dw["SoVaoSoGCNCu"].ToString() == "")
                                        || (dw["SoPhatHanhGCN"].ToString() == "" && dw["SoPhatHanhCu"].ToString() == "" && dw["SoGCN"].ToString() == "0" && dw["SoVaoSoGCNCu"].ToString() == "")
                                        || (dw["SoPhatHanhGCN"].ToString() == "0" && dw["SoPhatHanhCu"].ToString() == "" && dw["SoGCN"].ToString() == "0" && dw["SoVaoSoGCNCu"].ToString() == ""))
                                        {
                                            iQuery = "Insert into ThuaTrung(MaXa, BanDo, Thua, ToCu, ThuaCu, ToCuExcel, ThuaCuExcel, DiaDanh) ";
                                            iQuery = iQuery + " Values('" + GlobalDefining.strMaXa + "', " + SHbd + ", " + MaThua;
                                            iQuery = iQuery + ", '" + SqlText(dw["ToCu"].ToString()) + "', '" + SqlText(dw["ThuaCu"].ToString()) + "' ";
                                            iQuery = iQuery + ", '" + SqlText(dr[2].ToString().Trim()) + "', '" + SqlText(dr[3].ToString().Trim()) + "' ";
                                            iQuery = iQuery + ", 'Chưa nhập số phát hành GCN, số vào sổ' )";
                                            prd.DoSQL(iQuery);
                                        }
                                    }

                                }
                                else
                                {
                                    // No record exists for this parcel, so ToCu and ThuaCu are
                                    // stored as null next to the sheet's values.
                                    iQuery = "Insert into ThuaTrung(MaXa, BanDo, Thua, ToCu, ThuaCu, ToCuExcel, ThuaCuExcel, DiaDanh) ";
                                    iQuery = iQuery + " Values('" + GlobalDefining.strMaXa + "', " + SHbd + ", " + MaThua;
                                    iQuery = iQuery + ", null, null ";
                                    iQuery = iQuery + ", '" + SqlText(dr[2].ToString().Trim()) + "', '" + SqlText(dr[3].ToString().Trim()) + "' ";
                                    iQuery = iQuery + ", 'Không có thửa bên thuộc tính' )";
                                    prd.DoSQL(iQuery);
                                }
                            }
                            // k counts every row with non-zero SHbd and MaThua, whether or not a
                            // ThuaTrung row was written for it.
                            k++;							
                        }
                    }
                    // Advances one step per row read, including rows outside the range, and wraps
                    // to 0 after 100.
                    if (prbar.Value < 100)
                    {
                        prbar.Value = prbar.Value + 1;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                    j++;
                }
                // Resets the bar after the loop, before the summary with k is shown.
                prbar.Value = 0;
                System.Windows.Forms.MessageBox.Show("Đã kiểm tra xong dữ liệu " + k + " thửa đất có lỗi, vui lòng xem bảng ThuaTrung!");
            }
        }

        /// <summary>
        /// When disposing is true, disposes the designer components container, then lets Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
