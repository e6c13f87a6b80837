/*
 * Copies land-record data from a worksheet in an .xls workbook into the commune's CHUSD (owner)
 * and ThuaDat (parcel) tables. The user picks a file, then a sheet; the sheet is loaded into
 * dsData and shown in dgvExcel. Pressing the transfer button first makes sure a placeholder owner
 * row with Ma_CSD '-1' exists. CapNhatDuLieu then stamps each owner with its parcel's map sheet
 * and parcel number in codeten8 and codeten9. After that, every worksheet row becomes one UPDATE
 * on ChuSD and one on ThuaDat, both keyed by that sheet/parcel pair. rbAll rewrites every mapped
 * column, while rbOption writes only the columns whose checkbox is ticked.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.Data.OleDb;
using System.IO;

using LIS.Components;
using Data;

namespace LIS
{
    public partial class frmCapNhatThongTinTuExcel : Form
    {
        ProcessData p;
        /// <summary>
        /// Shared SQL buffer. btnChuyenThongTin builds each UPDATE here, and CapNhatDuLieu and the
        /// lookup helpers (GetID_DTSD, GetNguonGoc and the rest) overwrite it with their own
        /// statements. A statement that is half built keeps its text across a helper call only
        /// because the concatenation reads this field before the helper runs.
        /// </summary>
        string strSqlData;
        OleDbCommand cmAccess;

        LandRecordQueries d;
        /// <summary>
        /// Rows of the chosen worksheet. GetTableExcel() fills it and binds it to dgvExcel, and
        /// btnChuyenThongTin walks it row by row. It stays null until a sheet is loaded, and the
        /// button checks the grid's DataSource rather than this field.
        /// </summary>
        DataTable dsData;

        FontConverter fc;

        /// <summary>
        /// These four names and the administrative level are read once, in the constructor, while
        /// the connection is open.
        /// </summary>
        string strTenXa;
        string strTenHuyen;
        string strTenTinh;
        string strCapHanhChinh;
        CharCodeMapper c;

        /// <summary>
        /// Starts as "0". The constructor replaces it with GetMaxOwnerCode's result and puts "0"
        /// back when that result is empty, so int.Parse never receives an empty string.
        /// </summary>
        string strDTXaUnicode = "0";

        int iDisplayAccent = 0;

        /// <summary>
        /// Static, so one value is shared by every instance of the form and outlives a single
        /// selection. GetTableExcel() reads it after the sheet dialog closes. Nothing in this class
        /// clears it, so an earlier selection can still be present when the dialog is closed again.
        /// </summary>
        public static string SelectedTable = string.Empty;

        /// <summary>
        /// The order matters here. Controls must exist before prbar is configured, and the
        /// connection must be open while the header and the administrative values are read. The
        /// connection is closed again before the owner-code text is parsed.
        /// </summary>
        public frmCapNhatThongTinTuExcel()
        {                 
            InitializeComponent();
            p = new ProcessData();

            cmAccess = new OleDbCommand();
            d = new LandRecordQueries();
            c = new CharCodeMapper();

            // The bar counts 0..100 in steps of one and stays hidden until a transfer starts. Both
            // update loops wrap it back to 0 when it reaches 100, so it cycles rather than showing
            // a true percentage.
            prbar.Minimum = 0;
            prbar.Maximum = 100;
            prbar.Step = 1;
            prbar.Visible = false;

            //Open connection
            p.OpenConnect();
            // The title label shows the full address returned for the open connection. The names
            // below come from the same connection, before it is closed.
            lblTieuDe.Text = d.GetFullAddressWithTitles(p.oConnect);
            strTenXa = d.GetCommuneNameEscaped(p.oConnect);
            strTenHuyen = d.GetDistrictTitle(p.oConnect);
            strTenTinh = d.GetProvinceName(p.oConnect);
            strCapHanhChinh = d.GetAdminLevelId(p.oConnect);
            strDTXaUnicode = d.GetMaxOwnerCode(p.oConnect);
            // An empty string would make int.Parse throw, so it is replaced with "0" first.
            if (strDTXaUnicode == "") strDTXaUnicode = "0";
            p.oConnect.Close();

            // int.Parse throws a FormatException for text that is not an integer, such as "A12".
            // Only the empty case is guarded above.
            iDisplayAccent = int.Parse(strDTXaUnicode);
            
            fc = new FontConverter();
        }

        #region Khai báo tab và xuất tab từ Excel
        
        /// <summary>
        /// Runs after a file has been picked. It lists the workbook's sheets, lets the user choose
        /// one through frmSelectTable, then loads that sheet into dsData and the grid. A blank path
        /// does nothing, and any failure is shown in a message box instead of being thrown.
        /// </summary>
        private void GetTableExcel()
        {
            if (txtFileName.Text.Trim() != string.Empty)
            {
                try
                {
                    // The returned array has 100 slots, and every slot after the last sheet name
                    // is null. The whole array, nulls included, is passed to the selection dialog.
                    string[] cacTable = GetTableExcel(txtFileName.Text);
                    frmSelectTable f = new frmSelectTable(cacTable, 1);
                    DialogResult r = f.ShowDialog(this);
                    // The dialog is disposed straight after it closes. Its DialogResult is not
                    // checked; only the static SelectedTable decides whether a sheet gets loaded.
                    f.Dispose();
                    
                    // Both the empty and the null case skip the load, so the grid keeps whatever
                    // it showed before.
                    if (SelectedTable != string.Empty && SelectedTable != null )
                    {
                        dsData = GetDataTableExcel(txtFileName.Text, SelectedTable);
                        // The grid is bound to the table's DefaultView. It therefore shows the
                        // same DataRow objects that btnChuyenThongTin later reads from dsData.
                        dgvExcel.DataSource = dsData.DefaultView;
                        
                    }
                }
                catch(Exception ex)
                {
                    // Catches failures from opening the workbook, the ADOX catalog, or filling the
                    // table, for example a file that is not a valid .xls. Only the exception
                    // message is shown, and dsData and the grid keep their earlier contents.
                    DialogResult r = MessageBox.Show(ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Reads a whole worksheet through the Jet OLE DB provider and returns it as a DataTable.
        /// Table is the sheet name as listed by GetTableExcel(string), such as "Sheet1$".
        /// </summary>
        public static DataTable GetDataTableExcel(string strFileName, string Table)
        {
            // Excel 8.0 means an .xls workbook. HDR=Yes makes the first sheet row supply the
            // column names, and IMEX=1 asks the provider to read mixed-type columns as text. That
            // is one reason the transfer code compares ToString() results rather than typed
            // values.
            OleDbConnection connExcel = new OleDbConnection("Provider=Microsoft.Jet.OleDb.4.0; Data Source = "
                + strFileName + "; Extended Properties = \"Excel 8.0;HDR=Yes;IMEX=1\";");
            connExcel.Open();

            // The sheet name is wrapped in square brackets because names like Sheet1$ contain a
            // dollar sign. For example, "Sheet1$" becomes SELECT * FROM [Sheet1$].
            string strQuery = "SELECT * FROM [" + Table + "]";
            OleDbDataAdapter adapAcess = new OleDbDataAdapter(strQuery, connExcel);
            DataSet ds = new DataSet();
            int recordSet = adapAcess.Fill(ds);

            // Fill puts the query result in the DataSet's first table. Its row count goes into
            // recordSet, which is not used afterwards.
            return ds.Tables[0];
        }

        /// <summary>
        /// Lists the sheets of an .xls file through an ADODB connection and an ADOX catalog. It
        /// returns a 100-slot array with the names packed at the front and null after them.
        /// </summary>
        public static string[] GetTableExcel(string strFileName)
        {
            string[] sreTable = new string[100];
           
                ADOX.Catalog cat = new ADOX.Catalog();
                ADOX.Table table = new ADOX.Table();

                ADODB.Connection connTest = new ADODB.Connection();
                // Uses the same provider string as GetDataTableExcel, with an empty user id and
                // password and options 0, so both methods see the workbook the same way.
                connTest.Open("Provider=Microsoft.Jet.OleDb.4.0; Data Source = " + strFileName + "; Extended Properties = \"Excel 8.0;HDR=Yes;IMEX=1\";", "", "", 0);
                //Tao doi tuong Catalog voi ActiveConnection la doi tuong Connection vua khoi tao o tren
                cat.ActiveConnection = connTest;
                // Duyet tat ca cac Tables tong ket dua tren type
                if (cat.Tables.Count > 0)
                {
                    int i = 0;
                    // Only catalog entries whose Type is exactly "TABLE" are kept. The counter i
                    // moves only when a name is stored, so skipped entries leave no gaps in the
                    // array.
                    foreach (ADOX.Table tbl in cat.Tables)
                    {
                        if (tbl.Type == "TABLE")
                        {
                            sreTable[i] = tbl.Name;
                            i++;
                        }
                    }
               
                }
           
            return sreTable;
        }

        /// <summary>
        /// Shows an open-file dialog limited to .xls files. On OK it stores the chosen path in
        /// txtFileName and immediately runs the sheet selection and load.
        /// </summary>
        private void btnOpenFileDlg_Click(object sender, EventArgs e)
        {
            OpenFileDialog oOpenFiledlg = new OpenFileDialog();
            oOpenFiledlg.Filter = "Excel files | *.xls";
            // ExecutablePath is the full path of the program's .exe file, including the file name,
            // and it is passed as the dialog's starting location.
            oOpenFiledlg.InitialDirectory = Application.ExecutablePath;

            if (oOpenFiledlg.ShowDialog() == DialogResult.OK)
                if (  oOpenFiledlg.FileName != null && oOpenFiledlg.CheckFileExists)
                {
                    txtFileName.Text = oOpenFiledlg.FileName;
                    // Sheet choice and loading happen right away, so the grid fills without a
                    // separate preview step.
                    GetTableExcel();
                    // Processes pending window messages so the refreshed grid can paint before the
                    // handler returns.
                    Application.DoEvents();
                }
        }
        #endregion

        /// <summary>
        /// Turns an owner-type abbreviation (DTSD.VietTat) into its Ma_DTSD code and returns "1"
        /// when there is no match. If the query returns no row, Rows[0] throws, the empty catch
        /// swallows it and "1" is kept. For example, an unknown abbreviation "XYZ" gives "1". The
        /// call overwrites strSqlData and the result in p.oDataSet.
        /// </summary>
        private string GetID_DTSD(string strDTSD)
        {
            string _ret = "1";
            // Single quotes are doubled before the value goes into the literal, so an abbreviation
            // written as A'B is sent as 'A''B'.
            strSqlData = "select Ma_DTSD From DTSD Where VietTat = '" + strDTSD.Replace("'", "''") + "'";

            p.ConnectDB(strSqlData);

            // An empty result table still passes this check. The no-row case is handled by the
            // catch below, not by this test.
            if ((p.oDataSet.Tables.Count > 0))
            {
                DataTable dtChuSD = new DataTable();
                dtChuSD = p.oDataSet.Tables[0];
                try
                {
                    if (dtChuSD.Rows[0]["Ma_DTSD"].ToString() != "")
                        _ret = dtChuSD.Rows[0]["Ma_DTSD"].ToString();
                }
                catch { }
            }
            return _ret;
        }

        /// <summary>
        /// Turns a land-use purpose (LoaiDat.MDSuDung) into Ma_LD. It returns "55" when no row
        /// matches or the value is empty, in the same way as GetID_DTSD.
        /// </summary>
        private string GetID_LoaiDat(string strMDSuDung)
        {
            string _ret = "55";
            strSqlData = "select Ma_LD From LoaiDat Where MDSuDung = '" + strMDSuDung.Replace("'", "''") + "'";

            p.ConnectDB(strSqlData);

            if ((p.oDataSet.Tables.Count > 0))
            {
                DataTable dtChuSD = new DataTable();
                dtChuSD = p.oDataSet.Tables[0];
                try
                {
                    if (dtChuSD.Rows[0]["Ma_LD"].ToString() != "")
                        _ret = dtChuSD.Rows[0]["Ma_LD"].ToString();
                }
                catch { }
            }
            return _ret;
        }

        /// <summary>
        /// Returns the MDSuDungGCN text stored for a LoaiDat.MDSuDung value, falling back to "BCS"
        /// when no row matches or the value is empty. Like the other lookups, it overwrites
        /// strSqlData.
        /// </summary>
        private string GetID_LoaiDat2(string strMDSuDung)
        {
            string _ret = "BCS";
            strSqlData = "select MDSuDungGCN From LoaiDat Where MDSuDung = '" + strMDSuDung.Replace("'", "''") + "'";

            p.ConnectDB(strSqlData);

            if ((p.oDataSet.Tables.Count > 0))
            {
                DataTable dtChuSD = new DataTable();
                dtChuSD = p.oDataSet.Tables[0];
                try
                {
                    if (dtChuSD.Rows[0]["MDSuDungGCN"].ToString() != "")
                        _ret = dtChuSD.Rows[0]["MDSuDungGCN"].ToString();
                }
                catch { }
            }
            return _ret;
        }

        /// <summary>
        /// Looks up the full origin text (NguonGoc.NguonGoc) for a short code in NguonGocTat. When
        /// there is no match it returns the fixed legacy-encoded text set on the next line. The
        /// transfer code places the result straight inside a quoted SQL literal.
        /// </summary>
        private string GetNguonGoc(string strNguonGoc)
        {
            string _ret = "C«ng nhËn quyÒn nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt";
            strSqlData = "select NguonGoc From NguonGoc Where NguonGocTat = '" + strNguonGoc.Replace("'", "''") + "'";

            p.ConnectDB(strSqlData);

            if ((p.oDataSet.Tables.Count > 0))
            {
                DataTable dtChuSD = new DataTable();
                dtChuSD = p.oDataSet.Tables[0];
                try
                {
                    if (dtChuSD.Rows[0]["NguonGoc"].ToString() != "")
                        _ret = dtChuSD.Rows[0]["NguonGoc"].ToString();
                }
                catch { }
            }
            return _ret;
        }

        /// <summary>
        /// Prepares the ChuSD rows for matching. For every parcel of the current commune, it copies
        /// the parcel's SH_BD into CHUSD.codeten8 and its Ma_Thua into codeten9 on the owner named
        /// by the parcel's Ma_CSD. The per-row owner updates later find their owner through these
        /// two columns, so this must run before the worksheet loop.
        /// </summary>
        private void CapNhatDuLieu()
        {
            // Cap nhat Somach cho ChuSD
            strSqlData = "Select Ma_CSD, SH_BD, Ma_Thua From ThuaDat where Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            p.ConnectDB(strSqlData);
            // When the commune has no parcels, no owner is stamped, and every later ChuSD update
            // in the transfer matches no rows.
            if (p.oDataSet.Tables[0].Rows.Count > 0)
            {
                DataTable dtThua = p.oDataSet.Tables[0];
                foreach (DataRow drData in dtThua.Rows)
                {
                    // SH_BD is written without quotes and Ma_Thua inside quotes. For SH_BD 12 and
                    // Ma_Thua 345 this gives "codeten8 = 12, codeten9 = '345'". An owner linked to
                    // several parcels is rewritten once per parcel, so the last parcel in the
                    // result order is the one it keeps.
                    strSqlData = "Update CHUSD Set codeten8 = " + drData["SH_BD"].ToString() + ", codeten9 = '" + drData["Ma_Thua"].ToString() + "'";
                    strSqlData += " Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and Ma_CSD = '" + drData["Ma_CSD"].ToString() + "'";

                    p.DoSQL(strSqlData);
                    // One tick per parcel. At 100 the next tick resets the bar to 0, so with 250
                    // parcels the bar wraps twice and ends at 48.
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

            p.CloseDB();
        }

        /// <summary>
        /// Transfers the loaded sheet into the database. In order, it makes sure the placeholder
        /// owner row exists, stamps owners with CapNhatDuLieu, then for each qualifying worksheet
        /// row builds and runs one ChuSD UPDATE and one ThuaDat UPDATE. Column positions are fixed:
        /// a checkbox labelled Fn reads drData[n-1], so the F17 name column is drData[16]. Indexes
        /// up to 85 are read without a count check, so the sheet needs at least 86 columns.
        /// </summary>
        private void btnChuyenThongTin_Click(object sender, EventArgs e)
        {

            // A sheet has been loaded only once the grid has a DataSource. Without one, the user
            // gets the prompt message at the end of this method and nothing is written.
            if (dgvExcel.DataSource != null)
            {
                prbar.Visible = true;

                // Nếu không có bản ghi mặc định ở Chusd thì tạo ra
                strSqlData = "SELECT * From CHUSD Where Ma_CSD = '-1' and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                // Checks whether this commune already has an owner row with Ma_CSD '-1'.
                // Rows.Count is read from the first result table, so the query must return a table
                // even when it has no rows.
                p.ConnectDB(strSqlData);
                if (p.oDataSet.Tables[0].Rows.Count < 1)
                {
                    // Creates the placeholder owner for the current commune, with Ma_CSD '-1',
                    // Ma_DTSD '1' and fixed legacy-encoded name text. This runs only when the
                    // lookup above found no such row.
                    strSqlData = "Insert into CHUSD(Ma_Xa,HO_CSD, Ten_CSD, Ma_CSD, Ma_DTSD) Values ('" + GlobalDefining.strMaXa + "','..Thïng r¸c','..','-1','1') ";
                    p.DoSQL(strSqlData);

                }
                p.CloseDB();

                // Must come before the loop, because every ChuSD UPDATE below selects its owner by
                // codeten8 and codeten9, which this call fills from ThuaDat.
                CapNhatDuLieu();

                string strNoicap2 = string.Empty;
                // Row counter for dsData. Only rows with iR > 0 are transferred.
                int iR = 0;
                foreach (DataRow drData in dsData.Rows)
                {
                    // With HDR=Yes the header row already became the column names, so skipping iR
                    // == 0 also skips the first data row under the header.
                    if (iR > 0)
                    {
                        // A row is used only when column 1 (map sheet, trimmed) and column 2
                        // (parcel, untrimmed) are both non-empty. Any other row is passed over
                        // without a progress tick.
                        if (drData[1].ToString().Trim() != "" && drData[2].ToString() != "")
                        {
                            char[] chars = new char[] { ' ' };
                            string[] words = new string[0];
                            // Column 16 is the F17 full-name column. Its text is split on single
                            // spaces into family and given name.
                            string strText = drData[16].ToString();

                            words = strText.Split(chars);

                            string strHo = "";
                            string strTen = "";
                            // Every word except the last goes into strHo, each with a space in
                            // front. "A B C" gives strHo " A B" and strTen "C". An empty cell
                            // splits to one empty word, so both names stay empty and are later
                            // written as '.'.
                            for (int i = 0; i < words.Length - 1 ; i++)
                            {
                                strHo = strHo + " " + words[i].ToString().Trim();
                            }
                            strTen = words[words.Length - 1].ToString().Trim();


                            // Cat string neu vuot qua do dai
                            if (strHo.Length >= 50)
                                strHo = strHo.Substring(0, 48);

                            // The line above cuts a family part of 50 or more characters down to
                            // 48. This line cuts a given name of 10 or more characters down to 9,
                            // so "Abcdefghijk" (11) becomes "Abcdefghi".
                            if (strTen.Length >= 10)
                                strTen = strTen.Substring(0, 9);

                            // Conversion runs after truncation, so the 48 and 9 character limits
                            // count the Unicode text, not the converted text.
                            if (chkUnicode.Checked)
                            {
                                strHo = fc.ConvertToLegacy(strHo);
                                strTen = fc.ConvertToLegacy(strTen);
                            }

                            double dDienTich, dDienTichRieng, dDienTichTho, dDienTichPhapLy;
                            double dDienTichGCN;
                            dDienTich = 0;
                            dDienTichRieng = 0;
                            dDienTichTho = 0;
                            dDienTichPhapLy = 0;
                            dDienTichGCN = 0;

                            // TryParse leaves 0 when a cell is not a number. Column 3 is the total
                            // area, column 7 the separate area and column 49 the F50 residential
                            // area.
                            bool y1 = double.TryParse(drData[7].ToString().Trim(),out dDienTichRieng );
                            bool y3 = double.TryParse(drData[3].ToString().Trim(), out dDienTich);
                            bool y4 = double.TryParse(drData[49].ToString().Trim(), out dDienTichTho);

                            // With column 3 = 120.5, column 49 = 20 and column 7 = 30,
                            // dDienTichPhapLy is 100.5 and dDienTichGCN is 90.5. An unparsable
                            // total makes both differences negative or zero.
                            dDienTichPhapLy = dDienTich - dDienTichTho;
                            dDienTichGCN = dDienTich - dDienTichRieng;

                            string strSoPhatHanhGCN, strMaVach;
                            string strNguonGocTat, strNguonGocDatO;

                            // Tach so phat hanh va ma vach tu Ma_MDSD
                            strSoPhatHanhGCN = "";
                            strMaVach = "";
                            // Splits column 6 into an issue number and a barcode. An empty cell
                            // gives "BCS" and an empty barcode.
                            if (drData[6].ToString().Trim() != "")
                            {
                                string _MDSDThua = drData[6].ToString().Trim();

                                // Text shorter than 5 characters is taken whole as the issue
                                // number; for example, "AB12" gives issue number "AB12" and no
                                // barcode.
                                if (_MDSDThua.Length < 5)
                                {
                                    strSoPhatHanhGCN = _MDSDThua;
                                    strMaVach = "";
                                }
                                else
                                {
                                    // Asterisks become spaces, the ends are trimmed, and the
                                    // remaining spaces become plus signs. "AB123*4567" therefore
                                    // becomes "AB123+4567".
                                    if (_MDSDThua.Contains('*'))
                                        _MDSDThua = _MDSDThua.Replace('*', ' ').Trim().Replace(' ', '+');

                                    if (_MDSDThua.Contains('+'))
                                    {
                                        // The text before the first plus is the issue number and
                                        // the text after it is the barcode, so "AB123+4567" gives
                                        // "AB123" and "4567". Splitting text that contains a plus
                                        // always gives at least two parts, so s[1] exists.
                                        string[] s = _MDSDThua.Split('+');
                                        strSoPhatHanhGCN = s[0];
                                        if (s.Length != 0) strMaVach = s[1];
                                        else strMaVach = "";
                                    }
                                    else
                                    {
                                        strSoPhatHanhGCN = _MDSDThua;
                                        strMaVach = "";
                                    }
                                }
                            }
                            else
                            {
                                strSoPhatHanhGCN = "BCS";
                                strMaVach = "";

                            }

                            // Default origin codes. Column 8 replaces the short code below, and
                            // column 65 replaces the residential code only when the sheet has more
                            // than 65 columns.
                            strNguonGocTat = "CNQ-KTT";
                            strNguonGocDatO = "CNQ-CTT";

                            if (drData[8].ToString().Trim() != "")
                            {
                                strNguonGocTat = drData[8].ToString();
                            }

                            // Column 65 is read only when the sheet has at least 66 columns, so a
                            // narrower sheet keeps "CNQ-CTT".
                            if (dsData.Columns.Count > 65)
                            {
                                if (drData[65].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strNguonGocDatO = fc.ConvertToLegacy(drData[65].ToString().Trim());
                                    }
                                    else
                                    {
                                        strNguonGocDatO = drData[65].ToString().Trim();
                                    }
                                }
                            }
                            // Cap nhat cho bang CHUSD                            
                            if (rbAll.Checked == true)
                            {
                                // In rbAll mode every mapped owner column is written, and empty
                                // cells become '.', null or fixed defaults. The statement starts
                                // without a comma because Ho_CSD is always the first assignment.
                                strSqlData = "Update ChuSD set ";

                                //Cap nhat ho ten
                                if (strHo != "")
                                {
                                    // strHo still carries the leading space from the split loop,
                                    // so "A B C" stores " A B" here.
                                    strSqlData = strSqlData + "Ho_CSD = '" + strHo.Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strSqlData += "Ho_CSD = '.'";
                                }
                                //Cap nhat ho ten
                                if (strTen != "")
                                {
                                    strSqlData = strSqlData + ", Ten_CSD = '" + strTen.Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strSqlData += ", Ten_CSD = '.'";
                                }

                                //Cap nhat Ma_DTSD
                                if (drData[14].ToString().Trim() != "")
                                {
                                    // GetID_DTSD overwrites strSqlData with its own SELECT. This
                                    // still works because the right-hand side reads strSqlData
                                    // before the call runs. Any rewrite must keep that
                                    // read-before-call order, or compute the lookup into a local
                                    // variable first.
                                    strSqlData = strSqlData + ", Ma_DTSD = '" + GetID_DTSD(drData[14].ToString().Trim()) + "'";

                                    // For any owner type except "GDC", TENTC is also set to the
                                    // family part, a space, and the given name.
                                    if (drData[14].ToString().Trim() != "GDC")
                                    {
                                        strSqlData = strSqlData + ", TENTC = '" + strHo.Replace("'", "''") + " " + strTen.Replace("'", "''") + "'";
                                    }
                                }
                                else
                                {
                                    strSqlData += ", Ma_DTSD = '1' ";
                                }

                                //Cap nhat Nam_Sinh                                    
                                if (drData[18].ToString().Trim() != "")
                                {
                                    // Empty text fields in this branch get the placeholder '.',
                                    // while the date and place fields further down get null.
                                    strSqlData = strSqlData + ", Nam_Sinh = '" + drData[18].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strSqlData += ", Nam_Sinh = '.'";
                                }
                                //Cap nhat Gioi_Tinh
                                if (drData[17].ToString().Trim() == "1")
                                {
                                    // Only the exact text "1" in column 17 sets True. Any other
                                    // value, including "0", "2" or an empty cell, stores False.
                                    strSqlData += ", Gioi_Tinh = True ";
                                }
                                else
                                {
                                    strSqlData += ", Gioi_Tinh = False ";
                                }

                                //Cap nhat SO_CMND
                                if (drData[21].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + ", SO_CMND = '" + drData[21].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strSqlData += ", SO_CMND = '.'";
                                }
                                //Cap nhat NGAY_CAP
                                if (drData[22].ToString().Trim() != "")
                                {
                                    // The date text is stored exactly as the sheet gives it,
                                    // inside quotes, so its format must be one the database can
                                    // read.
                                    strSqlData = strSqlData + ", NGAY_CAP = '" + drData[22].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strSqlData += ", NGAY_CAP =  null ";
                                }
                                //Cap nhat CAP_TAI
                                if (drData[23].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + ", CAP_TAI = '" + fc.ConvertToLegacy(drData[23].ToString().Trim()) + "'";
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + ", CAP_TAI = '" + drData[23].ToString().Trim() + "'";
                                    }
                                }
                                else
                                {
                                    strSqlData += ", CAP_TAI = null ";
                                }

                                //Cap nhat SO_HOKHAU
                                if (drData[51].ToString().Trim() != "")
                                {
                                    // Column 51 holds the household-book number and column 52 its
                                    // issue date; both become null when empty.
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + ", SO_HOKHAU = '" + fc.ConvertToLegacy(drData[51].ToString().Trim()) + "'";
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + ", SO_HOKHAU = '" + drData[51].ToString().Trim() + "'";
                                    }
                                }
                                else
                                {
                                    strSqlData += ", SO_HOKHAU = null ";
                                }
                                //Cap nhat NgayCapHK
                                if (drData[52].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + ", NgayCapHK = '" + drData[52].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strSqlData += ", NgayCapHK = null ";
                                }

                                // Cat dia chi nguoi su dung


                                if (drData[50].ToString().Trim() == "1")
                                {
                                    // When column 50 is "1", Dia_DanhO gets a fixed legacy-encoded
                                    // text and Dia_Chi takes column 26. Otherwise the else branch
                                    // builds SoNha from columns 24 and 25 and puts column 26 into
                                    // Dia_DanhO.
                                    strSqlData += ", Dia_DanhO = 'X©m canh'";
                                    if (drData[26].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", Dia_Chi = '" + fc.ConvertToLegacy(drData[26].ToString().Trim()).Replace("'", "''") + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", Dia_Chi = '" + drData[26].ToString().Trim().Replace("'", "''") + "'";
                                        }
                                    }
                                    else
                                        strSqlData += ", Dia_Chi = null ";
                                }
                                else
                                {
                                    // Builds the house-number text. Column 24 is used untrimmed,
                                    // and column 25 is added after a space and followed by ", ".
                                    // With "12" and "Le Loi" this gives "12 Le Loi, ", and with
                                    // only column 25 = "Le Loi" it gives "Le Loi, ".
                                    string sDiaChiTam = "";

                                    if (drData[24].ToString().Trim() != "")
                                    {
                                        sDiaChiTam = drData[24].ToString().Replace("'", "''");

                                        if (drData[25].ToString().Trim() != "")
                                        {
                                            sDiaChiTam = sDiaChiTam + " " + drData[25].ToString().Trim().Replace("'", "''") + ", ";
                                        }
                                    }
                                    else
                                    {
                                        if (drData[25].ToString().Trim() != "")
                                        {
                                            sDiaChiTam = drData[25].ToString().Trim().Replace("'", "''") + ", ";
                                        }
                                    }

                                    if (drData[26].ToString().Trim() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", Dia_DanhO = '" + fc.ConvertToLegacy(drData[26].ToString().Trim()).Replace("'", "''") + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", Dia_DanhO = '" + drData[26].ToString().Trim().Replace("'", "''") + "'";
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", Dia_DanhO = null ";
                                    }

                                    if (sDiaChiTam != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", SoNha = '" + fc.ConvertToLegacy(sDiaChiTam) + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", SoNha = '" + sDiaChiTam + "'";
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", SoNha = null ";
                                    }
                                    // In this branch the free-text address is always cleared,
                                    // because the address is held in SoNha and Dia_DanhO instead.
                                    strSqlData += ", Dia_Chi = null ";

                                }
                                //Cap nhat Ho_Ten_Vo_Chong
                                if (drData[27].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        // The same spouse name goes into two columns. The
                                        // bracketed name is needed because of its parentheses and
                                        // slash. The first copy is trimmed and the second is not.
                                        strSqlData = strSqlData + ", [HO_TEN(V/C)] = '" + fc.ConvertToLegacy(drData[27].ToString().Trim()).Replace("'", "''") + "', HoTenVoChong = '" + fc.ConvertToLegacy(drData[27].ToString()).Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + ", [HO_TEN(V/C)] = '" + drData[27].ToString().Trim().Replace("'", "''") + "', HoTenVoChong = '" + drData[27].ToString().Replace("'", "''") + "'";
                                    }

                                }
                                else
                                {
                                    strSqlData += ", [HO_TEN(V/C)]  = null , HoTenVoChong = null ";
                                }
                                //Cap nhat NamSinhVC
                                if (drData[28].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + ", NamSinhVC = '" + drData[28].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strSqlData += ", NamSinhVC = null ";
                                }
                                //Cap nhat CMNDVC
                                if (drData[31].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + ", CMNDVC = '" + drData[31].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strSqlData += ", CMNDVC = null ";
                                }

                                //Cap nhat NgayCapVC
                                if (drData[32].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + ", NgayCapVC = '" + drData[32].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strSqlData += ", NgayCapVC = null ";
                                }

                                //Cap nhat CapTaiVC
                                if (drData[33].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + ", CapTaiVC = '" + fc.ConvertToLegacy(drData[33].ToString().Trim()) + "'";
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + ", CapTaiVC = '" + drData[33].ToString().Trim() + "'";
                                    }
                                }
                                else
                                {
                                    strSqlData += ", CapTaiVC = null ";
                                }
                                //Cap nhat DiaChiVC
                                if (drData[36].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + ", DiaChiVC = '" + fc.ConvertToLegacy(drData[36].ToString().Trim()).Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + ", DiaChiVC = '" + drData[36].ToString().Trim().Replace("'", "''") + "'";
                                    }
                                }
                                else
                                {
                                    strSqlData += ", DiaChiVC = null ";
                                }

                                // Column 45 (F46) is "1" for the head of household; any other
                                // value stores False.
                                if (drData[45].ToString().Trim() == "1")
                                {
                                    strSqlData += ",CHUHO = True";
                                }
                                else
                                {
                                    strSqlData += ",CHUHO = False ";
                                }

                                if (drData[46].ToString().Trim() == "1")
                                {
                                    strSqlData += ",DN = True";
                                }
                                else
                                {
                                    strSqlData += ",DN = False ";
                                }

                                if (drData[79].ToString() != "")
                                {
                                    int iDanToc1 = 1;
                                    // A failed TryParse sets its out value to 0, so text like
                                    // "Kinh" stores MSDanToc1 = 0, not the initial 1. An empty
                                    // cell stores 1.
                                    bool convertOk = int.TryParse(drData[79].ToString(), out iDanToc1);
                                    strSqlData = strSqlData + ", MSDanToc1 = " + iDanToc1 + " ";

                                }
                                else
                                {
                                    strSqlData += ", MSDanToc1 = 1 ";
                                }

                                if (drData[80].ToString() != "")
                                {
                                    int iDanToc2 = 1;
                                    bool convertOk = int.TryParse(drData[80].ToString(), out iDanToc2);
                                    strSqlData = strSqlData + ", MSDanToc2 = " + iDanToc2 + " ";

                                }
                                else
                                {
                                    strSqlData += ", MSDanToc2 = null ";
                                }

                                // Finds the owner through the codeten8 and codeten9 values stamped
                                // by CapNhatDuLieu, limited to the current commune.
                                strSqlData = strSqlData + " Where codeten8 = ? and codeten9 = ?";
                                strSqlData = strSqlData + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";

                                // The map sheet and parcel go as parameters; as with p.DoSQL, a row whose statement fails is skipped.
                                try
                                {
                                    // Sheet and parcel are passed in the same order as the two ?
                                    // marks, because OLE DB placeholders are positional. Other
                                    // exception types are not caught here and end the whole
                                    // transfer.
                                    ParameterQuery.Execute(strSqlData, drData[1].ToString(), drData[2].ToString());
                                }
                                catch (OleDbException) { }

                                // Cap nhat cho bang ThuaDat
                                strSqlData = "Update ThuaDat Set ";

                                //Cap nhat Dien_Tich
                                if (drData[3].ToString().Trim() != "")
                                {
                                    // The area text is placed in the SQL without quotes, so a cell
                                    // like "120.5" becomes Dien_Tich = 120.5.
                                    strSqlData = strSqlData + " Dien_Tich = " + drData[3].ToString().Trim();
                                }
                                else
                                {
                                    strSqlData += " Dien_Tich =  null ";
                                }
                                if (drData[49].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + " , DienTichTho = " + drData[49].ToString().Trim();
                                }
                                else
                                {
                                    strSqlData += " , DienTichTho =  null ";
                                }
                                //Cap nhat Dia_Danh
                                if (drData[13].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + " , Dia_Danh = '" + fc.ConvertToLegacy(drData[13].ToString().Trim()) + "'";
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + " , Dia_Danh = '" + drData[13].ToString().Trim() + "'";
                                    }
                                }
                                else
                                {
                                    strSqlData += " ,  Dia_Danh =  null ";
                                }
                                //Cap nhat NguonGocTat
                                if (drData[8].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + " , NguonGocTat = '" + fc.ConvertToLegacy(drData[8].ToString().Trim()) + "'";
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + " , NguonGocTat = '" + drData[8].ToString().Trim() + "'";
                                    }
                                }
                                else
                                {
                                    // An empty short-origin cell stores "CNQ-KTT", the same
                                    // default used for strNguonGocTat above.
                                    strSqlData += " ,  NguonGocTat =  'CNQ-KTT' ";
                                }

                                // Column 77 holds a second short origin and column 76, further
                                // down, a second term of use. Both become null when empty.
                                if (drData[77].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + " , NguonGocTat2 = '" + fc.ConvertToLegacy(drData[77].ToString().Trim()) + "'";
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + " , NguonGocTat2 = '" + drData[77].ToString().Trim() + "'";
                                    }
                                }
                                else
                                {
                                    strSqlData += " ,  NguonGocTat2 =  null ";
                                }

                                // Column 70 is the residential-land origin code; when empty it
                                // defaults to 'CNQ-CTT'.
                                if (drData[70].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + " , NguonGocDatO = '" + fc.ConvertToLegacy(drData[70].ToString().Trim()) + "'";
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + " , NguonGocDatO = '" + drData[70].ToString().Trim() + "'";
                                    }
                                }
                                else
                                {
                                    strSqlData += " ,  NguonGocDatO =  'CNQ-CTT' ";
                                }

                                if (drData[9].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + " , HanSuDung = '" + fc.ConvertToLegacy(drData[9].ToString().Trim()) + "'";
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + " , HanSuDung = '" + drData[9].ToString().Trim() + "'";
                                    }
                                }
                                else
                                {
                                    strSqlData += " ,  HanSuDung =  null ";
                                }

                                if (drData[76].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + " , HanSuDung2 = '" + fc.ConvertToLegacy(drData[76].ToString().Trim()) + "'";
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + " , HanSuDung2 = '" + drData[76].ToString().Trim() + "'";
                                    }
                                }
                                else
                                {
                                    strSqlData += " ,  HanSuDung2 =  null ";
                                }

                                // Ma_MDSD takes the whole trimmed column 6 text, including any '*'
                                // or '+'. It does not use the split issue number and barcode.
                                if (drData[6].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + ",Ma_MDSD = '" + drData[6].ToString().Trim() + "' ";
                                }
                                else
                                {
                                    strSqlData += ",Ma_MDSD = 'BCS' ";
                                }                               

                                // Column 71 is read only for sheets with more than 71 columns.
                                // Narrower sheets leave NguonGoc unchanged in this mode.
                                if (dsData.Columns.Count > 71)
                                {
                                    if (drData[71].ToString().Trim() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + " , NguonGoc = '" + fc.ConvertToLegacy(drData[71].ToString().Trim()) + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + " , NguonGoc = '" + drData[71].ToString().Trim() + "'";
                                        }
                                    }
                                    else
                                    {
                                        if (drData[8].ToString().Trim() != "")
                                        {
                                            // GetNguonGoc overwrites strSqlData, as GetID_DTSD
                                            // does. The left operand is read first, so the
                                            // statement built so far is kept.
                                            strSqlData = strSqlData + ", NguonGoc = '" + GetNguonGoc(drData[8].ToString().Trim()) + "'";
                                        }
                                        else
                                        {
                                            strSqlData += ", NguonGoc = 'C«ng nhËn QSD§ nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt' ";
                                        }
                                    }
                                }
                                if (drData[4].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + " , ToCu = '" + drData[4].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strSqlData += " ,  ToCu =  null ";
                                }
                                if (drData[5].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + " , ThuaCu = '" + drData[5].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strSqlData += " ,  ThuaCu =  null ";
                                }
                                // The old-record fields (columns 53 to 64) are stored as quoted
                                // text and become null when empty.
                                if (drData[53].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + " , DienTichCu = '" + drData[53].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strSqlData += " ,  DienTichCu =  null ";
                                }
                                if (drData[54].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + " , DienTichThoCu = '" + drData[54].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strSqlData += " ,  DienTichThoCu =  null ";
                                }
                                if (drData[55].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + " , MDSDCu = '" + drData[55].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strSqlData += " ,  MDSDCu =  null ";
                                }
                                if (drData[56].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + " , SoPhatHanhCu = '" + drData[56].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strSqlData += " ,  SoPhatHanhCu =  null ";
                                }
                                if (drData[57].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + " , SoVaoSoGCNCu = '" + drData[57].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strSqlData += " ,  SoVaoSoGCNCu =  null ";
                                }

                                if (drData[58].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + " , NgayCapCu = '" + drData[58].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strSqlData += " ,  NgayCapCu =  null ";
                                }

                                if (drData[59].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + " , CoQuanCapCu = '" + fc.ConvertToLegacy(drData[59].ToString().Trim()).Replace("'", "''") + "'" ;
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + " , CoQuanCapCu = '" + drData[59].ToString().Trim().Replace("'", "''") + "'" ;
                                    
                                    }
                                }
                                else
                                {
                                    strSqlData += " ,  CoQuanCapCu =  null ";
                                }

                                if (drData[60].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + " , DiaChiCu = '" + fc.ConvertToLegacy(drData[60].ToString().Trim()).Replace("'", "''") + "'" ;
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + " , DiaChiCu = '" + drData[60].ToString().Trim().Replace("'", "''") + "'" ;
                                    }
                                }
                                else
                                {
                                    strSqlData += " ,  DiaChiCu =  null ";
                                }
                                if (drData[61].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + " , HanSuDungCu = '" + fc.ConvertToLegacy(drData[61].ToString().Trim()).Replace("'", "''") + "'" ;
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + " , HanSuDungCu = '" + drData[61].ToString().Trim().Replace("'", "''") + "'" ;
                                    }
                                }
                                else
                                {
                                    strSqlData += " ,  HanSuDungCu =  null ";
                                }
                                if (drData[62].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + " , NguoiSDCu  = '" + fc.ConvertToLegacy(drData[62].ToString().Trim()).Replace("'", "''") + "'" ;
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + " , NguoiSDCu  = '" + drData[62].ToString().Trim().Replace("'", "''") + "'" ;
                                    }
                                }
                                else
                                {
                                    strSqlData += " ,  NguoiSDCu  =  null ";
                                }
                                if (drData[63].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + " , LyDo = '" + fc.ConvertToLegacy(drData[63].ToString().Trim()).Replace("'", "''") + "'" ;
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + " , LyDo = '" + drData[63].ToString().Trim().Replace("'", "''") + "'" ;
                                    }
                                }
                                else
                                {
                                    strSqlData += " ,  LyDo =  null ";
                                }
                                if (drData[64].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + " , GhiChu = '" + fc.ConvertToLegacy(drData[64].ToString().Trim()).Replace("'", "''") + "'" ;
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + " , GhiChu = '" + drData[64].ToString().Trim().Replace("'", "''") + "'" ;
                                    }
                                }
                                else
                                {
                                    strSqlData += " ,  GhiChu =  null ";
                                }
                                if (drData[10].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + " , QuaTrinhThayDoi = '" + fc.ConvertToLegacy(drData[10].ToString().Trim()).Replace("'", "''") + "'" ;
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + " , QuaTrinhThayDoi = '" + drData[10].ToString().Trim().Replace("'", "''") + "'" ;
                                    }
                                }
                                else
                                {
                                    strSqlData += " ,  QuaTrinhThayDoi =  null ";
                                }

                                // Column 39 is the certificate issue number, column 40 the
                                // barcode, column 41 the register number and column 42 the issue
                                // date.
                                if (drData[39].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)                                    
                                    {
                                        strSqlData = strSqlData + " , SoPhatHanhGCN = '" + fc.ConvertToLegacy(drData[39].ToString().Trim()) + "'";
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + " , SoPhatHanhGCN = '" + drData[39].ToString().Trim() + "'";
                                    }
                                }
                                else
                                {
                                    strSqlData += " ,  SoPhatHanhGCN =  null ";
                                }
                                if (drData[40].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + " , MaVach = '" + drData[40].ToString().Trim() + "'" ;
                                }
                                else
                                {
                                    strSqlData += " ,  MaVach =  null ";
                                }

                                if (drData[41].ToString().Trim() != "")
                                {
                                    if (chkUnicode.Checked)                                    
                                    {
                                        strSqlData = strSqlData + " , SoGCN = '" + fc.ConvertToLegacy(drData[41].ToString().Trim()) + "'";
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + " , SoGCN = '" + drData[41].ToString().Trim() + "'";    
                                    }
                                }
                                else
                                {
                                    strSqlData += " ,  SoGCN =  null ";
                                }
                                if (drData[42].ToString().Trim() != "")
                                {
                                    strSqlData = strSqlData + " , NgayCapGCN = '" + drData[42].ToString().Trim() + "'" ;
                                }
                                else
                                {
                                    strSqlData += " ,  NgayCapGCN =  null ";
                                }
                                // Column 69 sets NoiCapGCN. "CS" or "2" gives CS, "CT" or "1"
                                // gives CT, and anything else, including an empty cell or "3",
                                // gives CH.
                                strNoicap2 = drData[69].ToString().Trim();
                                if (strNoicap2 != "")
                                {
                                    if (strNoicap2 == "CS" || strNoicap2 == "2")
                                    {
                                        strSqlData += ", NoiCapGCN = 'CS'";
                                    }
                                    else
                                        if (strNoicap2 == "CT" || strNoicap2 == "1")
                                        {
                                            strSqlData += ", NoiCapGCN = 'CT'";
                                        }
                                        else
                                        {
                                            strSqlData += ", NoiCapGCN = 'CH'";
                                        }
                                }
                                else
                                {
                                    strSqlData += ", NoiCapGCN = 'CH'";
                                }

                                if (drData[81].ToString() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + ", NguoiKyGCN = '" + fc.ConvertToLegacy(drData[81].ToString()).Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + ", NguoiKyGCN = '" + drData[81].ToString().Replace("'", "''") + "'";
                                    }
                                }
                                else
                                {
                                    strSqlData += ", NguoiKyGCN = null ";
                                }

                                if (drData[82].ToString() != "")
                                {
                                    int iUyQuyenKy = 1;
                                    // Only an integer value of 1 stores True, so "0" or text like
                                    // "x" (parsed as 0) stores False. An empty cell stores True.
                                    bool convertOk = int.TryParse(drData[82].ToString(), out iUyQuyenKy);
                                    if (iUyQuyenKy == 1)
                                    {
                                        strSqlData += ", UyQuyenKy = True ";
                                    }
                                    else
                                    {
                                        strSqlData += ", UyQuyenKy = False ";
                                    }
                                }
                                else
                                {
                                    strSqlData += ", UyQuyenKy = True ";
                                }

                                // Column 85 is the highest index read in the row, which is why the
                                // sheet must have at least 86 columns.
                                if (drData[85].ToString() != "")
                                {
                                    if (chkUnicode.Checked)
                                    {
                                        strSqlData = strSqlData + ", NghiaVuTaiChinh = '" + fc.ConvertToLegacy(drData[85].ToString()) + "'";
                                    }
                                    else
                                    {
                                        strSqlData = strSqlData + ", NghiaVuTaiChinh = '" + drData[85].ToString() + "'";
                                    }
                                }
                                else
                                {
                                    strSqlData += ",  NghiaVuTaiChinh  = null ";
                                }

                                // The parcel is matched directly on its own SH_BD and Ma_Thua
                                // within the current commune, without using the codeten stamps.
                                strSqlData = strSqlData + " Where SH_BD = ? and Ma_Thua = ?";
                                strSqlData = strSqlData + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                                                        
                                try
                                {
                                    // Sheet and parcel are trimmed for this statement but passed
                                    // untrimmed to the ChuSD update above and to both Option-mode
                                    // updates.
                                    ParameterQuery.Execute(strSqlData, drData[1].ToString().Trim(), drData[2].ToString().Trim());
                                }
                                catch (OleDbException) { }
                            }
                            else
                            {
                                // Cap nhat tung truong
                                strSqlData = "Update ChuSD set codeten7 = 0 ";

                                // In rbOption mode the owner statement always starts with codeten7
                                // = 0. That gives every optional clause something to follow with a
                                // leading comma, and it means codeten7 is reset even when no owner
                                // box is ticked.
                                if (cChuSD_Ho.Checked)
                                {
                                    //Cap nhat ho ten
                                    if (strHo != "")
                                    {
                                        strSqlData = strSqlData + ", Ho_CSD = '" + strHo.Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", Ho_CSD = '.'";
                                    }
                                    //Cap nhat ho ten
                                    if (strTen != "")
                                    {
                                        strSqlData = strSqlData + ", Ten_CSD = '" + strTen.Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", Ten_CSD = '.'";
                                    }
                                }

                                //Cap nhat Nam_Sinh                                    
                                if (cChuSD_NamSinh.Checked)
                                {
                                    // Here an empty year of birth stores null, whereas rbAll mode
                                    // stores '.'.
                                    if (drData[18].ToString() != "")
                                    {
                                        strSqlData = strSqlData + ", NAM_SINH = '" + drData[18].ToString() + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", NAM_SINH  = null ";
                                    }
                                }


                                //Cap nhat So_CMND
                                if (cChuSD_So_CMND.Checked)
                                {
                                    if (drData[21].ToString() != "")
                                    {
                                        strSqlData = strSqlData + ", SO_CMND = '" + drData[21].ToString() + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", SO_CMND  = null ";
                                    }
                                }
                                //Cap nhat Ngay_Cap
                                if (cChuSD_Ngay_Cap.Checked)
                                {
                                    if (drData[22].ToString() != "")
                                    {
                                        strSqlData = strSqlData + ", NGAY_CAP = '" + drData[22].ToString() + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", NGAY_CAP  = null ";
                                    }
                                }

                                //Cap nhat Cap_Tai
                                if (cChuSD_Cap_Tai.Checked == true)
                                {
                                    if (drData[23].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", CAP_TAI = '" + fc.ConvertToLegacy(drData[23].ToString()) + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", CAP_TAI = '" + drData[23].ToString() + "'";
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", CAP_TAI  = null ";
                                    }
                                }

                                if (cChuSD_Ho_Ten_Vo_Chong.Checked == true)
                                {
                                    // Cap nhat Ho_Ten_Vo_Chong
                                    if (drData[27].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", [HO_TEN(V/C)] = '" + fc.ConvertToLegacy(drData[27].ToString()).Replace("'", "''") + "', HoTenVoChong = '" + fc.ConvertToLegacy(drData[27].ToString()).Replace("'", "''") + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", [HO_TEN(V/C)] = '" + drData[27].ToString().Replace("'", "''") + "', HoTenVoChong = '" + drData[27].ToString().Replace("'", "''") + "'";
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", [HO_TEN(V/C)]  = null , HoTenVoChong = null ";
                                    }

                                }



                                // This box writes only Dia_DanhO from column 26; SoNha and Dia_Chi
                                // are left unchanged in this mode.
                                if (cChuSD_Dia_Chi.Checked == true)
                                {
                                    //Cap nhat Dia_Chi
                                    if (drData[26].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", Dia_DanhO = '" + fc.ConvertToLegacy(drData[26].ToString()).Replace("'", "''") + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", Dia_DanhO = '" + drData[26].ToString().Replace("'", "''") + "'";
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", Dia_DanhO  = null ";
                                    }
                                }
                                //Cap nhat NamSinhV_C
                                if (cChuSD_NamSinhVC.Checked == true)
                                {
                                    if (drData[28].ToString() != "")
                                    {
                                        strSqlData = strSqlData + ", NamSinhVC = '" + drData[28].ToString() + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", NamSinhVC  = null ";
                                    }
                                }
                                //Cap nhat CMNDVC
                                if (cChuSD_CMNDVC.Checked == true)
                                {
                                    if (drData[31].ToString() != "")
                                    {
                                        strSqlData = strSqlData + ", CMNDVC = '" + drData[31].ToString() + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", CMNDVC  = null ";
                                    }
                                }

                                //Cap nhat NgayCapVC
                                if (cChuSD_NgayCapVC.Checked == true)
                                {
                                    if (drData[32].ToString() != "")
                                    {
                                        strSqlData = strSqlData + ", NgayCapVC = '" + drData[32].ToString() + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", NgayCapVC  = null ";
                                    }
                                }
                                //Cap nhat CapTaiVC
                                if (cChuSD_CapTaiVC.Checked == true)
                                {
                                    if (drData[33].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", CapTaiVC = '" + fc.ConvertToLegacy(drData[33].ToString()) + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", CapTaiVC = '" + drData[33].ToString() + "'";
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", CapTaiVC  = null ";
                                    }
                                }

                                // The F47 box writes DN from column 46 ("1" gives True). It is
                                // placed in the parcel group on screen but updates ChuSD.
                                if (cChuSD_DN.Checked == true)
                                {
                                    if (drData[46].ToString() == "1")
                                    {
                                        strSqlData += ",DN = True";
                                    }
                                    else
                                    {
                                        strSqlData += ",DN = False ";
                                    }
                                }

                                // The box labelled F46 controls the head-of-household flag CHUHO,
                                // read from column 45.
                                if (cChuSD_NVTC.Checked == true)
                                {
                                    if (drData[45].ToString() == "1")
                                    {
                                        strSqlData += ",CHUHO = True";
                                    }
                                    else
                                    {
                                        strSqlData += ",CHUHO = False ";
                                    }
                                }

                                if (cChuSD_DanTocCu.Checked == true)
                                {
                                    if (drData[79].ToString() != "")
                                    {
                                        int iDanToc1 = 1;
                                        bool convertOk = int.TryParse(drData[79].ToString(), out iDanToc1);
                                        strSqlData = strSqlData + ", MSDanToc1 = " + iDanToc1 + " ";

                                    }
                                    else
                                    {
                                        strSqlData += ", MSDanToc1 = 1 ";
                                    }
                                }

                                if (cChuSD_DanTocMoi.Checked == true)
                                {
                                    if (drData[80].ToString() != "")
                                    {
                                        int iDanToc2 = 1;
                                        bool convertOk = int.TryParse(drData[80].ToString(), out iDanToc2);
                                        strSqlData = strSqlData + ", MSDanToc2 = " + iDanToc2 + " ";
                                    }
                                    else
                                    {
                                        strSqlData += ", MSDanToc2 = null ";
                                    }
                                }

                                strSqlData = strSqlData + " Where codeten8 = ? and codeten9 = ?";
                                strSqlData = strSqlData + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";

                                // Restricts the owner update to owners whose DN is zero. ABS makes
                                // the test also treat a stored true of -1 as not zero.
                                if (chkChiCNThuaChuaDK.Checked)
                                {                                    
                                   strSqlData += " and ABS(DN)=0 ";
                                }                                

                                try
                                {
                                    ParameterQuery.Execute(strSqlData, drData[1].ToString(), drData[2].ToString());
                                }
                                catch (OleDbException) { }



                                // Cap nhat cho bang ThuaDat
                                strSqlData = "Update ThuaDat Set  ";

                                // NghiaVuTaiChinh is the only ThuaDat clause written without a
                                // leading comma, so it has to stay first in the statement.
                                if (cThua_NVTaiChinh.Checked == true)
                                {
                                    if (drData[85].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + " NghiaVuTaiChinh = '" + fc.ConvertToLegacy(drData[85].ToString()) + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + " NghiaVuTaiChinh = '" + drData[85].ToString() + "'";
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += "  NghiaVuTaiChinh  = null ";
                                    }
                                }
                                else
                                {
                                    // Unticked, the column is set to itself: the clauses below begin with a comma.
                                    strSqlData += "  NghiaVuTaiChinh  = NghiaVuTaiChinh ";
                                }

                                //Cap nhat Dien_Tich
                                if (cThua_Dien_Tich.Checked == true)
                                {
                                    // Unlike rbAll mode, the area is sent as quoted text here, so
                                    // "120.5" becomes Dien_Tich = '120.5'.
                                    if (drData[3].ToString() != "")
                                    {
                                        strSqlData = strSqlData + ", Dien_Tich = '" + drData[3].ToString() + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", Dien_Tich  = null ";
                                    }
                                }
                                if (cThua_Dien_Tich_Tho.Checked == true)
                                {
                                    if (drData[49].ToString() != "")
                                    {
                                        strSqlData = strSqlData + ", DienTichTho = '" + drData[49].ToString() + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", DienTichTho  = null ";
                                    }
                                }
                                //Cap nhat Dia_Danh
                                if (cThua_Dia_Danh.Checked == true)
                                {
                                    if (drData[13].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", Dia_Danh = '" + fc.ConvertToLegacy(drData[13].ToString()) + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", Dia_Danh = '" + drData[13].ToString() + "'";
                                        }
                                    }
                                    else
                                    {
                                        // An empty place-name cell stores 'CN' in this mode,
                                        // whereas rbAll stores null.
                                        strSqlData += ", Dia_Danh = 'CN' ";
                                    }
                                }

                                if (cThua_MDSD.Checked == true)
                                {
                                    if (drData[6].ToString() != "")
                                    {
                                        strSqlData = strSqlData + ", Ma_MDSD = '" + drData[6].ToString() + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", Ma_MDSD  = null ";
                                    }
                                }

                                if (cThua_HSD.Checked == true)
                                {
                                    if (drData[9].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", HanSuDung = '" + fc.ConvertToLegacy(drData[9].ToString()) + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", HanSuDung = '" + drData[9].ToString() + "'";
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", HanSuDung  = null ";
                                    }
                                }

                                if (cThua_QTTD.Checked == true)
                                {
                                    if (drData[10].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", QuaTrinhThayDoi = '" + fc.ConvertToLegacy(drData[10].ToString()) + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", QuaTrinhThayDoi = '" + drData[10].ToString() + "'";
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", QuaTrinhThayDoi  = null ";
                                    }
                                }

                                if (cThua_ToCu.Checked == true)
                                {
                                    if (drData[4].ToString() != "")
                                    {
                                        strSqlData = strSqlData + ", ToCu = '" + drData[4].ToString() + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", ToCu  = null ";
                                    }
                                }

                                if (cThua_ThuaCu.Checked == true)
                                {
                                    if (drData[5].ToString() != "")
                                    {
                                        strSqlData = strSqlData + ", ThuaCu = '" + drData[5].ToString() + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", ThuaCu  = null ";
                                    }
                                }

                                // With a short code in column 8, both NguonGocTat and the full
                                // NguonGoc text (from GetNguonGoc) are written. With an empty
                                // cell, NguonGocTat becomes 'CNQ-KTT' and NguonGoc is written only
                                // through the nested check below.
                                if (cThua_NguonGoc.Checked == true)
                                {
                                    if (drData[8].ToString().Trim() != "")
                                    {
                                        strSqlData = strSqlData + ", NguonGocTat = '" + drData[8].ToString().Trim() + "'";

                                        strSqlData = strSqlData + ", NguonGoc = '" + GetNguonGoc(drData[8].ToString().Trim()) + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", NguonGocTat = 'CNQ-KTT' ";

                                        // NguonGoc from column 71 is applied only when the sheet
                                        // has more than 72 columns, the F72 box is ticked, and
                                        // column 8 is empty. Otherwise NguonGoc is left unchanged.
                                        if (dsData.Columns.Count > 72)
                                        {
                                            if (cThua_DDN_NguonGocChuyen.Checked == true)
                                            {
                                                if (drData[71].ToString().Trim() != "")
                                                {
                                                    if (chkUnicode.Checked)
                                                    {
                                                        strSqlData = strSqlData + " , NguonGoc = '" + fc.ConvertToLegacy(drData[71].ToString().Trim()) + "'";
                                                    }
                                                    else
                                                    {
                                                        strSqlData = strSqlData + " , NguonGoc = '" + drData[71].ToString().Trim() + "'";
                                                    }
                                                }
                                                else
                                                {
                                                    strSqlData += " ,  NguonGoc = 'C«ng nhËn quyÒn nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt' ";
                                                }
                                            }
                                        }
                                    }
                                }

                                // An empty column 70 falls back on column 49. If a residential
                                // area is present, NguonGocDatO becomes 'CNQ-CTT'; otherwise it
                                // becomes null.
                                if (cThua_DDN_ND_LoaiNguonGoc.Checked == true)
                                {
                                    if (drData[70].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", NguonGocDatO = '" + fc.ConvertToLegacy(drData[70].ToString()) + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", NguonGocDatO = '" + drData[70].ToString() + "'";
                                        }
                                    }
                                    else
                                    {
                                        // Neu khong có Nguồn gốc đất ở trong File Excel
                                        // Kiem tra neu co dien tich tho thi
                                        // NguonGocDatO = "CNQ-CTT"
                                        // Ngược lai NguonGocDatO = null
                                        if (drData[49].ToString() != "")
                                        {
                                            strSqlData += ", NguonGocDatO  = 'CNQ-CTT' ";
                                        }
                                        else
                                        {
                                            strSqlData += ", NguonGocDatO  = null ";
                                        }
                                    }
                                }


                                if (cThua_DienTichCu.Checked == true)
                                {
                                    if (drData[53].ToString() != "")
                                    {
                                        strSqlData = strSqlData + ", DienTichCu = '" + drData[53].ToString() + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", DienTichCu  = null ";
                                    }
                                }
                                // Reads column 55 for the old land-use purpose; empty cells store
                                // null.
                                if (cThua_MDSDCu.Checked == true)
                                {
                                    if (drData[55].ToString() != "")
                                    {
                                        strSqlData = strSqlData + ", MDSDCu = '" + drData[55].ToString() + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", MDSDCu  = null ";
                                    }
                                }
                                if (cThua_MaVach.Checked == true)
                                {
                                    if (drData[40].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", MaVach = '" + fc.ConvertToLegacy(drData[40].ToString()) + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", MaVach = '" + drData[40].ToString() + "'";
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", MaVach  = null ";
                                    }                                  
                                }
                                if (cThua_SoPhatHanhGCN.Checked == true)
                                {
                                    if (drData[39].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", SoPhatHanhGCN = '" + fc.ConvertToLegacy(drData[39].ToString()) + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", SoPhatHanhGCN = '" + drData[39].ToString() + "'";
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", SoPhatHanhGCN  = null ";
                                    }
                                }
                                if (cThua_SoGCN.Checked == true)
                                {
                                    if (drData[41].ToString() != "")
                                    {
                                        strSqlData = strSqlData + ", SoGCN = '" + drData[41].ToString() + "'";
                                    }
                                    else
                                    {
                                        strSqlData += ", SoGCN = null ";
                                    }

                                }

                                // The issue date passes through fc.ConvertToLegacy when chkUnicode
                                // is ticked, the same as the text fields.
                                if (cThua_NgayCapGCN.Checked == true)
                                {
                                    if (drData[42].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", NgayCapGCN = '" + fc.ConvertToLegacy(drData[42].ToString()) + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", NgayCapGCN = '" + drData[42].ToString() + "'";
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", NgayCapGCN  = null ";
                                    }

                                }

                                if (cThua_CanCuPhapLy.Checked == true)
                                {
                                    if (drData[44].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", CanCuPhapLy = '" + fc.ConvertToLegacy(drData[44].ToString()).Replace("'", "''") + "'";
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", CanCuPhapLy = '" + drData[44].ToString().Replace("'", "''") + "'";
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", CanCuPhapLy  = null ";
                                    }

                                }

                                if (cThua_SoPhatHanhCu.Checked == true)
                                {
                                    if (drData[56].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", SoPhatHanhCu = '" + fc.ConvertToLegacy(drData[56].ToString()).Replace("'", "''") + "'" ;
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", SoPhatHanhCu = '" + drData[56].ToString().Replace("'", "''") + "'" ;
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", SoPhatHanhCu  = null ";
                                    }

                                }

                                if (cThua_SoVaoSoCu.Checked == true)
                                {
                                    if (drData[57].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", SoVaoSoGCNCu = '" + fc.ConvertToLegacy(drData[57].ToString()).Replace("'", "''") + "'" ;
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", SoVaoSoGCNCu = '" + drData[57].ToString().Replace("'", "''") + "'" ;
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", SoVaoSoGCNCu  = null ";
                                    }

                                }

                                if (cThua_NgayCapCu.Checked == true)
                                {
                                    if (drData[58].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", NgayCapCu = '" + fc.ConvertToLegacy(drData[58].ToString()).Replace("'", "''") + "'" ;
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", NgayCapCu = '" + drData[58].ToString().Replace("'", "''") + "'" ;
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", NgayCapCu  = null ";
                                    }

                                }

                                if (cThua_CoQuanCapCu.Checked == true)
                                {
                                    if (drData[59].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", CoQuanCapCu = '" + fc.ConvertToLegacy(drData[59].ToString()).Replace("'", "''") + "'" ;
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", CoQuanCapCu = '" + drData[59].ToString().Replace("'", "''") + "'" ;
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", CoQuanCapCu  = null ";
                                    }

                                }

                                if (cThua_ChuKyGCN.Checked == true)
                                {
                                    if (drData[81].ToString() != "")
                                    {
                                        if (chkUnicode.Checked)
                                        {
                                            strSqlData = strSqlData + ", NguoiKyGCN = '" + fc.ConvertToLegacy(drData[81].ToString()).Replace("'", "''") +"'" ;
                                        }
                                        else
                                        {
                                            strSqlData = strSqlData + ", NguoiKyGCN = '" + drData[81].ToString().Replace("'", "''") + "'" ;
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", NguoiKyGCN = null ";
                                    }

                                }

                                // Column 47 is the application type. A failed parse stores 0, the
                                // same as an empty cell, and "3" stores LoaiDon = 3.
                                if (cThua_LD.Checked == true)
                                {
                                    if (drData[47].ToString() != "")
                                    {
                                        int iLD = 1;
                                        bool convertOk = int.TryParse(drData[47].ToString(), out iLD);
                                        strSqlData = strSqlData + ", LoaiDon = " + iLD + " ";
                                    }
                                    else
                                    {
                                        strSqlData += ", LoaiDon = 0 ";
                                    }

                                }

                                // Column 48, trimmed, must be exactly "1" to store True; any other
                                // value stores False.
                                if (cThua_DuDKGiay.Checked == true)
                                {
                                    if (drData[48].ToString().Trim() == "1")
                                    {
                                        strSqlData += ",DuDieuKienCapGiay = True";
                                    }
                                    else
                                    {
                                        strSqlData += ",DuDieuKienCapGiay = False ";
                                    }
                                }
                                // Same mapping as in rbAll mode. "2" or "CS" gives CS, "1" or "CT"
                                // gives CT, and anything else gives CH, but only when the F70 box
                                // is ticked.
                                if (cThua_NoiCap.Checked == true)
                                {
                                    //  Cap nhat LoaiNoiCap                            
                                    strNoicap2 = drData[69].ToString().Trim();
                                    if (strNoicap2 != "")
                                    {
                                        if ((strNoicap2 == "CS" || strNoicap2 == "2"))
                                        {
                                            strSqlData += ", NoiCapGCN = 'CS' ";
                                        }
                                        else
                                        {
                                            if (strNoicap2 == "CT" || strNoicap2 == "1")
                                            {
                                                strSqlData += ", NoiCapGCN = 'CT'  ";
                                            }
                                            else
                                            {
                                                strSqlData += ", NoiCapGCN = 'CH'  ";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", NoiCapGCN = 'CH'  ";
                                    }


                                }
                                // Same rule as rbAll mode. A parsed 1 or an empty cell gives True,
                                // and any other value, unparsable text included, gives False.
                                if (cThua_UyQuyenKy.Checked == true)
                                {
                                    if (drData[82].ToString() != "")
                                    {
                                        int iUyQuyenKy = 1;
                                        bool convertOk = int.TryParse(drData[82].ToString(), out iUyQuyenKy);
                                        if (iUyQuyenKy == 1)
                                        {
                                            strSqlData += ", UyQuyenKy = True ";
                                        }
                                        else
                                        {
                                            strSqlData += ", UyQuyenKy = False ";
                                        }
                                    }
                                    else
                                    {
                                        strSqlData += ", UyQuyenKy = True ";
                                    }
                                }
                                // Placeholders are filled by sheet and parcel in that order,
                                // inside the current commune.
                                strSqlData = strSqlData + " Where SH_BD = ? and Ma_Thua = ?";
                                strSqlData = strSqlData + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";

                                try
                                {
                                    ParameterQuery.Execute(strSqlData, drData[1].ToString(), drData[2].ToString());
                                }
                                catch (OleDbException) { }
                            }

                            // One tick for each row that passed the sheet/parcel check, wrapping
                            // to 0 at 100, as in CapNhatDuLieu.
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

                    // Counts every row, including the first and any that failed the check, so only
                    // the first row is skipped by the index test.
                    iR +=1 ;
                }

                strSqlData = "Update ChuSD set codeten8 = null, codeten9 = null ";               

                // The bar is reset and hidden before the completion message, whatever value it had
                // reached.
                prbar.Value = 0;
                prbar.Visible = false;

                // Shown whenever the loop finishes, even if some statements failed, because
                // OleDbExceptions were swallowed row by row.
                DialogResult bRet = MessageBox.Show("Đã cập nhật xong dữ liệu từ file Excel !");

            }
            else
            {
                MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            }

            return;
        }

        /// <summary>
        /// Opens the template workbook kept in the Template folder next to the executable, using
        /// the program Windows associates with .xls files.
        /// </summary>
        private void lnkExcel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\Template\\ExcelMellaZa.xls");
        }

        /// <summary>
        /// Empty handler. The box's state is read only when btnChuyenThongTin_Click builds the
        /// parcel statement.
        /// </summary>
        private void cThua_NgayCapGCN_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler. UyQuyenKy is read from column 82 only when the transfer button is
        /// pressed.
        /// </summary>
        private void cThua_UyQuyenKy_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
