/*
 * Imports land-register rows from an Excel sheet into the ThuaDat and ChuSD tables. Picking a
 * workbook runs Import, which lists its sheets through ADOX, shows frmSelectTable, and loads the
 * chosen sheet into dt through Jet OLE DB for preview in dgvExcel. The transfer button then walks
 * dt row by row: each parcel row inserts one ChuSD record and one ThuaDat record that share a new
 * Ma_CSD. Rows without valid sheet and parcel numbers are buffered, and when exactly two follow a
 * parcel they are folded back into it with an UPDATE. Lookup helpers translate sheet codes through
 * the DTSD and LoaiDat tables, and all SQL passes through prd and the shared str buffer.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace LIS
{
    public partial class frmLayThongTinTuSoMucKe : Form 
    {
        /// <summary>
        /// Database helper: queries go through ConnectDB and are read back from oDataSet.Tables[0],
        /// while inserts and updates go through DoSQL.
        /// </summary>
        private LIS.Components.ProcessData prd;
        /// <summary>
        /// Shared SQL buffer that every query method overwrites, including the lookup helpers
        /// called while an INSERT or UPDATE is still being built.
        /// </summary>
        private string str = "";
        System.Data.OleDb.OleDbCommand dCmd;
        private LIS.Components.Library d;
        /// <summary>
        /// Highest existing user code as read from the database; an empty result is turned into "0"
        /// so that it parses.
        /// </summary>
        private string strMaxMCSD = "0";
        /// <summary>
        /// Seeds the running counter stt and is updated after each insert, so a second transfer
        /// from the same form continues the numbering instead of reusing codes.
        /// </summary>
        private int MaxMCSD = 0;
        /// <summary>
        /// Sheet loaded by Import; the transfer loop reads its rows by column position, not by
        /// header name.
        /// </summary>
        System.Data.DataTable dt;
        LIS.Components.ConvertFont cf;
        private string strXa = "";
        private string strHuyen = "";
        private string strTinh = "";
        string strCapHC;
        LIS.Components.SortName sn;
        /// <summary>
        /// Opens the connection only long enough to read the title address, the administrative
        /// names and the highest user code, then closes it again.
        /// </summary>
        public frmLayThongTinTuSoMucKe()
        {
            InitializeComponent();
            prd = new LIS.Components.ProcessData();
            dCmd = new System.Data.OleDb.OleDbCommand();
            d = new LIS.Components.Library();
            sn = new LIS.Components.SortName();
            // The bar runs from 0 to 100 and stays hidden until a transfer starts.
            prbar.Minimum = 0;
            prbar.Maximum = 100;
            prbar.Step = 1;
            prbar.Visible = false;
            prd.OpenConnect();
            lblTieuDe.Text = d.getDiaChiDayDu(prd.oConnect);
            strXa = d.getTenXa2(prd.oConnect);
            strHuyen = d.getTenHuyenDayDu(prd.oConnect);
            strTinh = d.getTenTinh(prd.oConnect);
            strCapHC = d.getCapHC(prd.oConnect);
            strMaxMCSD = d.getMaxMSCSD(prd.oConnect);
            // Without this, Int32.Parse below would receive an empty string whenever getMaxMSCSD
            // returns one.
            if(strMaxMCSD=="")
                strMaxMCSD = "0";
            prd.oConnect.Close();
            MaxMCSD = Int32.Parse(strMaxMCSD);
            cf = new LIS.Components.ConvertFont();
        }
        public static frmLayThongTinTuSoMucKe fForm = null;
        /// <summary>
        /// Returns the single open instance, creating it only when none is open.
        /// </summary>
        public static frmLayThongTinTuSoMucKe JustOnly()
        {
            if (fForm == null)
            {
                fForm = new frmLayThongTinTuSoMucKe();
            }
            return fForm;
        }
        private void frmLayThongTinTuSoMucKe_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the static reference lets the next JustOnly call build a fresh form instead
            // of returning one that has already been closed.
            fForm = null;
        }
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null is passed back unchanged.
        /// </summary>
        private static string sqlChuoi(string strGiaTri)
        {
            if (strGiaTri == null)
                return strGiaTri;
            return strGiaTri.Replace("'", "''");
        }
        /// <summary>
        /// Does nothing when the path box is blank; any failure while reading the workbook is shown
        /// in a message box instead of being thrown.
        /// </summary>
        private void Import()
        {
            if (txtFileName.Text.Trim() != string.Empty)
            {
                try
                {
                    // The array has a fixed length, so unused slots after the last sheet name are
                    // null.
                    string[] tables = GetTableExcel(txtFileName.Text);

                    frmSelectTable selectTable = new frmSelectTable(tables, 7);

                    selectTable.ShowDialog(this);
                    selectTable.Dispose();
                    // SelectedTable is a static field, so it is read only after the modal dialog
                    // has closed.
                    if (SelectedTable != string.Empty && SelectedTable != null)
                    {
                        dt = GetDataTableExcel(txtFileName.Text, SelectedTable);
                        // The grid binds to dt's view; the transfer checks the grid's DataSource
                        // but reads dt itself.
                        dgvExcel.DataSource = dt.DefaultView;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
                }
            }
        }
        /// <summary>
        /// HDR=Yes makes Jet treat the sheet's first row as column names rather than data, and
        /// IMEX=1 reads mixed-type columns as text; only the first table of the filled DataSet is
        /// returned.
        /// </summary>
        public static System.Data.DataTable GetDataTableExcel(string strFileName,string Table)
        {
            System.Data.OleDb.OleDbConnection MyConnection;
            System.Data.OleDb.OleDbDataAdapter MyCommand;
            MyConnection = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OleDb.4.0; Data Source = " + strFileName + "; Extended Properties = \"Excel 8.0;HDR=Yes;IMEX=1\";");
            MyConnection.Open();
            string select = "SELECT * FROM [" + Table + "]";
            MyCommand = new System.Data.OleDb.OleDbDataAdapter(select, MyConnection);
            DataSet DtSet = new DataSet();            
            MyCommand.Fill(DtSet);
            
            return DtSet.Tables[0];
        }
        /// <summary>
        /// Opens the workbook through ADO and walks the ADOX catalog, copying the names of entries
        /// whose Type is "TABLE" into the front of the array.
        /// </summary>
        public static string[] GetTableExcel(string strFileName)
        {
            string[] tables = new string[100];
            ADOX.Catalog cat = new ADOX.Catalog();
            ADOX.Table table = new ADOX.Table();
            ADODB.Connection cn = new ADODB.Connection();
            cn.Open("Provider=Microsoft.Jet.OleDb.4.0; Data Source = " + strFileName + "; Extended Properties = \"Excel 8.0;HDR=Yes;IMEX=1\";", "", "", 0);
            cat.ActiveConnection = cn;
            if (cat.Tables.Count > 0)
            {
                int i = 0;
                foreach (ADOX.Table t in cat.Tables)
                {
                    if (t.Type == "TABLE")
                    {
                        tables[i] = t.Name;
                        i++;
                    }
                }
            }
            return tables;
        }
        /// <summary>
        /// When the user confirms a file, stores its path and immediately loads it for preview.
        /// </summary>
        private void btnOpenFileDlg_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog file = new System.Windows.Forms.OpenFileDialog();
            file.Filter = "Excel files | *.xls;*.xlsx";
            file.InitialDirectory = Application.ExecutablePath;
            if (file.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (file.FileName != null && file.CheckFileExists == true)
                {
                    txtFileName.Text = file.FileName;
                    Import();
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// Reports whether ThuaDat already holds a row with this sheet and parcel number; both
        /// values are inserted unquoted, so they must be numeric text.
        /// </summary>
        private bool daCoThua(string strTo, string strThua)
        {
            bool flag = false;
            
            str = "select * From ThuaDat Where SH_BD = " + strTo + "  and Ma_Thua = " + strThua;
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable tableKT = new DataTable();
                tableKT = prd.oDataSet.Tables[0];
                if (tableKT.Rows.Count > 0)
                    flag = true;
            }
            return flag;
        }
        /// <summary>
        /// Maps a sheet abbreviation to its Ma_DTSD via DTSD.VietTat, falling back to "3" when
        /// nothing usable is found.
        /// </summary>
        private string getMaDTSD(string strDTSD)
        {
            string strTemp = "3";
            
            str = "select Ma_DTSD From DTSD Where VietTat = '" + sqlChuoi(strDTSD) + "'";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable tableDTSD = new DataTable();
                tableDTSD = prd.oDataSet.Tables[0];
                // On an empty result Rows[0] throws, and the empty catch leaves the default in
                // place; a blank code also keeps the default.
                try
                {
                    if (tableDTSD.Rows[0]["Ma_DTSD"].ToString() != "")
                        strTemp = tableDTSD.Rows[0]["Ma_DTSD"].ToString();
                }
                catch { }
            }
            return strTemp;
        }
        /// <summary>
        /// Maps a land-use code to Ma_LD, defaulting to "3"; the transfer also passes combined
        /// codes such as "ONT+CLN" here.
        /// </summary>
        private string getMaLoaiDat(string strMDSD)
        {
            string strTemp = "3";
            
            str = "select Ma_LD From LoaiDat Where MDSuDung = '" + sqlChuoi(strMDSD) + "'";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable tableDTSD = new DataTable();
                tableDTSD = prd.oDataSet.Tables[0];
                try
                {
                    if (tableDTSD.Rows[0]["Ma_LD"].ToString() != "")
                        strTemp = tableDTSD.Rows[0]["Ma_LD"].ToString();
                }
                catch { }
            }
            return strTemp;
        }
        /// <summary>
        /// Same lookup pattern as getMaLoaiDat, returning MDSuDungGCN or "BCS" when nothing usable
        /// is found.
        /// </summary>
        private string getMDSDGCN(string strMDSD)
        {
            string strTemp = "BCS";

            str = "select MDSuDungGCN From LoaiDat Where MDSuDung = '" + sqlChuoi(strMDSD) + "'";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable tableDTSD = new DataTable();
                tableDTSD = prd.oDataSet.Tables[0];
                try
                {
                    if (tableDTSD.Rows[0]["MDSuDungGCN"].ToString() != "")
                        strTemp = tableDTSD.Rows[0]["MDSuDungGCN"].ToString();
                }
                catch { }
            }
            return strTemp;
        }
        /// <summary>
        /// Returns the fixed default text unless the lookup yields a non-empty NguonGoc value; any
        /// exception during the read keeps the default.
        /// </summary>
        private string getNguonGoc(string strMDSD)
        {
            string strTemp = "Công nhận QSDĐ như giao đất không thu tiền sử dụng đất";

            str = "select MDSuDungGCN From NguonGoc Where NguonGocTat = '" + sqlChuoi(strMDSD) + "'";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable tableDTSD = new DataTable();
                tableDTSD = prd.oDataSet.Tables[0];
                try
                {
                    if (tableDTSD.Rows[0]["NguonGoc"].ToString() != "")
                        strTemp = tableDTSD.Rows[0]["NguonGoc"].ToString();
                }
                catch { }
            }
            return strTemp;
        }
        /// <summary>
        /// Copies each of the commune's parcels' sheet and parcel numbers onto the matching CHUSD
        /// row (same Ma_Xa and Ma_CSD) as codeten8 and codeten9.
        /// </summary>
        private void LinkThuaTam()
        {
            str = "Select Ma_CSD, SH_BD, Ma_Thua From ThuaDat where Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
            prd.ConnectDB(str);
            // Tables[0] is read without a count check, unlike the other query methods.
            if (prd.oDataSet.Tables[0].Rows.Count > 0)
            {
                DataTable table = prd.oDataSet.Tables[0];
                foreach (DataRow r1 in table.Rows)
                {
                    str = "Update CHUSD Set codeten8 = " + r1["SH_BD"].ToString() + ", codeten9 = " + r1["Ma_Thua"].ToString();
                    str += " Where Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "' and Ma_CSD = '" + r1["Ma_CSD"].ToString() + "'";
                    prd.DoSQL(str);
                    // The bar cycles through 0 to 100 and wraps back to 0, so it shows activity
                    // rather than the share of rows done.
                    if (prbar.Value < 100)
                    {
                        prbar.Value += 1;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
            prd.CloseDB();
        }
        private void btnChuyenThongTin_Click(object sender, EventArgs e)
        {
            // The bar is reset and hidden again once the transfer returns.
            prbar.Visible = true;
            layThongTinTuExcel();
            prbar.Value = 0;
            prbar.Visible = false;
        }
        /// <summary>
        /// Expects columns in this order: 0 sheet number, 1 parcel number, 2 owner text, 3 DTSD
        /// abbreviation, 4 area, 5 land-use code, 6 and 7 flags that only matter when non-empty.
        /// </summary>
        private void layThongTinTuExcel()
        {
            if (dgvExcel.DataSource != null)
            {
                string strSoTo = "";
                string strSoThua = "";
                string strHoCSD = "";
                string strTen = "";
                string strMaCSD = "";
                string strTenCSD = "";
                string strDTSD2 = "";
                string strMDSD = "";
                string strDTThoBC = "";
                double dasdd = 0;
                bool flagisho = false;
                bool flagisong = false;
                // Starts from the highest existing code so that new codes do not collide with
                // existing ones.
                long stt = MaxMCSD;
                int i1 = 0;
                int shthuanc = 0;
                // iDong counts the rows seen since the last parcel row; str1 and str2 hold the
                // land-use codes of the first two, dabcrgroup the area of the first, and
                // strToTruoc with iThuaTruoc identify that parcel.
                int iDong = 0;
                string str1 = "";
                string str2 = "";
                string strMaMDSD = "";
                double dabcrgroup = 0;
                double dDienTichThua = 0;
                int iThuaTruoc = 0;
                string strToTruoc = "";
                bool bCoNhaO = false;
                foreach (DataRow r in dt.Rows)
                {
                    strSoTo = r[0].ToString().Trim();
                    strSoThua = r[1].ToString().Trim();
                    // A failed parse leaves 0, so a row whose sheet or parcel number is not a
                    // whole number is treated as a continuation row.
                    int.TryParse(strSoTo, out i1);
                    int.TryParse(strSoThua, out shthuanc);
                    strTen = r[2].ToString().Trim();
                    // A parcel row needs non-zero sheet and parcel numbers and an owner text that
                    // is neither "Thửa bỏ" nor "Thửa bớt"; all other rows go to the else branch.
                    if (i1 != 0 && shthuanc != 0 && strTen != "Thửa bỏ" && strTen != "Thửa bớt")
                    {
                        // Before handling the new parcel, the previous one is updated, but only
                        // when exactly two continuation rows followed it and both carried a
                        // land-use code.
                        if (iDong == 2)
                        {
                            if (str1 != "" && str2 != "")
                            {
                                // Asterisks are blanked and trimmed before joining, e.g. "ONT*"
                                // and "CLN" give "ONT+CLN".
                                strMaMDSD = str1.Replace('*', ' ').Trim() + "+" + str2.Replace('*', ' ').Trim();
                                str = "Update ThuaDat Set ";
                                str += " Dien_Tich = " + dDienTichThua;
                                str += ", DienTichTho = " + dabcrgroup;
                                str += ", NguonGocDatO =  'CNQ-CTT'  ";
                                // At this point strMDSD still holds the last continuation row's
                                // code, which equals str2 and has already been checked non-empty.
                                if (strMDSD != "")
                                {
                                    str += " , Ma_MDSD = '" + sqlChuoi(strMaMDSD) + "'";
                                    // The current text of str is read before getMaLoaiDat runs and
                                    // overwrites str with its own query, so the partial UPDATE
                                    // survives; moving the lookup into a separate statement ahead
                                    // of this line would lose it.
                                    str += ", Ma_LD = '" + getMaLoaiDat(strMaMDSD) + "'";
                                    if (bCoNhaO)
                                    {
                                        str += ", DuDieuKienCapGiay = true ";
                                    }
                                    else
                                    {
                                        str += ", DuDieuKienCapGiay = false ";
                                    }
                                }
                                str += " Where ";
                                // The update targets the previous parcel by sheet, parcel number
                                // and commune, not by Ma_CSD.
                                str += " SH_BD = " + strToTruoc + " and Ma_Thua = " + iThuaTruoc;
                                str += " and Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
                                prd.DoSQL(str);
                            }
                        }        
                        strTen = r[2].ToString().Trim();
                        strDTSD2 = getMaDTSD(r[3].ToString().Trim());
                        strMDSD = r[5].ToString().Trim();
                        strDTThoBC = r[7].ToString().Trim();
                        // Commas are turned into periods before parsing; text that still fails to
                        // parse gives an area of 0.
                        double.TryParse(r[4].ToString().Trim().Replace(",", "."), out dasdd);
                        // Text before the first colon becomes the title part; e.g. "Hộ bà: AA BB
                        // CC" gives title "Hộ bà" and name "AA BB CC", and without a colon the
                        // title defaults to "Ông".
                        int i = strTen.IndexOf(":");
                        if (i > 0)
                        {
                            strHoCSD = strTen.Substring(0, i);
                            strTen = strTen.Substring(i + 1).Trim();
                        }
                        else
                        {
                            strHoCSD = "Ông";
                        }
                        // The last word becomes Ten_CSD and the rest Ho_CSD, so "AA BB CC" gives
                        // "CC" and "AA BB"; a single word goes whole into the first part and
                        // Ten_CSD becomes ".".
                        int j = strTen.LastIndexOf(' ');
                        if (j > 0)
                        {
                            strTenCSD = strTen.Substring(j).Trim();
                            strMaCSD = strTen.Substring(0, j).Trim();
                        }
                        else
                        {
                            strTenCSD = ".";
                            strMaCSD = strTen;
                        }
                        // ChuHo is set when the title contains "Hộ"/"hộ" and Gioi_Tinh when it
                        // contains "Ông"/"ông", so "Hộ ông" sets both and "Hộ bà" only the first.
                        if (!strHoCSD.Contains("Hộ") && !strHoCSD.Contains("hộ"))
                        {
                            flagisho = false;
                        }
                        else
                        {
                            flagisho = true;
                        }
                        if (!strHoCSD.Contains("Ông") && !strHoCSD.Contains("ông"))
                        {
                            flagisong = false;
                        }
                        else
                        {
                            flagisong = true;
                        }
                        // Starts a new group: continuation rows from here on belong to this
                        // parcel.
                        iDong = 0;
                        iThuaTruoc = shthuanc;
                        strToTruoc = strSoTo;
                        dDienTichThua = dasdd;
                        dabcrgroup = 0;
                        str1 = "";
                        str2 = "";
                        // stt continues from the highest existing user code and is written as Ma_CSD
                        // to both ChuSD and ThuaDat. That shared value is what links a user to its parcel.
                        stt++;
                        MaxMCSD = (int)stt;
                        str = "Insert into ChuSD(Ma_CSD, Ho_CSD, Ten_CSD, ChuHo, Gioi_Tinh,  Ma_DTSD, DN  ";
                        str += ", Ma_Xa ) Values(  '" + stt + "' ";
                        if (strMaCSD != "")
                        {
                            str += ", '" + sqlChuoi(cf.cVN(strMaCSD)) + "'";
                        }
                        else
                        {
                            str += ", '.' ";
                        }
                        if (strTenCSD != "")
                        {
                            str += ", '" + sqlChuoi(cf.cVN(strTenCSD)) + "'";
                        }
                        else
                        {
                            str += ", '.' ";
                        }
                        // bool.ToString yields True or False, which are written into the SQL
                        // unquoted.
                        str += " , " + flagisho.ToString();
                        str += " , " + flagisong.ToString();
                        if (strDTSD2 != "")
                        {
                            str += " , '" + sqlChuoi(strDTSD2) + "'";
                        }
                        else
                        {
                            str += " , '1'";
                        }
                        // DN is set from whether column 7 has any text at all.
                        if (strDTThoBC == "")
                        {
                            str += ", False ";
                        }
                        else
                        {
                            str += ", True ";
                        }
                        str += " , '" + LIS.Components.GlobalDefining.strMaXa + "' )";
                        prd.DoSQL(str);
                        str = "Insert into ThuaDat(Ma_CSD, Ma_Xa, SH_BD, Ma_Thua , Dien_Tich, LoaiDon, ";
                        str += " HinhThucSoHuu, NguonGocTat, NguonGoc, DuDieuKienCapGiay, Ma_MDSD, ma_LD) ";
                        str += " Values(  '" + stt + "' ";
                        str += " , '" + LIS.Components.GlobalDefining.strMaXa + "' ";
                        // Sheet and parcel numbers are inserted as the raw cell text, which the
                        // check above has already parsed as non-zero integers.
                        str += " , " + strSoTo + ", " + strSoThua;
                        str += " ,  " + dasdd;
                        str += " ,0,  5  ";
                        // Only the exact codes ONT and ODT select the first pair of origin values;
                        // every other code, including an empty one, gets the second pair.
                        if ((strMDSD == "ONT" || strMDSD == "ODT"))
                        {
                            str += ", 'CNQ-CTT', 'Công nhận QSDĐ như giao đất có thu tiền sử dụng đất' ";
                        }
                        else
                        {
                            str += ", 'CNQ-KTT', 'Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  ";
                        }
                        // DuDieuKienCapGiay depends only on whether column 6 has any text.
                        if (r[6].ToString().Trim() != string.Empty)
                        {
                            str += ",  true ";
                        }
                        else
                        {
                            str += ",  false ";
                        }
                        if (strMDSD != "")
                        {
                            str += " , '" + sqlChuoi(strMDSD) + "'";
                            str += ",  '" + getMaLoaiDat(strMDSD) + "'";
                        }
                        else
                        {
                            // A parcel with no land-use code gets the fixed pair 'BCS' and '55'
                            // instead of a lookup.
                            str += ", 'BCS', '55' ";
                        }
                        str += " ) ";
                        prd.DoSQL(str);
                        if (prbar.Value < 100)
                        {
                            prbar.Value += 1;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                    }
                    else
                    {
                        // Continuation row: only its land-use code, area and column 6 are used;
                        // rows beyond the second still count in iDong but are otherwise ignored.
                        strMDSD = r[5].ToString().Trim();
                        double.TryParse(r[4].ToString().Trim().Replace(",", "."), out dasdd);
                        
                        if (iDong == 0)
                        {
                            str1 = strMDSD;
                            dabcrgroup = dasdd;
                        }
                        if (iDong == 1)
                        {
                            str2 = strMDSD;
                        }
                        // Each continuation row overwrites bCoNhaO, so the last one in the group
                        // decides it.
                        if (r[6].ToString().Trim() != string.Empty)
                        {
                            bCoNhaO = true;
                        }
                        else
                        {
                            bCoNhaO = false;
                        }
                        iDong += 1;
                    }
                }
                // Flushes the final parcel's group, which no later parcel row would trigger;
                // unlike the in-loop update this one leaves NguonGocDatO untouched.
                if (iDong == 2)
                {
                    if (str1 != "" && str2 != "")
                    {
                        strMaMDSD = str1.Replace('*', ' ').Trim() + "+" + str2.Replace('*', ' ').Trim();
                        str = "Update ThuaDat Set ";
                        str += " Dien_Tich = " + dDienTichThua;
                        str += ", DienTichTho = " + dabcrgroup;
                        if (strMDSD != "")
                        {
                            str += " , Ma_MDSD = '" + sqlChuoi(strMaMDSD) + "'";
                            str += ", Ma_LD = '" + getMaLoaiDat(strMaMDSD) + "'";
                            if (bCoNhaO)
                            {
                                str += ", DuDieuKienCapGiay = true ";
                            }
                            else
                            {
                                str += ", DuDieuKienCapGiay = false ";
                            }
                        }
                        str += " Where ";
                        str += " SH_BD = " + strToTruoc + " and Ma_Thua = " + iThuaTruoc;
                        str += " and Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
                        prd.DoSQL(str);
                    }
                }
                MessageBox.Show("Đã lấy xong dữ liệu từ file Excel !");
            }
            else
            {
                MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            }
        }
        private void btnThongTinTongHopToBanDo_Click(object sender, EventArgs e)
        {            
            // Opens the sheet summary form modally; this form stays blocked until it closes.
            frmThongTinTongHopToThua f = new frmThongTinTongHopToThua();
            f.ShowDialog();
        }
    }
}
