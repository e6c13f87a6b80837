/*
 * Compares the parcel data of the current commune in the main attribute database with a SQLite
 * .gtp file the user picks, sheet by sheet on screen and parcel by parcel in an exported
 * spreadsheet. The constructor reads commune names through Library and fills the left side (sheet
 * list, parcel grid, totals) through ProcessData queries filtered by GlobalDefining.strMaXa.
 * Picking a file opens oConnect2 and fills the right side the same way. Choosing a sheet in either
 * list loads that sheet number on both sides, and sosanh paints differing totals red. The export
 * writes a SpreadsheetML workbook listing parcels whose owner, land-use code or area differ, or
 * that exist only in the file; file-side methods need oConnect2 open, and the scratch fields str
 * and t are overwritten by most methods.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Data.SQLite;
using System.Drawing.Drawing2D;
using System.Drawing;
using LIS.Components;
using System.Data.OleDb;
using System.Globalization;


namespace LIS
{
    public partial class frmSoSanhgCadas : Form
    {
        
        /// <summary>
        /// Query helper for the main database; each method reads prd.oDataSet right after its
        /// ConnectDB call and before issuing the next query.
        /// </summary>
        private ProcessData prd;
        /// <summary>
        /// str is a shared scratch buffer for SQL text, overwritten by almost every query method,
        /// getStrSQL included; strSQL holds the left grid query.
        /// </summary>
        private string strSQL, strSQL2, str;
        /// <summary>
        /// Filled once in the constructor; strXa goes into the export's place-and-date line and
        /// strDiaChiDayDu, uppercased, into its heading.
        /// </summary>
        private string strXa, strXa2, strHuyen, strTinh, strCapHC, strDiaChiDayDu, strConnect;
        private DataSet oDataSetViLis, oDataSetViLis2;
        private string strXaID;
        private Library d;
        /// <summary>
        /// One dialog instance is reused for every file pick.
        /// </summary>
        private OpenFileDialog f;
        private OleDbCommand dCmd;
        /// <summary>
        /// Sheet number shown on the main-database side; empty means none chosen yet, which makes
        /// toBanDo2 select the first sheet and getStrSQL query the whole commune.
        /// </summary>
        private string strBanDo = string.Empty;
        /// <summary>
        /// Sheet number shown on the file side; it survives later file picks, so opening another
        /// .gtp file reloads the same sheet number rather than that file's first sheet.
        /// </summary>
        private string strBanDo2=string.Empty;

        /// <summary>
        /// Connection to the chosen .gtp file; null until a file is picked, and every file-side
        /// query runs on it.
        /// </summary>
        private SQLiteConnection oConnect2;
        string strc;
        /// <summary>
        /// The single open instance handed out by JustOnly and cleared when the form closes.
        /// </summary>
        public static frmSoSanhgCadas fForm;
        /// <summary>
        /// Scratch table shared by the methods that read a summed total.
        /// </summary>
        private DataTable t;
        /// <summary>
        /// Copy of the last connection string built for the .gtp file.
        /// </summary>
        string sConn = "";
        /// <summary>
        /// Parcel counts of the sheet currently shown on each side; setText and setText2 reset them
        /// to 0.
        /// </summary>
        int iThuaThuocTinh = 0, iThuaBanDo = 0;
        /// <summary>
        /// Loads commune names from the attribute database, then fills the MELLAZA side only; the
        /// gCadas side stays empty until a file is chosen.
        /// </summary>
        public frmSoSanhgCadas()
        {
            {
                InitializeComponent();
                prd = new ProcessData();
                d = new Library();
                // The connection is opened only for the name lookups below and is closed right
                // after them.
                prd.OpenConnect();

                // The full address becomes the form heading here and, through strDiaChiDayDu, the
                // heading of the export.
                lblTieuDe.Text = d.getDiaChiDayDu(prd.oConnect);
                strXa = d.getTenXa2(prd.oConnect);
                strXa2 = d.getTenXa(prd.oConnect);
                strHuyen = d.getTenHuyen(prd.oConnect);
                strTinh = d.getTenTinh(prd.oConnect);
                strCapHC = d.getCapHC(prd.oConnect);
                strDiaChiDayDu = d.getDiaChiDayDu(prd.oConnect);

                prd.oConnect.Close();

                // The bar runs from 0 to 1000 in steps of 1; the export loop moves it once per
                // compared file row and wraps it back to 0.
                prbar.Minimum = 0;
                prbar.Maximum = 1000;
                prbar.Step = 1;

                f = new OpenFileDialog();

                // Built while strBanDo is still empty, so this is the whole-commune query;
                // banDoBin rebuilds it for each chosen sheet.
                strSQL = getStrSQL();

                // Only the main-database side is filled now; the file side stays empty until
                // btnOpenFileDlg_Click opens a file.
                toBanDo2();
                thongTinTongHop2();
            }
        }
        /// <summary>
        /// Returns the existing instance if one is open, otherwise builds a new one, so every
        /// caller shares one form.
        /// </summary>
        public static frmSoSanhgCadas JustOnly()
        {
            if (fForm == null) fForm = new frmSoSanhgCadas();
            return fForm;
        }
        private void frmSoSanhgCadas_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the reference makes the next JustOnly call build a new form instead of
            // returning the closed one.
            fForm = null;
        }
        private void btnOpenFileDlg_Click(object sender, EventArgs e)
        {
            // Only .gtp files are offered in the dialog.
            f.Filter = "gCadas files | *.gtp";
            f.InitialDirectory = Application.ExecutablePath;

            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.FileName != null)
                {
                    if (f.CheckFileExists)
                    {
                        // txtPath also serves as the condition btnExportExcel_Click checks before
                        // exporting.
                        txtPath.Text = f.FileName;

                        // The password appended next is one of two GlobalDefining values chosen by
                        // the chk2024 box; the string is built only here, so the box has to be set
                        // before the file is picked.
                        strc = "Data Source = " + f.FileName + " ; Password=";
                        if (chk2024.Checked)
                        {
                            strc += GlobalDefining.strgCadas2;
                        }
                        else
                        {
                            strc += GlobalDefining.strgCadas;
                        }

                        sConn = strc;

                        // A new connection is opened on each pick; toBanDo and thongTinTongHop run
                        // on it and need it open first.
                        oConnect2 = new SQLiteConnection(strc);
                        oConnect2.Open();
                        toBanDo();
                        thongTinTongHop();
                    }
                }
            }
        }


        /// <summary>
        /// Fills the file-side sheet list from oConnect2 and then loads the chosen sheet; needs an
        /// open connection.
        /// </summary>
        private void toBanDo()
        {
            // Distinct sheet numbers in the file, ascending, one list row each.
            str = "Select  SoHieuToBanDo from ThuaDat  ";
            str += "  Group by SoHieuToBanDo  order by  SoHieuToBanDo  ";
            SQLiteCommand oCmd = new SQLiteCommand(str, oConnect2);
            SQLiteDataAdapter oAdapter = new SQLiteDataAdapter(oCmd);
            DataSet d = new DataSet();
            oAdapter.Fill(d);
            lvwToBanDo2.Items.Clear();
            // ListViewBin fills lvwToBanDo2 from the result table before the DataSet is disposed.
            LoadListView l = new LoadListView();
            l.ListViewBin(lvwToBanDo2, d.Tables[0]);
            d.Dispose();
            if (lvwToBanDo2.Items.Count > 0)
            {
                // A default is picked only on the first load; a sheet number already chosen is
                // kept even if the new file lacks it, in which case the grid is empty and the
                // totals show 0.
                if (strBanDo2 == string.Empty)
                {
                    lvwToBanDo2.Items[0].Selected = true;
                    strBanDo2 = lvwToBanDo2.Items[0].Text;
                    txtBanDo2.Text = strBanDo2;
                }
                // Reloads grid and totals even when the sheet was already chosen, so the right
                // side follows the newly opened file.
                banDoBin2();
            }
        }

        /// <summary>
        /// Writes the whole-file summary into the right label: total area in m2 and ha, then the
        /// parcel count.
        /// </summary>
        private void thongTinTongHop()
        {
            // Stays "0" if the count query below yields no table.
            string strSoThua = "0";
            lbThongTinTongHop2.Text = "";
            // An empty ThuaDat gives a NULL sum, which fails TryParse and shows as 0.
            str = "Select   Sum(DienTich) As a from ThuaDat   ";
            SQLiteCommand oCmd = new SQLiteCommand(str, oConnect2);
            SQLiteDataAdapter oAdapter = new SQLiteDataAdapter(oCmd);
            DataSet d = new DataSet();
            oAdapter.Fill(d);
            if (d.Tables.Count > 0)
            {
                t = d.Tables[0];
                if (t.Rows.Count > 0)
                {
                    double dS = 0;
                    // Example: a sum of 12345.678 m2 prints as 12345.68 m2 and then as 1.23 ha.
                    double.TryParse(t.Rows[0]["a"].ToString(), out dS); //m2
                    lbThongTinTongHop2.Text = "Tổng diện tích là: " + Math.Round(dS, 2).ToString() + " m2 ";
                    dS = dS / 10000; //ha
                    dS = Math.Round(dS, 2);
                    lbThongTinTongHop2.Text = lbThongTinTongHop2.Text + "    = " + dS + " ha";
                }
            }
            d.Dispose();

            // Grouping by sheet and parcel counts each pair once: parcel 5 on sheets 1 and 2
            // counts twice, two rows for parcel 5 on sheet 1 count once.
            str = "Select  SoHieuToBanDo, SoThuTuThua from ThuaDat ";
            str += "  Group by SoHieuToBanDo, SoThuTuThua   ";
            oCmd = new SQLiteCommand(str, oConnect2);
            oAdapter = new SQLiteDataAdapter(oCmd);
            d = new DataSet();
            oAdapter.Fill(d);
            try
            {
                // Any exception while reading the table leaves the count at "0".
                strSoThua = d.Tables[0].Rows.Count.ToString();
            }
            catch { }
            lbThongTinTongHop2.Text = lbThongTinTongHop2.Text + ", Tổng số thửa: " + strSoThua;
            d.Dispose();

        }

        /// <summary>
        /// Writes the same summary for the main database's current commune into the left label.
        /// </summary>
        private void thongTinTongHop2()
        {
            string strSoThua = "0";

            // Same area total as the file side, limited to the current commune code and using the
            // main database's column names.
            str = "Select Sum(Dien_Tich) As a from THUADAT Where Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                if (t.Rows.Count > 0)
                {
                    double dS = 0;
                    double.TryParse(t.Rows[0]["a"].ToString(), out dS); //m2
                    lbThongTinTongHop.Text = "Tổng diện tích là: " + Math.Round(dS, 2).ToString() + " m2 ";
                    dS = dS / 10000; //ha
                    dS = Math.Round(dS, 2);
                    lbThongTinTongHop.Text = lbThongTinTongHop.Text + "    = " + dS + " ha";
                }
            }


            // Counts joined owner and parcel rows without grouping, so a parcel joined to several
            // CHUSD rows adds one per row and a parcel with no matching CHUSD row adds none.
            str = "SELECT  SH_BD, Ma_Thua from CHUSD a, THUADAT b  ";
            str += " Where a.Ma_CSD = b.Ma_CSD  and b.Ma_Xa = '" + GlobalDefining.strMaXa + "' ";



            str += " order by SH_BD, Ma_Thua ";
            prd.ConnectDB(str);
            try
            {
                // Any exception while reading the table leaves the count at "0".
                strSoThua = prd.oDataSet.Tables[0].Rows.Count.ToString();
            }
            catch { }
            lbThongTinTongHop.Text = lbThongTinTongHop.Text + ", Tổng số thửa: " + strSoThua;

        }


        /// <summary>
        /// Fills the left sheet list from the main database and then loads the chosen sheet.
        /// </summary>
        private void toBanDo2()
        {
            // Sheet numbers of the current commune, one list row each.
            str = "Select SH_BD from ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa + "' Group by SH_BD";
            str += " order by SH_BD ";
            prd.ConnectDB(str);
            lvwToBanDo.Items.Clear();
            LoadListView l = new LoadListView();
            l.ListViewBin(lvwToBanDo, prd.oDataSet.Tables[0]);
            if (lvwToBanDo.Items.Count > 0)
            {

                // As in toBanDo, a sheet already chosen is kept and only an empty choice defaults
                // to the first row.
                if (strBanDo == string.Empty)
                {
                    lvwToBanDo.Items[0].Selected = true;
                    strBanDo = lvwToBanDo.Items[0].Text;
                    txtBanDo.Text = strBanDo;
                }

                banDoBin();
            }
        }


        /// <summary>
        /// Fills the left grid and totals for strBanDo; does nothing while no sheet is chosen.
        /// </summary>
        private void banDoBin()
        { 
            // Refresh only repaints; the rows change when DataSource is reassigned below.
            dgvThuaDat.Refresh();
            if (strBanDo != string.Empty)
            {
                // soHieuSQL turns the list text into a numeric literal or NULL, e.g. "12" gives
                // SH_BD = 12 and "A1" gives SH_BD = NULL, which matches no row.
                str = "Select DISTINCT Ma_Thua from ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + soHieuSQL(strBanDo);
                str += "";
                prd.ConnectDB(str);
                // DISTINCT makes each parcel number count once per sheet, however many rows it
                // has.
                iThuaThuocTinh = prd.oDataSet.Tables[0].Rows.Count;
                txtTongThua.Text = iThuaThuocTinh.ToString();

                str = "Select Sum(Dien_Tich) as a from ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + soHieuSQL(strBanDo) + " ";
                prd.ConnectDB(str);
                if (prd.oDataSet.Tables.Count > 0)
                {
                    t = prd.oDataSet.Tables[0];
                    if (t.Rows.Count > 0)
                    {
                        // The sum is shown as the database returns it, not rounded, while the file
                        // side rounds to 2 places; sosanh compares these texts.
                        txtTongDienTichTo.Text = t.Rows[0]["a"].ToString();
                    }
                }


                // Rebuilt now that strBanDo is set, giving the per-sheet query.
                strSQL = getStrSQL();
                prd.ConnectDB(strSQL);

                // The column settings below look up the aliases from getStrSQL; renaming a column
                // there makes these lookups fail.
                prd.oDataSet.Tables[0].TableName = "BD";
                dgvThuaDat.DataSource = prd.oDataSet.Tables["BD"];

                dgvThuaDat.Columns["Ma_Thua"].HeaderText = "Thửa";
                dgvThuaDat.Columns["Ma_Thua"].Width = 45;

                dgvThuaDat.Columns["Dien_Tich"].HeaderText = "DT";
                dgvThuaDat.Columns["Dien_Tich"].Width = 75;

                dgvThuaDat.Columns["Ma_MDSD"].HeaderText = "MDSD";
                dgvThuaDat.Columns["Ma_MDSD"].Width = 65;

                dgvThuaDat.Columns["Dia_Danh"].HeaderText = "ĐC đất";
                dgvThuaDat.Columns["Dia_Danh"].Width = 95;

                dgvThuaDat.Columns["HoTen"].HeaderText = "Tên chủ";
                dgvThuaDat.Columns["HoTen"].Width = 125;

                dgvThuaDat.Columns["Dia_DanhO"].HeaderText = "ĐC chủ";
                dgvThuaDat.Columns["Dia_DanhO"].Width = 95;
            }
        }

        /// <summary>
        /// Returns the left grid query for strBanDo, or for the whole commune when it is empty; the
        /// text is also left in str.
        /// </summary>
        private string getStrSQL()
        {
            // Without a sheet the query spans the whole commune, ordered by sheet and then parcel.
            if (strBanDo != string.Empty)
            {
                str = "Select Ma_Thua, Dien_Tich, Ma_MDSD ";
                // '&' concatenates strings as in Access SQL, so HoTen is Ho_CSD, a space and
                // Ten_CSD.
                str += ",Dia_Danh, Ho_CSD & ' ' & Ten_CSD as HoTen, Dia_DanhO ";
                str += " From ThuaDat b, ChuSD a Where a.Ma_CSD = b.Ma_CSD and SH_BD = " + soHieuSQL(strBanDo) + "  ";
                str += " and b.Ma_Xa = '" + GlobalDefining.strMaXa + "' order by Ma_Thua ";
            }
            else
            {
                str = "Select Ma_Thua, Dien_Tich,  Ma_MDSD ";
                str += ",Dia_Danh , Ho_CSD & ' ' & Ten_CSD as HoTen, Dia_DanhO ";
                str += " From ThuaDat b, ChuSD a Where a.Ma_CSD = b.Ma_CSD   ";
                str += " and b.Ma_Xa = '" + GlobalDefining.strMaXa + "' order by SH_BD, Ma_Thua ";
            }
            return str;
        }

        /// <summary>
        /// Normalises a sheet or parcel number for splicing into SQL: trimmed text that parses as a
        /// plain decimal (sign and point allowed, invariant culture) comes back in invariant form,
        /// anything else, including empty, null or DBNull, becomes the literal NULL.
        /// </summary>
        private static string soHieuSQL(object value)
        {
            string s = Convert.ToString(value).Trim();
            decimal so;
            if (decimal.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out so))
                return so.ToString(CultureInfo.InvariantCulture);
            // A comparison with NULL is never true in SQL, so an unparsable number selects no
            // rows.
            return "NULL";
        }

        /// <summary>
        /// Writes the difference workbook: fixed header and styles, then one row per file parcel
        /// that disagrees with the main database, then a footer; each file row costs one query on
        /// the main database.
        /// </summary>
        private void ghiDuLieuKhacNhau()
        {
            // Running row number; it advances only when a row is written, so the numbers have no
            // gaps.
            Int64 STT = 1;

            {
                // One folder per commune code under the program folder, created on the first
                // export.
                if (!Directory.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa))
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa);
                }
                // Same path btnOpenFile_Click opens; the name ends in .xls but the content written
                // is SpreadsheetML XML.
                string aggregatedFile = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "KhacNhauMELLAZAgCADAS.xls";
                lbFile.Text = aggregatedFile;


                // open output stream to xls file
                StreamWriter s = new StreamWriter(aggregatedFile);
                // The StreamWriter above replaces any earlier export and writes UTF-8, which is
                // what an XML declaration without an encoding implies.
                s.WriteLine("<?xml version='1.0'?> ");
                s.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                s.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
                s.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
                s.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
                s.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
                s.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");
                s.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
                s.WriteLine(" <Author>JalteZo</Author> ");
                s.WriteLine(" <LastAuthor>JalteZo</LastAuthor> ");
                s.WriteLine(" <Created>2015-09-30T01:56:16Z</Created> ");
                s.WriteLine(" <LastSaved>2016-06-09T06:39:33Z</LastSaved> ");
                s.WriteLine(" <Version>15.00</Version> ");
                s.WriteLine(" </DocumentProperties> ");
                s.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
                s.WriteLine(" <WindowHeight>7755</WindowHeight> ");
                s.WriteLine(" <WindowWidth>20490</WindowWidth> ");
                s.WriteLine(" <WindowTopX>0</WindowTopX> ");
                s.WriteLine(" <WindowTopY>0</WindowTopY> ");
                s.WriteLine(" <ProtectStructure>False</ProtectStructure> ");
                s.WriteLine(" <ProtectWindows>False</ProtectWindows> ");
                s.WriteLine(" </ExcelWorkbook> ");
                // Styles used below: s98 (red font, borders) marks a differing value, s64, s65 and
                // s81 are bordered centred, right-aligned and left-wrapped text, and the m286 and
                // s125 styles format the column headers.
                s.WriteLine("  <Styles> ");

                s.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'> ");
                s.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                s.WriteLine("  <Borders/> ");
                s.WriteLine("  <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  <NumberFormat/> ");
                s.WriteLine("  <Protection/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='s91' ss:Name='Normal 2'> ");
                s.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
                s.WriteLine("  <Borders/> ");
                s.WriteLine("  <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  <NumberFormat/> ");
                s.WriteLine("  <Protection/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='m286260792'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                s.WriteLine("  <Borders> ");
                s.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  </Borders> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'    ss:Color='#000000' ss:Bold='1'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='m286260812'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                s.WriteLine("  <Borders> ");
                s.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  </Borders> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'    ss:Color='#000000' ss:Bold='1'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='m286260832'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                s.WriteLine("  <Borders> ");
                s.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  </Borders> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'    ss:Color='#000000' ss:Bold='1'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='m286260852'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                s.WriteLine("  <Borders> ");
                s.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  </Borders> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'    ss:Color='#000000' ss:Bold='1'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='m286260872'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                s.WriteLine("  <Borders> ");
                s.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  </Borders> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'    ss:Color='#000000' ss:Bold='1'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='s62'> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'    ss:Size='11' ss:Color='#000000'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='s63'> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'    ss:Color='#000000'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='s64'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                s.WriteLine("  <Borders> ");
                s.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  </Borders> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'    ss:Color='#000000'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  <NumberFormat ss:Format='@'/> ");

                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='s65'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Center'/> ");
                s.WriteLine("  <Borders> ");
                s.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  </Borders> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'    ss:Color='#000000'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  <NumberFormat ss:Format='@'/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='s66'> ");
                s.WriteLine("  <Borders> ");
                s.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  </Borders> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'    ss:Size='11' ss:Color='#000000'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='s67'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                s.WriteLine("  <Borders> ");
                s.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  </Borders> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  <NumberFormat ss:Format='@'/> ");

                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='s68'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Center'/> ");
                s.WriteLine("  <Borders> ");
                s.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  </Borders> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  <NumberFormat ss:Format='@'/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='s69'> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'    ss:Size='11'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='s80'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/> ");
                s.WriteLine("  <Borders> ");
                s.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  </Borders> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  <NumberFormat ss:Format='@'/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='s81'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/> ");
                s.WriteLine("  <Borders> ");
                s.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  </Borders> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'    ss:Color='#000000'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  <NumberFormat ss:Format='@'/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='s84'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'    ss:Size='12' ss:Color='#000000' ss:Bold='1'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  </Style> ");
                // s98 is the highlight style: same borders, alignment and text format as s81 but
                // with a red font.
                s.WriteLine("  <Style ss:ID='s98'>");
                s.WriteLine("    <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/>");
                s.WriteLine("   <Borders>");
                s.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                s.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                s.WriteLine("     <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                s.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                s.WriteLine("    </Borders>");
                s.WriteLine("    <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'");
                s.WriteLine("     ss:Color='#FF0000'/>");
                s.WriteLine("    <Interior/>");
                s.WriteLine("    <NumberFormat ss:Format='@'/>");
                s.WriteLine("   </Style>");
                s.WriteLine("  <Style ss:ID='s125'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
                s.WriteLine("  <Borders> ");
                s.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
                s.WriteLine("  </Borders> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'    ss:Bold='1'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='s127'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'    ss:Size='12' ss:Color='#000000' ss:Bold='1'/> ");
                s.WriteLine("  <Interior/> ");
                s.WriteLine("  </Style> ");
                // s132, s133 and s142 inherit from the 'Normal 2' style s91 through ss:Parent.
                s.WriteLine("  <Style ss:ID='s132' ss:Parent='s91'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='s133' ss:Parent='s91'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Italic='1'/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  <Style ss:ID='s142' ss:Parent='s91'> ");
                s.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
                s.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/> ");
                s.WriteLine("  </Style> ");
                s.WriteLine("  </Styles> ");


                s.WriteLine("<Worksheet ss:Name='MELLAZA + gCADAS'> ");
                // ExpandedColumnCount matches the nine cells written per row; ExpandedRowCount is
                // a declared upper bound that Excel needs the written rows to stay within.
                s.WriteLine(" <Table ss:ExpandedColumnCount='9' ss:ExpandedRowCount='99999' x:FullColumns='1' ");
                s.WriteLine("   x:FullRows='1' ss:StyleID='s62' ss:DefaultColumnWidth='54' ");
                s.WriteLine("   ss:DefaultRowHeight='15'> ");
                // Nine widths in order: row number, sheet, parcel, then owner, land use and area
                // for each side.
                s.WriteLine(" <Column ss:StyleID='s62' ss:AutoFitWidth='0' ss:Width='30'/>  ");
                s.WriteLine(" <Column ss:StyleID='s62' ss:AutoFitWidth='0' ss:Width='32.25'/>  ");
                s.WriteLine(" <Column ss:StyleID='s62' ss:AutoFitWidth='0' ss:Width='46.5'/>  ");
                s.WriteLine(" <Column ss:StyleID='s62' ss:Width='120'/>  ");
                s.WriteLine(" <Column ss:StyleID='s62' ss:Width='43.5'/>  ");
                s.WriteLine(" <Column ss:StyleID='s62' ss:Width='45.75'/>  ");
                s.WriteLine(" <Column ss:StyleID='s62' ss:Width='108.75'/>  ");
                s.WriteLine(" <Column ss:StyleID='s62' ss:Width='43.5'/>  ");
                s.WriteLine(" <Column ss:StyleID='s62' ss:Width='45.75'/>  ");

                s.WriteLine("<Row ss:AutoFitHeight='0'> ");
                // MergeAcross='8' spans all nine columns.
                s.WriteLine(" <Cell ss:MergeAcross='8' ss:StyleID='s132'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>  ");
                s.WriteLine(" </Row>  ");
                s.WriteLine("<Row ss:AutoFitHeight='0'> ");
                s.WriteLine(" <Cell ss:MergeAcross='8' ss:StyleID='s132'><Data ss:Type='String'>Độc lập-Tự do-Hạnh phúc</Data></Cell>  ");
                s.WriteLine(" </Row>  ");
                s.WriteLine("<Row ss:AutoFitHeight='0'> ");
                s.WriteLine(" <Cell ss:StyleID='s142'/>  ");
                s.WriteLine(" <Cell ss:StyleID='s142'/>  ");
                s.WriteLine(" <Cell ss:StyleID='s142'/>  ");
                s.WriteLine(" <Cell ss:StyleID='s142'/>  ");
                s.WriteLine(" <Cell ss:StyleID='s142'/>  ");
                s.WriteLine(" <Cell ss:StyleID='s142'/>  ");
                s.WriteLine(" <Cell ss:StyleID='s142'/>  ");
                s.WriteLine(" <Cell ss:StyleID='s142'/>  ");
                s.WriteLine(" <Cell ss:StyleID='s142'/>  ");
                s.WriteLine(" </Row>  ");
                s.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='43.5'>");
                // &#10; is an XML line feed; style s127 wraps text, so the title shows on two
                // lines.
                s.WriteLine(" <Cell ss:MergeAcross='8' ss:StyleID='s127'><Data ss:Type='String'>BẢNG SO SÁNH SỰ SAI KHÁC GIỮA CƠ SỞ DỮ LIỆU:&#10; MELLAZA VÀ gCADAS</Data></Cell>  ");
                s.WriteLine(" </Row>  ");
                s.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='16.5'>");
                // The commune address read in the constructor, uppercased.
                s.WriteLine(" <Cell ss:MergeAcross='8' ss:StyleID='s84'><Data ss:Type='String'>" + strDiaChiDayDu.ToUpper() + "</Data></Cell>  ");
                s.WriteLine(" </Row>  ");
                s.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='8.25'>");
                s.WriteLine(" <Cell ss:StyleID='s63'/>  ");
                s.WriteLine(" <Cell ss:StyleID='s63'/>  ");
                s.WriteLine(" <Cell ss:StyleID='s63'/>  ");
                s.WriteLine(" <Cell ss:StyleID='s63'/>  ");
                s.WriteLine(" <Cell ss:StyleID='s63'/>  ");
                s.WriteLine(" <Cell ss:StyleID='s63'/>  ");
                s.WriteLine(" <Cell ss:StyleID='s63'/>  ");
                s.WriteLine(" <Cell ss:StyleID='s63'/>  ");
                s.WriteLine(" <Cell ss:StyleID='s63'/>  ");
                s.WriteLine(" </Row>  ");
                s.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='20.0625'>  ");
                // STT, sheet and parcel headers merge down over two rows; the MELLAZA and gCadas
                // headers each span three columns for owner, land use and area.
                s.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m286260792'><Data ss:Type='String'>STT</Data></Cell>  ");
                s.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m286260812'><Data ss:Type='String'>Tờ BĐ&#10; số</Data></Cell>  ");
                s.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m286260832'><Data ss:Type='String'>Số thửa</Data></Cell>  ");
                s.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='m286260852'><Data ss:Type='String'>Dữ liệu Mellaza</Data></Cell>  ");
                s.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='m286260872'><Data ss:Type='String'>Dữ liệu gCadas</Data></Cell>  ");
                s.WriteLine(" </Row>  ");
                // Index='4' skips the three columns covered by the MergeDown cells of the previous
                // row.
                s.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='20.0625'>  ");
                s.WriteLine(" <Cell ss:Index='4' ss:StyleID='s125'><Data ss:Type='String'>Họ tên chủ</Data></Cell>  ");
                s.WriteLine(" <Cell ss:StyleID='s125'><Data ss:Type='String'>Loại đất</Data></Cell>  ");
                s.WriteLine(" <Cell ss:StyleID='s125'><Data ss:Type='String'>Diện tích</Data></Cell>  ");
                s.WriteLine(" <Cell ss:StyleID='s125'><Data ss:Type='String'>Họ tên chủ</Data></Cell>  ");
                s.WriteLine(" <Cell ss:StyleID='s125'><Data ss:Type='String'>Loại đất</Data></Cell>  ");
                s.WriteLine(" <Cell ss:StyleID='s125'><Data ss:Type='String'>Diện tích</Data></Cell>  ");
                s.WriteLine(" </Row>  ");
                ///////////////////////////////////////////////////
                ///  do du lieu gCadas
                ///////////////////////////////////////////////////
                str = " Select SoHieuToBanDo, SoThuTuThua, DienTich, ";
                str += " MucDichSuDungGhep,  a.DiaChi, HoTen  ";
                str += " from ThuaDat a, DangKyThua b, Nguoi c  ";
                str += " Where a.ThuaDatID = b.ThuaDatID and b.NguoiID = c.NguoiID ";
                // Grouping removes identical rows produced by the joins.
                str += " Group by  SoThuTuThua, DienTich, MucDichSuDungGhep,  a.DiaChi, HoTen  ";
                str += " order by SoHieuToBanDo, SoThuTuThua  ";
                SQLiteCommand oCmd = new SQLiteCommand(str, oConnect2);
                SQLiteDataAdapter oAdapter = new SQLiteDataAdapter(oCmd);
                DataSet d = new DataSet();
                oAdapter.Fill(d);


                if (d.Tables.Count > 0)
                {
                    DataTable dt = d.Tables[0];
                    int dem = 0;
                    bool bool1 = true, bool2, bool3, bool4;
                    bool2 = true;
                    bool3 = true;
                    bool4 = true;
                    double dt1 = 0, dt2 = 0;
                    string ms1, ms2, s_chu, ten;
                    s_chu = "";
                    // For each file row the matching parcel is fetched from the main database by
                    // commune, sheet and parcel number, and only its first result row is compared.
                    foreach (DataRow dr in dt.Rows)
                    {
                        strSQL = " Select Ho_CSD, Ten_CSD, Dia_DanhO, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, DienTichTho, Dia_Danh ";
                        strSQL += " from ChuSD a , ThuaDat b  ";
                        strSQL += " Where a.Ma_CSD = b.Ma_CSD and b.ma_Xa = '" + GlobalDefining.strMaXa + "' ";
                        // A file number that does not parse becomes NULL, finds no match, and the
                        // row is reported as missing from the main database.
                        strSQL += " and SH_BD = " + soHieuSQL(dr["SoHieuToBanDo"]);
                        strSQL += " and Ma_Thua = " + soHieuSQL(dr["SoThuTuThua"]);
                        ms1 = ""; ms2 = "";
                        ten = "";
                        prd.ConnectDB(strSQL);
                        if (prd.oDataSet.Tables.Count > 0)
                        {
                            DataTable t = prd.oDataSet.Tables[0];
                            if (t.Rows.Count > 0)
                            {
                                DataRow rw = t.Rows[0];
                                // Areas are rounded to one decimal before comparing: 120.04 and
                                // 119.96 both become 120.0 and count as equal, while 120.06
                                // becomes 120.1.
                                double.TryParse(dr["DienTich"].ToString(), out dt1); // gcadas
                                double.TryParse(rw["Dien_Tich"].ToString(), out dt2);//mellaza

                                dt1 = Math.Round(dt1, 1);
                                dt2 = Math.Round(dt2, 1);

                                ms1 = rw["Ma_MDSD"].ToString().Trim();
                                ten = rw["Ho_CSD"].ToString().Trim() + " " + rw["Ten_CSD"].ToString().Trim();

                                s_chu = dr["HoTen"].ToString().Trim();
                                string sMDSD = dr["MucDichSuDungGhep"].ToString().Trim();

                                // bool2 compares areas, bool3 the trimmed land-use codes exactly,
                                // bool4 the owner names ignoring case.
                                bool2 = dt1 == dt2;
                                bool3 = sMDSD == ms1;
                                bool4 = ten.ToLower() == s_chu.ToLower();

                                // An owner stored as "." in both name parts matches a file row
                                // with no name.
                                if (rw["Ho_CSD"].ToString().Trim() == "."
                                    && rw["Ten_CSD"].ToString().Trim() == ".")
                                    if (s_chu == "")
                                        bool4 = true;

                                //lay ./.
                                if (rw["Ten_CSD"].ToString().Trim() == ".")
                                {
                                    // When Ten_CSD is ".", Ho_CSD alone is compared,
                                    // case-sensitively, with the file name; e.g. Ho_CSD "X Y"
                                    // matches file name "X Y" although the joined "X Y ." would
                                    // not.
                                    if (rw["Ho_CSD"].ToString().Trim() == s_chu)
                                        bool4 = true;
                                }
                                // A row is written only when at least one of the three checks
                                // fails; '&' on bools evaluates both sides but gives the same
                                // result as '&&'.
                                bool1 = sMDSD == ms1 & bool4;
                                bool1 = bool1 && dt1 == dt2;

                                if (!bool1)
                                {
                                    // Main-database values come first and file values second; each
                                    // value whose check failed gets style s98 so it shows red.
                                    s.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='12.9375'>");
                                    s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + STT + "</Data></Cell>");
                                    s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + rw["SH_BD"].ToString() + "</Data></Cell>");
                                    s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + rw["Ma_Thua"].ToString() + "</Data></Cell>");
                                    // Names and codes pass through SecurityElement.Escape so
                                    // characters such as & and < keep the XML valid.
                                    if (!bool4)
                                        s.WriteLine("    <Cell ss:StyleID='s98'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(ten) + "</Data></Cell>");
                                    else
                                        s.WriteLine("    <Cell ss:StyleID='s81'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(ten) + "</Data></Cell>");
                                    if (!bool3)
                                        s.WriteLine("    <Cell ss:StyleID='s98'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(ms1) + "</Data></Cell>");
                                    else
                                        s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(ms1) + "</Data></Cell>");

                                    // The areas written are the one-decimal rounded values, so the
                                    // sheet shows exactly what was compared.
                                    if (!bool2)
                                        s.WriteLine("    <Cell ss:StyleID='s98'><Data ss:Type='String'>" + dt2 + "</Data></Cell>");
                                    else
                                        s.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'>" + dt2 + "</Data></Cell>");
                                    if (!bool4)
                                        s.WriteLine("    <Cell ss:StyleID='s98'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(s_chu) + "</Data></Cell>");
                                    else
                                        s.WriteLine("    <Cell ss:StyleID='s81'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(s_chu) + "</Data></Cell>");
                                    if (!bool3)
                                        s.WriteLine("    <Cell ss:StyleID='s98'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(sMDSD) + "</Data></Cell>");
                                    else
                                        s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(sMDSD) + "</Data></Cell>");

                                    if (!bool2)
                                        s.WriteLine("    <Cell ss:StyleID='s98'><Data ss:Type='String'>" + dt1 + "</Data></Cell>");
                                    else
                                        s.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'>" + dt1 + "</Data></Cell>");

                                    s.WriteLine("    </Row>");
                                    STT++;
                                }
                            }
                            else
                            {
                                // No main-database parcel has this sheet and number: the left
                                // cells stay empty and the file's land use and area are marked
                                // red.
                                s.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='12.9375'>");
                                s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + STT + "</Data></Cell>");
                                s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + dr["SoHieuToBanDo"].ToString() + "</Data></Cell>");
                                s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + dr["SoThuTuThua"].ToString() + "</Data></Cell>");
                                s.WriteLine("    <Cell ss:StyleID='s81'><Data ss:Type='String'></Data></Cell>");
                                s.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'></Data></Cell>");
                                s.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'></Data></Cell>");
                                s.WriteLine("    <Cell ss:StyleID='s81'><Data ss:Type='String'>" + dr["HoTen"].ToString().Trim() + "</Data></Cell>");
                                s.WriteLine("    <Cell ss:StyleID='s98'><Data ss:Type='String'>" + dr["MucDichSuDungGhep"].ToString().Trim() + "</Data></Cell>");
                                s.WriteLine("    <Cell ss:StyleID='s98'><Data ss:Type='String'>" + dr["DienTich"].ToString() + "</Data></Cell>");
                                s.WriteLine("    </Row>");
                                STT++;
                            }
                        }

                        // The bar moves once per file row and restarts at 0 after reaching 1000,
                        // so it shows activity rather than the share done; PerformStep then adds a
                        // further step of 1.
                        if (prbar.Value < 1000)
                        {
                            prbar.Value++;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                        prbar.PerformStep();
                    }

                }



                // Closing rows: a bordered blank row, an empty italic row, then the place-and-date
                // line.
                s.WriteLine("  <Row ss:AutoFitHeight='0'>  ");
                s.WriteLine("  <Cell ss:StyleID='s66'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s66'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s66'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s66'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s66'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s66'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s66'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s66'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s66'/>  ");
                s.WriteLine("  </Row>  ");
                s.WriteLine("  <Row ss:AutoFitHeight='0'>  ");
                s.WriteLine("  <Cell ss:StyleID='s133'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s133'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s133'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s133'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s133'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s133'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s133'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s133'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s133'/>  ");
                s.WriteLine("  </Row>  ");

                s.WriteLine("<Row ss:AutoFitHeight='0'> ");
                s.WriteLine("  <Cell ss:StyleID='s133'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s133'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s133'/>  ");
                s.WriteLine("  <Cell ss:StyleID='s133'/>  ");
                // Four empty cells, then one cell merged over columns 5 to 9 holding strXa and
                // today's day, month and year.
                s.WriteLine(" <Cell ss:MergeAcross='4' ss:StyleID='s133'><Data ss:Type='String'>" + strXa + ", ngày " + DateTime.Now.Day + " tháng " + DateTime.Now.Month + " năm " + DateTime.Now.Year + "</Data></Cell>  ");
                s.WriteLine(" </Row>  ");
                s.WriteLine("  </Table> ");
                // Fixed page margins, print resolution and pane settings for the sheet.
                s.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
                s.WriteLine("   <PageSetup> ");
                s.WriteLine("   <Header x:Margin='0.3'/> ");
                s.WriteLine("   <Footer x:Margin='0.3'/> ");
                s.WriteLine("    <PageMargins x:Bottom='0.75' x:Left='0.7' x:Right='0.7' x:Top='0.75'/> ");
                s.WriteLine("   </PageSetup> ");
                s.WriteLine("   <Print> ");
                s.WriteLine("    <ValidPrinterInfo/> ");
                s.WriteLine("    <HorizontalResolution>600</HorizontalResolution> ");
                s.WriteLine("    <VerticalResolution>600</VerticalResolution> ");
                s.WriteLine("   </Print> ");
                s.WriteLine("   <TabColorIndex>13</TabColorIndex> ");
                s.WriteLine("   <Selected/> ");
                s.WriteLine("   <Panes> ");
                s.WriteLine("   <Pane> ");
                s.WriteLine("    <Number>3</Number> ");
                s.WriteLine("     <ActiveRow>17</ActiveRow> ");
                s.WriteLine("     <ActiveCol>32</ActiveCol> ");
                s.WriteLine("    </Pane> ");
                s.WriteLine("   </Panes> ");
                s.WriteLine("   <ProtectObjects>False</ProtectObjects> ");
                s.WriteLine("  <ProtectScenarios>False</ProtectScenarios> ");
                s.WriteLine("   </WorksheetOptions> ");
                s.WriteLine("  </Worksheet> ");
                s.WriteLine(" </Workbook> ");

                // Closing flushes the XML to disk; the bar is reset for the next export.
                s.Close();
                prbar.Value = 0;
            }
        }




        /// <summary>
        /// Export needs a path in txtPath, which only a successful pick in btnOpenFileDlg_Click
        /// sets.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            if (txtPath.Text.Trim() == "")
            {
                MessageBox.Show("vui lòng chọn file VietMap để so sánh khác nhau với thuộc tính !", GlobalDefining.messCaption);
                return;
            }
            else
            {
                // Runs on the UI thread, so the form does not respond until every file row has
                // been queried and written.
                ghiDuLieuKhacNhau();
                MessageBox.Show("Đã tạo thông tin so sánh khác nhau giữa thuộc tính và không gian địa chính !", GlobalDefining.messCaption);
            }
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            // This path has to match the one built in ghiDuLieuKhacNhau.
            if (System.IO.File.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "KhacNhauMELLAZAgCADAS.xls"))
            {
                // Process.Start with a file path opens the file with the program Windows
                // associates with .xls.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "KhacNhauMELLAZAgCADAS.xls");
            }
            else
            {
                MessageBox.Show("Vui lòng tạo thông tin so sánh khác nhau giữa thuộc tính và không gian địa chính !",GlobalDefining.messCaption);
            }
        }

        /// <summary>
        /// Selecting a MELLAZA sheet also selects the same sheet number on the gCadas side, then
        /// recolours totals; order matters because sosanh reads both boxes after they are refilled.
        /// </summary>
        private void lvwToBanDo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of selection also raises this event for the deselected item; in that call
            // the branch is skipped and the boxes stay cleared until the call for the new item.
            setText();
            if (lvwToBanDo.SelectedItems.Count > 0)
            {
                // SelectedIndices[0] is the only selection because MultiSelect is off.
                strBanDo = lvwToBanDo.Items[lvwToBanDo.SelectedIndices[0]].Text;
                txtBanDo.Text = strBanDo;
                banDoBin();

                setText2();
                // Only the other side's field and text box change, not its list selection, so
                // lvwToBanDo2_SelectedIndexChanged is not raised from here.
                strBanDo2 = strBanDo;
                txtBanDo2.Text = strBanDo;
                try
                {
                    // Swallows any failure, e.g. before a .gtp file is picked when oConnect2 is
                    // null, leaving the right boxes cleared.
                    banDoBin2();
                }
                catch { }

                sosanh();
            }
        }

        /// <summary>
        /// Clears the left totals and count; the grid keeps its rows until banDoBin rebinds it.
        /// </summary>
        private void setText()
        {
            txtBanDo.Text = "";
            txtTongDienTichTo.Text = "";
            txtTongThua.Text = "";
            iThuaThuocTinh = 0;
        }

        /// <summary>
        /// Clears the right totals and count; the grid keeps its rows until banDoBin2 rebinds it.
        /// </summary>
        private void setText2()
        {
            txtBanDo2.Text = "";
            txtTongDienTichTo2.Text = "";
            txtTongThua2.Text = "";
            iThuaBanDo = 0;
        }

        /// <summary>
        /// Paints the count and area boxes and labels of both sides red where the shown texts
        /// differ, otherwise back to their designer colours.
        /// </summary>
        private void sosanh()
        {
            // Both counts come from int.ToString, so the texts differ exactly when the counts do.
            if (txtTongThua.Text.Trim() != txtTongThua2.Text.Trim())
            {
                txtTongThua.ForeColor = Color.Red;
                txtTongThua2.ForeColor = Color.Red;
                label6.ForeColor = Color.Red;
                label10.ForeColor = Color.Red;
            }
            else
            {
                txtTongThua.ForeColor = Color.Black;
                txtTongThua2.ForeColor = Color.Black;
                // The reset restores the designer colours: DarkBlue for the right-side labels
                // label5 and label6, black for the left-side labels label10 and label11.
                label6.ForeColor = Color.DarkBlue;
                label10.ForeColor = Color.Black;
            }

            // Areas are compared as text: the left is the sum as returned, the right is rounded to
            // 2 places, so 1500.456 against 1500.46 shows red.
            if (txtTongDienTichTo.Text.Trim() != txtTongDienTichTo2.Text.Trim())
            {
                txtTongDienTichTo.ForeColor = Color.Red;
                txtTongDienTichTo2.ForeColor = Color.Red;
                label5.ForeColor = Color.Red;
                label11.ForeColor = Color.Red;
            }
            else
            {
                txtTongDienTichTo.ForeColor = Color.Black;
                txtTongDienTichTo2.ForeColor = Color.Black;
                label5.ForeColor = Color.DarkBlue;
                label11.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Fills the right grid and totals for strBanDo2 from oConnect2; needs an open connection
        /// and does nothing for an empty sheet number.
        /// </summary>
        private void banDoBin2()
        {
            dgvThuaDat2.Refresh();
            if (strBanDo2 != string.Empty)
            {
                // Distinct parcel numbers on the sheet; the sheet number is bound as @SoHieu
                // instead of being spliced into the SQL.
                str = "Select  SoThuTuThua from ThuaDat Where  ";
                str += "   SoHieuToBanDo = @SoHieu ";
                str += " group by SoThuTuThua order by SoThuTuThua ";

                SQLiteCommand oCmd = new SQLiteCommand(str, oConnect2);
                oCmd.Parameters.AddWithValue("@SoHieu", strBanDo2);
                SQLiteDataAdapter oAdapter = new SQLiteDataAdapter(oCmd);
                DataSet d = new DataSet();
                oAdapter.Fill(d);
                // Parcel numbers are grouped, so each distinct number counts once, matching how
                // the MELLAZA side counts.
                iThuaBanDo = d.Tables[0].Rows.Count;
                txtTongThua2.Text = iThuaBanDo.ToString();
                d.Dispose();

                str = "Select   Sum(DienTich) as a from ThuaDat Where   ";
                str += "  SoHieuToBanDo = @SoHieu";
                oCmd = new SQLiteCommand(str, oConnect2);
                oCmd.Parameters.AddWithValue("@SoHieu", strBanDo2);
                oAdapter = new SQLiteDataAdapter(oCmd);
                DataSet d2 = new DataSet();
                oAdapter.Fill(d2);
                if (d2.Tables.Count > 0)
                {
                    t = d2.Tables[0];
                    if (t.Rows.Count > 0)
                    {

                        Double dT = 0;
                        // A NULL sum for a sheet with no parcels fails TryParse and shows 0.
                        Double.TryParse(t.Rows[0]["a"].ToString(), out dT);
                        txtTongDienTichTo2.Text = Math.Round(dT, 2).ToString();
                    }
                }
                d2.Dispose();

                // getStrSQL2 uses @SoHieu too, so the parameter is bound again on the new command.
                str = getStrSQL2();

                oCmd = new SQLiteCommand(str, oConnect2);
                oCmd.Parameters.AddWithValue("@SoHieu", strBanDo2);
                oAdapter = new SQLiteDataAdapter(oCmd);
                DataSet d1 = new DataSet();
                oAdapter.Fill(d1);

                // The column lookups below use the names from getStrSQL2's select list.
                d1.Tables[0].TableName = "BD";
                dgvThuaDat2.DataSource = d1.Tables["BD"];
                int r = dgvThuaDat2.RowCount;
                dgvThuaDat2.Columns["SoThuTuThua"].HeaderText = "Thửa";
                dgvThuaDat2.Columns["SoThuTuThua"].Width = 55;

                dgvThuaDat2.Columns["DienTich"].HeaderText = "DT";
                dgvThuaDat2.Columns["DienTich"].Width = 65;
                // "0.0##" shows one to three decimals, e.g. 120 as 120.0 and 45.6789 as 45.679.
                dgvThuaDat2.Columns["DienTich"].DefaultCellStyle.Format = "0.0##";

                dgvThuaDat2.Columns["MucDichSuDungGhep"].HeaderText = "MDSD";
                dgvThuaDat2.Columns["MucDichSuDungGhep"].Width = 65;

                dgvThuaDat2.Columns["DiaChi"].HeaderText = "ĐC đất";
                dgvThuaDat2.Columns["DiaChi"].Width = 95;

                dgvThuaDat2.Columns["HoTen"].HeaderText = "Tên";
                dgvThuaDat2.Columns["HoTen"].Width = 95;

                dgvThuaDat2.Columns["TenToDanPho"].HeaderText = "ĐC chủ";
                dgvThuaDat2.Columns["TenToDanPho"].Width = 95;

                dgvThuaDat2.Columns["loaiMucDichSuDungKiemKeId"].HeaderText = "LĐ ID";
                dgvThuaDat2.Columns["loaiMucDichSuDungKiemKeId"].Width = 75;
            }



        }

        /// <summary>
        /// Builds the right grid query; banDoBin2 calls it only with strBanDo2 set, so the first
        /// branch is the one it runs.
        /// </summary>
        private string getStrSQL2()
        {

            string s;
            if (strBanDo2 != string.Empty)
            {
                // The CTE keeps the sheet's parcels that have a DaMucDichSuDung row, one per such
                // row, then owners are left-joined so parcels without a registration still appear
                // with empty name and address.
                s = " with m as ( ";
                s += " Select a.ThuaDatID, a.SoThuTuThua, a.DienTich,  ";
                s += " MucDichSuDungGhep,  d.loaiMucDichSuDungKiemKeId, a.DiaChi ";
                s += " from ThuaDat a, DaMucDichSuDung d  ";
                s += " Where a.ThuaDatID = d.ThuaDatID  ";
                s += " and a.SoHieuToBanDo = @SoHieu )  ";
                s += " select m.SoThuTuThua, m.DienTich, MucDichSuDungGhep,  loaiMucDichSuDungKiemKeId, m.DiaChi, c.HoTen, c.TenToDanPho  ";
                s += " from m left join DangKyThua b on b.ThuaDatID = m.ThuaDatID  ";
                s += " left join nguoi c on b.NguoiID = c.NguoiID  ";
                // Grouping over every selected column drops duplicate join rows; a parcel with
                // several owners or land-use rows still gives one grid row for each.
                s += " Group by  m.SoThuTuThua, m.DienTich, MucDichSuDungGhep,  loaiMucDichSuDungKiemKeId, m.DiaChi, c.HoTen, c.TenToDanPho  ";
                s += " order by m.SoThuTuThua  ";
            }
            else
            {
                s = " with m as ( ";
                s += " Select a.ThuaDatID, a.SoThuTuThua, a.DienTich,  a.DiaChi  ";
                s += " MucDichSuDungGhep,  d.loaiMucDichSuDungKiemKeId ";
                s += " from ThuaDat a, DaMucDichSuDung d  ";
                s += " Where a.ThuaDatID = d.ThuaDatID  )  ";
                s += " select m.SoThuTuThua, m.DienTich, MucDichSuDungGhep,  loaiMucDichSuDungKiemKeId, a.DiaChi, c.HoTen , c.TenToDanPho  ";
                s += " from m left join DangKyThua b on b.ThuaDatID = m.ThuaDatID  ";
                s += " left join nguoi c on b.NguoiID = c.NguoiID  ";
                s += " Group by   m.SoThuTuThua, m.DienTich, MucDichSuDungGhep,  loaiMucDichSuDungKiemKeId, a.DiaChi, c.HoTen, c.TenToDanPho   ";
                s += " order by m.SoThuTuThua  ";
            }
            return s;
        }

        /// <summary>
        /// Variant of the file-side query that joins owners with inner joins and splices the sheet
        /// number into the text; it writes into the shared str field.
        /// </summary>
        private string getStrSQL22()
        {
            if (strBanDo2 != string.Empty)
            {
                str = " Select SoThuTuThua, DienTich, ";
                str += " MucDichSuDungGhep,  a.DiaChi, HoTen  ";
                str += " from ThuaDat a, DangKyThua b, Nguoi c  ";
                str += " Where a.ThuaDatID = b.ThuaDatID and b.NguoiID = c.NguoiID ";
                // strBanDo2 goes into the SQL as plain text, so it has to be a bare number for the
                // statement to parse.
                str += " and SoHieuToBanDo = " + strBanDo2;
                str += " Group by  SoThuTuThua, DienTich, MucDichSuDungGhep,  a.DiaChi, HoTen  ";
                str += " order by SoThuTuThua  ";
            }
            else
            {
                str = " Select SoThuTuThua, DienTich, ";
                str += " MucDichSuDungGhep,  a.DiaChi , HoTen ";
                str += " from ThuaDat a, DangKyThua b, Nguoi c  ";
                str += " Where a.ThuaDatID = b.ThuaDatID and b.NguoiID = c.NguoiID ";
                str += " Group by  SoThuTuThua, DienTich, MucDichSuDungGhep,  a.DiaChi, HoTen  ";
                str += " order by SoThuTuThua  ";
            }
            return str;
        }

        /// <summary>
        /// Mirror of the MELLAZA handler: picks the gCadas sheet first, then loads the same sheet
        /// number from the attribute side before comparing.
        /// </summary>
        private void lvwToBanDo2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the left-side handler; setText2 runs before the selection check for the same
            // deselect reason.
            setText2();
            if (lvwToBanDo2.SelectedItems.Count > 0)
            {
                strBanDo2 = lvwToBanDo2.Items[lvwToBanDo2.SelectedIndices[0]].Text;
                txtBanDo2.Text = strBanDo2;
                banDoBin2();

                setText();
                // The file's sheet number becomes the main-database sheet; banDoBin passes it
                // through soHieuSQL.
                strBanDo = strBanDo2;
                txtBanDo.Text = strBanDo2;
                try
                {
                    // Failures are swallowed so the file side stays shown even if the
                    // main-database load fails.
                    banDoBin();
                }
                catch { }

                // Totals are compared only after both sides have been reloaded.
                sosanh();
            }
        }

        
    }
}
