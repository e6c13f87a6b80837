/*
 * Compares parcel records in the application's own database, limited to GlobalDefining.strMaXa,
 * with the ThuaDat table of an Access .mdb file the user picks, read over the Jet OLE DB
 * connection oConnect2. The left list holds own-database sheet numbers (SH_BD) and the right list
 * the file's sheet numbers (ToBD). Picking a left sheet loads both grids for that number and turns
 * any differing count or area text red. The export writes a spreadsheet of file parcels whose
 * owner, land-use code or area disagree, or that have no own-database match. Methods share the
 * query buffer str and the selected sheets strBanDo and strBanDo2, and every file read needs
 * oConnect2 opened first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using System.Data.OleDb;
using LIS.Components;

namespace LIS
{
    public class frmSoSanhThuocTinhVaVietMap : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Instance handed out by JustOnly. It is set back to null on FormClosing, so the next
        /// JustOnly call builds a fresh form and reruns its queries instead of returning a closed
        /// one.
        /// </summary>
        public static frmSoSanhThuocTinhVaVietMap fForm;
        /// <summary>
        /// Gateway to the own database. The code calls ConnectDB with a query and then reads
        /// prd.oDataSet, so each read depends on the query issued just before it.
        /// </summary>
        private ProcessData prd;
        private string strSQL;
        /// <summary>
        /// Sheet number chosen in the left list. It is pasted unquoted into SQL as a number. While
        /// it is empty no sheet is chosen, and toBanDo2 then picks the first list item.
        /// </summary>
        private string strBanDo = String.Empty;
        private string strSQL2;
        /// <summary>
        /// Sheet number shown on the file side. toBanDo picks the first file sheet only while this
        /// is empty, and a left-list selection overwrites it so both sides show the same number.
        /// </summary>
        private string strBanDo2 = String.Empty;
        /// <summary>
        /// Shared query text, overwritten by almost every method. getStrSQL and getStrSQL2 also
        /// build into it before returning it, so a value read from it holds only until the next
        /// method that builds a query runs.
        /// </summary>
        string str;
        string strXa;
        string strXa2;
        string strHuyen;
        string strTinh;
        string strCapHC;
        string strDiaChiDayDu;
        string strConnect;
        private DataSet oDataSetViLis = null;
        private DataSet oDataSetViLis2 = null;
        string sConn = "";
        string strXaID;
        /// <summary>
        /// Parcel count for the chosen own-database sheet. banDoBin sets it and setText zeroes it.
        /// </summary>
        int iThuaThuocTinh = 0;
        /// <summary>
        /// Row count for the chosen file sheet. banDoBin2 sets it and setText2 zeroes it.
        /// </summary>
        int iThuaBanDo = 0;
       
        private Library d;
        private OpenFileDialog f;
        OleDbCommand dCmd = null;
        /// <summary>
        /// Connection to the chosen .mdb file. It is null until a file is picked and stays open
        /// afterwards. toBanDo, thongTinTongHop, banDoBin2 and the export all share it.
        /// </summary>
        OleDbConnection oConnect2 = null;

        string strc;
        private DataTable t = null;
        private ConvertFont cf;
        private Panel panel1;
        private Panel panel5;
        private GroupBox groupBox3;
        private TextBox txtPath;
        private MyXPButton btnOpenFileDlg;
        private GroupBox groupBox1;
        private Label lbFile;
        private ProgressBar prbar;
        private MyXPButton btnOpenFile;
        private MyXPButton btnExportExcel;
        private GroupBox groupBox4;
        private Panel panel6;
        private ListView lvwToBanDo2;
        private ColumnHeader columnHeader1;
        private TextBox txtTongDienTichTo2;
        private TextBox txtTongThua2;
        private TextBox txtBanDo2;
        private Label label5;
        private Label label6;
        private Label label7;
        private Panel panel7;
        private DataGridView dgvThuaDat2;
        private Label lbThongTinTongHop2;
        private GroupBox groupBox2;
        private Panel panel4;
        private ListView lvwToBanDo;
        private ColumnHeader columnHeader5;
        private TextBox txtTongDienTichTo;
        private TextBox txtTongThua;
        private TextBox txtBanDo;
        private Label label11;
        private Label label10;
        private Label label9;
        private Panel panel3;
        private DataGridView dgvThuaDat;
        private Label lbThongTinTongHop;
        private Label lblTieuDe;
        private Panel panel2;
        private Panel panel8;
        private System.ComponentModel.IContainer components = null;

        public frmSoSanhThuocTinhVaVietMap()
        {
            InitializeComponent();
            prd = new ProcessData();
            cf = new LIS.Components.ConvertFont();
            d = new Library();
            // The header and address strings are read once over prd.oConnect, which is closed
            // right after. strDiaChiDayDu later becomes the address row of the spreadsheet, and
            // strXa its date line.
            prd.OpenConnect();
            lblTieuDe.Text = d.getDiaChiDayDu(prd.oConnect);
            strXa = d.getTenXa2(prd.oConnect);
            strXa2 = d.getTenXa(prd.oConnect);
            strHuyen = d.getTenHuyen(prd.oConnect);
            strTinh = d.getTenTinh(prd.oConnect);
            strCapHC = d.getCapHC(prd.oConnect);
            strDiaChiDayDu = d.getDiaChiDayDu(prd.oConnect);
            prd.oConnect.Close();
            // The bar runs from 0 to 1000 in steps of 1. The export loop wraps it back to zero at
            // the top, so it cycles per row instead of showing the share of rows done.
            prbar.Minimum = 0;
            prbar.Maximum = 1000;
            prbar.Step = 1;
            f = new OpenFileDialog();
            // Built while strBanDo is still empty, so this query selects every parcel for
            // GlobalDefining.strMaXa, ordered by SH_BD then Ma_Thua. banDoBin rebuilds it once a
            // sheet is set.
            strSQL = getStrSQL();
            // Fills the left list. With strBanDo empty it selects the first sheet and binds that
            // sheet's parcels through banDoBin, before thongTinTongHop2 computes the overall
            // totals.
            toBanDo2();
            thongTinTongHop2();
        }
        /// <summary>
        /// Returns the open form if there is one. Otherwise it constructs a new one, which runs all
        /// the constructor's own-database queries.
        /// </summary>
        public static frmSoSanhThuocTinhVaVietMap JustOnly()
        {
            if(fForm == null )fForm = new frmSoSanhThuocTinhVaVietMap();
            return fForm;
        }
        /// <summary>
        /// Clearing the static reference lets JustOnly build a new form after this one closes.
        /// </summary>
        private void frmSoSanhThuocTinhVaVietMap_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            fForm = null;
        }
        /// <summary>
        /// Opens a chosen .mdb over Jet OLE DB, keeps the connection in oConnect2 and loads the
        /// file side: sheet list, first-sheet grid and overall totals. Cancelling the dialog
        /// changes nothing. Choosing another file replaces oConnect2 with a new open connection.
        /// </summary>
        private void btnOpenFileDlg_Click(object sender, System.EventArgs e)
        {
            f.Filter = "Access files (Mellaza)| *.mdb";
            f.InitialDirectory = Application.ExecutablePath;
            if(f.ShowDialog() == DialogResult.OK)
            {
                if (f.FileName != null && f.CheckFileExists)
                {
                    txtPath.Text = f.FileName;
                    // The chosen path goes into the connection string as is, and sConn keeps a
                    // copy of the same string.
                    strc = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source = " + f.FileName + " ;Persist Security Info=False";
                    sConn = strc;
                    oConnect2 = new OleDbConnection(strc);
                    // The connection is opened here and left open, because toBanDo,
                    // thongTinTongHop and every later file read use it without opening it again.
                    oConnect2.Open();
                    toBanDo();
                    thongTinTongHop();
                }
            }
        }

        /// <summary>
        /// Lists the file's distinct ToBD values in the right list by grouping, in ascending order.
        /// </summary>
        private void toBanDo()
        {
            str = "Select  ToBD from ThuaDat  ";            
            str += "  Group by ToBD  order by  ToBD  ";
            OleDbCommand dCmd = new OleDbCommand(str, oConnect2);
            OleDbDataAdapter dAdapter = new OleDbDataAdapter(dCmd);
            DataSet dSet = new DataSet();
            dAdapter.Fill(dSet);
            lvwToBanDo2.Items.Clear();
            LoadListView l = new LoadListView();
            l.ListViewBin(lvwToBanDo2, dSet.Tables[0]);     
            dSet.Dispose();
            if (lvwToBanDo2.Items.Count > 0)
            {
                // If no file sheet has been chosen yet, the first item becomes strBanDo2.
                // Otherwise the earlier choice is kept, for example one copied over from the left
                // list.
                if (strBanDo2 == string.Empty)
                {
                    lvwToBanDo2.Items[0].Selected = true;
                    strBanDo2 = lvwToBanDo2.Items[0].Text;
                    txtBanDo2.Text = strBanDo2;
                }
                // Reloads the file grid for strBanDo2, whether that value was just picked or kept.
                // With an empty table this is skipped and the grid stays as it was.
                banDoBin2();
            }
            
        }
     
     
 
        /// <summary>
        /// Writes the file-wide summary into the right label: total DienTich in m2 and in ha, then
        /// the row count of ThuaDat as the parcel count.
        /// </summary>
        private void thongTinTongHop()
        {
            string strTong = "0";
            lbThongTinTongHop2.Text = "";
            str = "Select   Sum(DienTich) As a from ThuaDat  ";            
            OleDbCommand dCmd = new OleDbCommand(str, oConnect2);
            OleDbDataAdapter dAdapter = new OleDbDataAdapter(dCmd);
            DataSet dSet = new DataSet();
            dAdapter.Fill(dSet);
            if (dSet.Tables.Count > 0)
            {
                t = dSet.Tables[0];
                if (t.Rows.Count > 0)
                {
                    double dbl = 0;
                    // A Sum over no rows gives a null, and its text does not parse, so dbl stays 0
                    // and the label shows 0 m2.
                    double.TryParse( t.Rows[0]["a"].ToString(),out dbl);
                    lbThongTinTongHop2.Text = "Tổng diện tích là: " + Math.Round(dbl,2) + " m2 ";
                    // Converts m2 to hectares. For example, 12345.678 m2 prints as 12345.68 m2,
                    // and 1.2345678 ha rounds to 1.23 ha.
                    dbl = dbl / 10000;
                    dbl = Math.Round(dbl, 2);
                    lbThongTinTongHop2.Text += "    = " + dbl + " ha";
                }
            }
            dSet.Dispose();
            // The parcel count is the number of rows returned, so two rows with the same ToBD and
            // TCT count as two parcels.
            str = "Select   ToBD, TCT from ThuaDat   ";
            dCmd = new OleDbCommand(str, oConnect2);
            dAdapter = new OleDbDataAdapter(dCmd);
            dSet = new DataSet();
            dAdapter.Fill(dSet);
            // If the query returned no table, the count stays "0" instead of throwing.
            try
            {
                strTong = dSet.Tables[0].Rows.Count.ToString();
            }
            catch { }
            lbThongTinTongHop2.Text += ", Tổng số thửa: " + strTong;
            dSet.Dispose();
          
        }
        /// <summary>
        /// Builds the same summary for the own database into the left label, restricted to rows
        /// whose Ma_Xa equals GlobalDefining.strMaXa.
        /// </summary>
        private void thongTinTongHop2()
        {
            string strTong = "0";
            // The area is summed over THUADAT alone.
            str = "Select Sum(Dien_Tich) As a from THUADAT Where Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                if (t.Rows.Count > 0)
                {
                    double dbl = 0;
                    double.TryParse( t.Rows[0]["a"].ToString(), out dbl);
                    lbThongTinTongHop.Text = "Tổng diện tích là: " + Math.Round(dbl, 2) + " m2 ";
                    dbl = dbl / 10000;
                    dbl = Math.Round(dbl, 2);
                    lbThongTinTongHop.Text += "    = " + dbl + " ha";
                }
            }
            // The count comes from the join with CHUSD, so a parcel whose Ma_CSD has no owner row
            // adds to the area above but not to this count.
            str = "SELECT  SH_BD, Ma_Thua from CHUSD a, THUADAT b  ";
            str += " Where a.Ma_CSD = b.Ma_CSD  and b.Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
            str +=" order by SH_BD, Ma_Thua ";
            prd.ConnectDB(str);
            try
            {
                strTong = prd.oDataSet.Tables[0].Rows.Count.ToString();
            }
            catch { }

            lbThongTinTongHop.Text += ", Tổng số thửa: " + strTong;
        }
        /// <summary>
        /// Fills the left list with the distinct SH_BD values for GlobalDefining.strMaXa.
        /// </summary>
        private void toBanDo2()
        {
            str = "Select SH_BD from ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa + "' Group by SH_BD";
            str +=" order by SH_BD ";
            prd.ConnectDB(str);
            lvwToBanDo.Items.Clear();
            LoadListView l = new LoadListView();
            l.ListViewBin(lvwToBanDo, prd.oDataSet.Tables[0]);
            
            if (lvwToBanDo.Items.Count > 0)
            {
                // Like toBanDo, it picks the first sheet only while strBanDo is empty, then binds
                // the grid through banDoBin.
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
        /// Hien thi noi dung bang ban do
        /// </summary>
        private void banDoBin()
        {
            // Loads the left side for strBanDo: the distinct Ma_Thua count goes to txtTongThua,
            // the summed Dien_Tich to txtTongDienTichTo, and the owner-joined parcel list to
            // dgvThuaDat. With strBanDo empty nothing is queried and the old grid stays bound.
            dgvThuaDat.Refresh();
            if (strBanDo != string.Empty)
            {
                // Counting distinct Ma_Thua means a parcel number that appears twice on the sheet
                // counts once here. banDoBin2 counts raw rows on the file side.
                str = "Select DISTINCT Ma_Thua from ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + strBanDo;
                prd.ConnectDB(str);
                iThuaThuocTinh = prd.oDataSet.Tables[0].Rows.Count;
                txtTongThua.Text = iThuaThuocTinh.ToString();
                // The sheet number is pasted in unquoted, so strBanDo must be numeric text for
                // this query to run.
                str = "Select Sum(Dien_Tich) as a from ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + strBanDo + " ";
                prd.ConnectDB(str);
                if (prd.oDataSet.Tables.Count > 0)
                {
                    t = prd.oDataSet.Tables[0];
                    if (t.Rows.Count > 0)
                    {
                        // The sum is shown as the database returns it, without rounding, while
                        // banDoBin2 rounds the file side to two decimals. Since sosanh compares
                        // the two texts, 1234.567 here against 1234.57 there shows as a
                        // difference.
                        txtTongDienTichTo.Text = t.Rows[0]["a"].ToString();
                    }
                }                
                // Rebuilt after strBanDo is set, so the grid query now filters on this sheet.
                strSQL = getStrSQL();
                prd.ConnectDB(strSQL);

                // Renaming the table to BD and binding to it lets the column setup below address
                // columns by the names the query returned.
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
            }
        }
        /// <summary>
        /// Builds the left grid query into str: parcels joined to their owners, with HoTen formed
        /// from Ho_CSD and Ten_CSD joined by a space through the Jet SQL &amp; operator.
        /// </summary>
        private string getStrSQL()
        {
            // With a sheet chosen, the query filters on SH_BD and sorts by Ma_Thua.
            if (strBanDo != string.Empty)
            {
                str = "Select Ma_Thua, Dien_Tich, Ma_MDSD ";
                str += ",Dia_Danh, Ho_CSD & ' ' & Ten_CSD as HoTen ";
                str += " From ThuaDat b, ChuSD a Where a.Ma_CSD = b.Ma_CSD and SH_BD = " + strBanDo + "  ";
                str += " and b.Ma_Xa = '" + GlobalDefining.strMaXa + "' order by Ma_Thua ";
            }
            else
            {
                // With no sheet chosen, it returns every parcel for GlobalDefining.strMaXa, sorted
                // by SH_BD then Ma_Thua.
                str = "Select Ma_Thua, Dien_Tich,  Ma_MDSD ";
                str += ",Dia_Danh , Ho_CSD & ' ' & Ten_CSD as HoTen ";
                str += " From ThuaDat b, ChuSD a Where a.Ma_CSD = b.Ma_CSD   ";
                str += " and b.Ma_Xa = '" + GlobalDefining.strMaXa + "' order by SH_BD, Ma_Thua ";
            }
            return str;
        }
        /// <summary>
        /// Writes the comparison workbook: a fixed header, one row per file parcel that disagrees
        /// with the own database or has no match there, then a date line. Rows follow the file's
        /// order by ToBD then TCT and are numbered from 1 in the first column.
        /// </summary>
        private void ghiDuLieuKhacNhau()
        {
            int iDem1 = 1;
            // The output folder is named after GlobalDefining.strMaXa under the startup folder and
            // is created on first use.
            string strThuMuc = Application.StartupPath + "\\" + GlobalDefining.strMaXa;
            if (!Directory.Exists(strThuMuc))
            {
                Directory.CreateDirectory(strThuMuc);
            }
            // btnOpenFile_Click builds this same path, so the two must change together. The file
            // is rewritten from scratch on each export, and its path is shown in lbFile.
            string strFile = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "KhacNhauViNaLanvaVietMap.xls";
            lbFile.Text = strFile;
            System.IO.StreamWriter fs = new System.IO.StreamWriter(strFile);

            // The content is SpreadsheetML text, which Excel opens even under the .xls extension.
            fs.WriteLine("<?xml version='1.0'?> ");
            fs.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
            fs.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
            fs.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
            fs.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
            fs.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
            fs.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");
            fs.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
            fs.WriteLine(" <Author>Tran Minh Duc</Author> ");
            fs.WriteLine(" <LastAuthor>Tran Minh Duc</LastAuthor> ");
            fs.WriteLine(" <Created>2015-09-30T01:56:16Z</Created> ");
            fs.WriteLine(" <LastSaved>2016-06-09T06:39:33Z</LastSaved> ");
            fs.WriteLine(" <Version>15.00</Version> ");
            fs.WriteLine(" </DocumentProperties> ");
            fs.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
            fs.WriteLine(" <WindowHeight>7755</WindowHeight> ");
            fs.WriteLine(" <WindowWidth>20490</WindowWidth> ");
            fs.WriteLine(" <WindowTopX>0</WindowTopX> ");
            fs.WriteLine(" <WindowTopY>0</WindowTopY> ");
            fs.WriteLine(" <ProtectStructure>False</ProtectStructure> ");
            fs.WriteLine(" <ProtectWindows>False</ProtectWindows> ");
            fs.WriteLine(" </ExcelWorkbook> ");
            // The rows below refer to these styles by ID.
            fs.WriteLine("  <Styles> ");
            fs.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'> ");
            fs.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
            fs.WriteLine("  <Borders/> ");
            fs.WriteLine("  <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  <NumberFormat/> ");
            fs.WriteLine("  <Protection/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='s91' ss:Name='Normal 2'> ");
            fs.WriteLine("  <Alignment ss:Vertical='Bottom'/> ");
            fs.WriteLine("  <Borders/> ");
            fs.WriteLine("  <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  <NumberFormat/> ");
            fs.WriteLine("  <Protection/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='m286260792'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            fs.WriteLine("  <Borders> ");
            fs.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  </Borders> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'" + "   ss:Color='#000000' ss:Bold='1'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='m286260812'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            fs.WriteLine("  <Borders> ");
            fs.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  </Borders> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'" + "   ss:Color='#000000' ss:Bold='1'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='m286260832'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            fs.WriteLine("  <Borders> ");
            fs.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  </Borders> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'" + "   ss:Color='#000000' ss:Bold='1'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='m286260852'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            fs.WriteLine("  <Borders> ");
            fs.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  </Borders> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'" + "   ss:Color='#000000' ss:Bold='1'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='m286260872'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            fs.WriteLine("  <Borders> ");
            fs.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  </Borders> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'" + "   ss:Color='#000000' ss:Bold='1'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='s62'> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'" + "   ss:Size='11' ss:Color='#000000'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='s63'> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'" + "   ss:Color='#000000'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='s64'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            fs.WriteLine("  <Borders> ");
            fs.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  </Borders> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'" + "   ss:Color='#000000'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  <NumberFormat ss:Format='@'/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='s65'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Center'/> ");
            fs.WriteLine("  <Borders> ");
            fs.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  </Borders> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'" + "   ss:Color='#000000'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  <NumberFormat ss:Format='@'/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='s66'> ");
            fs.WriteLine("  <Borders> ");
            fs.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  </Borders> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'" + "   ss:Size='11' ss:Color='#000000'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='s67'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            fs.WriteLine("  <Borders> ");
            fs.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  </Borders> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  <NumberFormat ss:Format='@'/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='s68'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Right' ss:Vertical='Center'/> ");
            fs.WriteLine("  <Borders> ");
            fs.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  </Borders> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  <NumberFormat ss:Format='@'/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='s69'> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'" + "   ss:Size='11'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='s80'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/> ");
            fs.WriteLine("  <Borders> ");
            fs.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  </Borders> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  <NumberFormat ss:Format='@'/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='s81'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/> ");
            fs.WriteLine("  <Borders> ");
            fs.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  </Borders> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'" + "   ss:Color='#000000'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  <NumberFormat ss:Format='@'/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='s84'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'" + "   ss:Size='12' ss:Color='#000000' ss:Bold='1'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  </Style> ");
            // s98 is the style with a red font. The data rows use it for each cell whose two
            // sources disagree.
            fs.WriteLine("  <Style ss:ID='s98'>");
            fs.WriteLine("    <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/>");
            fs.WriteLine("   <Borders>");
            fs.WriteLine("    <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            fs.WriteLine("    <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            fs.WriteLine("     <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            fs.WriteLine("    <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            fs.WriteLine("    </Borders>");
            fs.WriteLine("    <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'");
            fs.WriteLine("     ss:Color='#FF0000'/>");
            fs.WriteLine("    <Interior/>");
            fs.WriteLine("    <NumberFormat ss:Format='@'/>");
            fs.WriteLine("   </Style>");
            fs.WriteLine("  <Style ss:ID='s125'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            fs.WriteLine("  <Borders> ");
            fs.WriteLine("  <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            fs.WriteLine("  </Borders> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Color='#000000'" + "   ss:Bold='1'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='s127'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman'" + "   ss:Size='12' ss:Color='#000000' ss:Bold='1'/> ");
            fs.WriteLine("  <Interior/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='s132' ss:Parent='s91'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" + "   ss:Color='#000000' ss:Bold='1'/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  <Style ss:ID='s133' ss:Parent='s91'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" + "   ss:Color='#000000' ss:Italic='1'/> ");
            fs.WriteLine("  </Style> ");        
            fs.WriteLine("  <Style ss:ID='s142' ss:Parent='s91'> ");
            fs.WriteLine("  <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
            fs.WriteLine("  <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'" + "   ss:Color='#000000' ss:Bold='1'/> ");
            fs.WriteLine("  </Style> ");
            fs.WriteLine("  </Styles> ");
            fs.WriteLine("<Worksheet ss:Name='eLand-VietMap'> ");


            // Nine columns: row number, sheet, parcel, then owner, land-use code and area from the
            // own database, then the same three from the file.
            fs.WriteLine(" <Table ss:ExpandedColumnCount='9' ss:ExpandedRowCount='99999' x:FullColumns='1' ");
            fs.WriteLine("   x:FullRows='1' ss:StyleID='s62' ss:DefaultColumnWidth='54' ");
            fs.WriteLine("   ss:DefaultRowHeight='15'> ");
            fs.WriteLine(" <Column ss:StyleID='s62' ss:AutoFitWidth='0' ss:Width='30'/>  ");
            fs.WriteLine(" <Column ss:StyleID='s62' ss:AutoFitWidth='0' ss:Width='32.25'/>  ");
            fs.WriteLine(" <Column ss:StyleID='s62' ss:AutoFitWidth='0' ss:Width='46.5'/>  ");
            fs.WriteLine(" <Column ss:StyleID='s62' ss:Width='120'/>  ");
            fs.WriteLine(" <Column ss:StyleID='s62' ss:Width='43.5'/>  ");
            fs.WriteLine(" <Column ss:StyleID='s62' ss:Width='45.75'/>  ");
            fs.WriteLine(" <Column ss:StyleID='s62' ss:Width='108.75'/>  ");
            fs.WriteLine(" <Column ss:StyleID='s62' ss:Width='43.5'/>  ");
            fs.WriteLine(" <Column ss:StyleID='s62' ss:Width='45.75'/>  ");
            // Title block: merged rows across all nine columns, followed by a blank row.
            fs.WriteLine("<Row ss:AutoFitHeight='0'> ");
            fs.WriteLine(" <Cell ss:MergeAcross='8' ss:StyleID='s132'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>  ");
            fs.WriteLine(" </Row>  ");
            fs.WriteLine("<Row ss:AutoFitHeight='0'> ");
            fs.WriteLine(" <Cell ss:MergeAcross='8' ss:StyleID='s132'><Data ss:Type='String'>Độc lập-Tự do-Hạnh phúc</Data></Cell>  ");
            fs.WriteLine(" </Row>  ");

            fs.WriteLine("<Row ss:AutoFitHeight='0'> ");
            fs.WriteLine(" <Cell ss:StyleID='s142'/>  ");
            fs.WriteLine(" <Cell ss:StyleID='s142'/>  ");
            fs.WriteLine(" <Cell ss:StyleID='s142'/>  ");
            fs.WriteLine(" <Cell ss:StyleID='s142'/>  ");
            fs.WriteLine(" <Cell ss:StyleID='s142'/>  ");
            fs.WriteLine(" <Cell ss:StyleID='s142'/>  ");
            fs.WriteLine(" <Cell ss:StyleID='s142'/>  ");
            fs.WriteLine(" <Cell ss:StyleID='s142'/>  ");
            fs.WriteLine(" <Cell ss:StyleID='s142'/>  ");
            fs.WriteLine(" </Row>  ");

            // The &#10; entity is a line break inside the merged title cell, and WrapText in style
            // s127 lets it show.
            fs.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='43.5'>");
            fs.WriteLine(" <Cell ss:MergeAcross='8' ss:StyleID='s127'><Data ss:Type='String'>BẢNG SO SÁNH SỰ SAI KHÁC GIỮA CƠ SỞ DỮ LIỆU:&#10;THUỘC TÍNH (eLAND) VÀ KHÔNG GIAN (VIETMAP)</Data></Cell>  ");
            fs.WriteLine(" </Row>  ");
            fs.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='16.5'>");
            // The address is written in upper case into a cell merged across all nine columns.
            fs.WriteLine(" <Cell ss:MergeAcross='8' ss:StyleID='s84'><Data ss:Type='String'>" + strDiaChiDayDu.ToUpper() + "</Data></Cell>  ");            

            fs.WriteLine(" </Row>  ");
            fs.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='8.25'>");
            fs.WriteLine(" <Cell ss:StyleID='s63'/>  ");
            fs.WriteLine(" <Cell ss:StyleID='s63'/>  ");
            fs.WriteLine(" <Cell ss:StyleID='s63'/>  ");
            fs.WriteLine(" <Cell ss:StyleID='s63'/>  ");
            fs.WriteLine(" <Cell ss:StyleID='s63'/>  ");
            fs.WriteLine(" <Cell ss:StyleID='s63'/>  ");
            fs.WriteLine(" <Cell ss:StyleID='s63'/>  ");
            fs.WriteLine(" <Cell ss:StyleID='s63'/>  ");
            fs.WriteLine(" <Cell ss:StyleID='s63'/>  ");
            fs.WriteLine(" </Row>  ");

            // Two-row header. The first three cells merge down over both rows, and each source
            // heading merges across its three columns.
            fs.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='20.0625'>  ");
            fs.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m286260792'><Data ss:Type='String'>STT</Data></Cell>  ");
            fs.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m286260812'><Data ss:Type='String'>Tờ BĐ&#10;" + " số</Data></Cell>  ");
            fs.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m286260832'><Data ss:Type='String'>Số thửa</Data></Cell>  ");
            fs.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='m286260852'><Data ss:Type='String'>Dữ liệu thuộc (eLand)</Data></Cell>  ");
            fs.WriteLine(" <Cell ss:MergeAcross='2' ss:StyleID='m286260872'><Data ss:Type='String'>Dữ liệu không gian (VietMap)</Data></Cell>  ");
            fs.WriteLine(" </Row>  ");

            // Because the first three columns are merged from the row above, this row starts at
            // ss:Index 4.
            fs.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='20.0625'>  ");           
            fs.WriteLine(" <Cell ss:Index='4' ss:StyleID='s125'><Data ss:Type='String'>Họ tên chủ</Data></Cell>  ");
            fs.WriteLine(" <Cell ss:StyleID='s125'><Data ss:Type='String'>Loại đất</Data></Cell>  ");
            fs.WriteLine(" <Cell ss:StyleID='s125'><Data ss:Type='String'>Diện tích</Data></Cell>  ");
            fs.WriteLine(" <Cell ss:StyleID='s125'><Data ss:Type='String'>Họ tên chủ</Data></Cell>  ");
            fs.WriteLine(" <Cell ss:StyleID='s125'><Data ss:Type='String'>Loại đất</Data></Cell>  ");
            fs.WriteLine(" <Cell ss:StyleID='s125'><Data ss:Type='String'>Diện tích</Data></Cell>  ");
            fs.WriteLine(" </Row>  ");

        
            // Reads every file parcel over oConnect2. Each row then drives one lookup in the own
            // database.
            str = "Select   ToBD, TCT, DienTich, LRD, TenChu, XuDong, DiaChi from ThuaDat ";
            str += " order by  ToBD, TCT ";
            OleDbCommand dCmd = new OleDbCommand(str, oConnect2);
            OleDbDataAdapter dAdapter = new OleDbDataAdapter(dCmd);
            DataSet da = new DataSet();
            dAdapter.Fill(da);           
            if (da.Tables.Count > 0)
            {
                t = da.Tables[0];
                int i = 0;
                bool b1 = true;
                bool bLanVN  = true;
                bool bLoaiDat  = true;
                bool bTenChu  = true;
                double dbt1 = 0;
                double dbt2 = 0;
                // For each file row, the own-database parcel with the same sheet and parcel number
                // is fetched, and only its first match is compared.
                foreach (DataRow dt in t.Rows)
                {
                    string strSQL = " Select * ";
                    strSQL += " from ChuSD a , ThuaDat b  ";
                    strSQL += " Where a.Ma_CSD = b.Ma_CSD and b.ma_Xa = '" + GlobalDefining.strMaXa + "' ";
                    // giaTriSo turns ToBD and TCT into invariant numeric text, or Null, before
                    // they go into the SQL.
                    strSQL += " and SH_BD = " + giaTriSo(dt["ToBD"]);
                    strSQL += " and Ma_Thua = " + giaTriSo(dt["TCT"]);
                     string s1 = "";
                    string s2 = "";
                    string s3 = "";
                    prd.ConnectDB(strSQL);
                    if (prd.oDataSet.Tables.Count > 0)
                    {
                        DataTable x = prd.oDataSet.Tables[0];
                        // When a match exists, three checks decide whether a row is written. With
                        // no match, the else branch writes the file parcel alone.
                        if (x.Rows.Count > 0)
                        {
                            DataRow dr1 = x.Rows[0];
                            // A value that does not parse counts as 0.
                            double.TryParse(dt["DienTich"].ToString(), out dbt1);
                            double.TryParse(dr1["Dien_Tich"].ToString(), out dbt2);
                            // Areas are compared after rounding to one decimal. For example,
                            // 100.04 and 100.0 both become 100.0 and match, while 100.06 becomes
                            // 100.1 and differs.
                            dbt1 = Math.Round(dbt1, 1);
                            dbt2 = Math.Round(dbt2, 1);
                            s1 = dr1["Ma_MDSD"].ToString().Trim();                            
                            s3 = dr1["Ho_CSD"].ToString().Trim() + " " + dr1["Ten_CSD"].ToString().Trim();
                            s2 = dt["TenChu"].ToString().Trim();
                            // Land-use codes are compared as trimmed, case-sensitive text, so LRD
                            // must equal Ma_MDSD character for character.
                            string s = dt["LRD"].ToString().Trim();
                            bLanVN = dbt1 == dbt2;

                            bLoaiDat = s == s1;
                            // The owner check joins Ho_CSD and Ten_CSD with one space and compares
                            // the result with the file's trimmed TenChu.
                            bTenChu = s3 == s2;
                            // Two cases still count as a name match: both own-database name parts
                            // are "." while the file name is empty, or Ten_CSD is "." and Ho_CSD
                            // alone equals the file name.
                            if (dr1["Ho_CSD"].ToString().Trim() == "." && dr1["Ten_CSD"].ToString().Trim() == "." && s2 == "")
                                bTenChu = true;
                            if (dr1["Ten_CSD"].ToString().Trim() == "." && dr1["Ho_CSD"].ToString().Trim() == s2)
                                bTenChu = true;
                            // A row is written only when land use, owner or area differs.
                            b1 = s == s1 & bTenChu;
                            b1 = b1 && dbt1 == dbt2;
                            if (!b1)
                            {
                                // The sheet and parcel numbers here come from the own-database
                                // row. The no-match branch writes the file's ToBD and TCT instead.
                                fs.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='12.9375'>");
                                fs.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + iDem1.ToString() + "</Data></Cell>");
                                fs.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + dr1["SH_BD"].ToString() + "</Data></Cell>");
                                fs.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + dr1["Ma_Thua"].ToString() + "</Data></Cell>");
                                // Each compared pair shares one flag, so the own-database cell and
                                // the file cell of a differing pair are both written in the red
                                // style s98.
                                if (!bTenChu)
                                {
                                    fs.WriteLine("    <Cell ss:StyleID='s98'><Data ss:Type='String'>" + s3 + "</Data></Cell>");
                                }
                                else
                                {
                                    fs.WriteLine("    <Cell ss:StyleID='s81'><Data ss:Type='String'>" + s3 + "</Data></Cell>");
                                }
                                if (!bLoaiDat)
                                {
                                    fs.WriteLine("    <Cell ss:StyleID='s98'><Data ss:Type='String'>" + s1          + "</Data></Cell>");
                                }
                                else
                                {
                                    fs.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + s1 + "</Data></Cell>");
                                }
                                if (!bLanVN)
                                {
                                    fs.WriteLine("    <Cell ss:StyleID='s98'><Data ss:Type='String'>" + dbt2 + "</Data></Cell>");
                                }
                                else
                                {
                                    fs.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'>" + dbt2 + "</Data></Cell>");
                                }
                                if (!bTenChu)
                                {
                                    fs.WriteLine("    <Cell ss:StyleID='s98'><Data ss:Type='String'>" + s2 + "</Data></Cell>");
                                }
                                else
                                {
                                    fs.WriteLine("    <Cell ss:StyleID='s81'><Data ss:Type='String'>" + s2 + "</Data></Cell>");
                                }

                                if (!bLoaiDat)
                                {
                                    fs.WriteLine("    <Cell ss:StyleID='s98'><Data ss:Type='String'>" + s + "</Data></Cell>");
                                }
                                else
                                {
                                    fs.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + s + "</Data></Cell>");
                                }
                                if (!bLanVN)
                                {
                                    fs.WriteLine("    <Cell ss:StyleID='s98'><Data ss:Type='String'>" + dbt1 + "</Data></Cell>");
                                }
                                else
                                {
                                    fs.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'>" + dbt1 + "</Data></Cell>");
                                }
                                fs.WriteLine("    </Row>");
                                iDem1 = iDem1 + 1;
                            }
                        }
                        else
                        {
                            // No own-database parcel matched. The three own-database cells stay
                            // empty, the file's land-use code and area are written in red, and its
                            // owner name in the normal style.
                            fs.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='12.9375'>");
                            fs.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='Number'>" + iDem1.ToString() + "</Data></Cell>");
                            fs.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + dt["ToBD"].ToString() + "</Data></Cell>");
                            fs.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + dt["TCT"].ToString() + "</Data></Cell>");
                            
                            fs.WriteLine("    <Cell ss:StyleID='s81'><Data ss:Type='String'>" + "</Data></Cell>");                            
                            fs.WriteLine("    <Cell ss:StyleID='s64'><Data ss:Type='String'>" + "</Data></Cell>");                        
                            fs.WriteLine("    <Cell ss:StyleID='s65'><Data ss:Type='String'>"  + "</Data></Cell>");

                            fs.WriteLine("    <Cell ss:StyleID='s81'><Data ss:Type='String'>" + dt["TenChu"].ToString().Trim() + "</Data></Cell>");
                            fs.WriteLine("    <Cell ss:StyleID='s98'><Data ss:Type='String'>" + dt["LRD"].ToString().Trim() + "</Data></Cell>");
                            fs.WriteLine("    <Cell ss:StyleID='s98'><Data ss:Type='String'>" + dt["DienTich"].ToString() + "</Data></Cell>");
                            fs.WriteLine("    </Row>");
                            iDem1 = iDem1 + 1;
                        }
                    }
                        
                        // The bar moves on each file row, whether or not a row was written.
                        // PerformStep then adds one more step.
                        if (prbar.Value < 1000)
                        {
                            prbar.Value += 1;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                         prbar.PerformStep();                         
                        }

                    }
               
                
            // Closing block: a bordered blank row and a plain blank row come first.
            fs.WriteLine("  <Row ss:AutoFitHeight='0'>  ");
            fs.WriteLine("  <Cell ss:StyleID='s66'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s66'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s66'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s66'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s66'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s66'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s66'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s66'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s66'/>  ");
            fs.WriteLine("  </Row>  ");
                            fs.WriteLine("  <Row ss:AutoFitHeight='0'>  ");
            fs.WriteLine("  <Cell ss:StyleID='s133'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s133'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s133'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s133'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s133'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s133'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s133'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s133'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s133'/>  ");
            fs.WriteLine("  </Row>  ");
            fs.WriteLine("<Row ss:AutoFitHeight='0'> ");
            fs.WriteLine("  <Cell ss:StyleID='s133'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s133'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s133'/>  ");
            fs.WriteLine("  <Cell ss:StyleID='s133'/>  ");
            // The place and today's date fill the last five columns, built from strXa and
            // DateTime.Now.
            fs.WriteLine(" <Cell ss:MergeAcross='4' ss:StyleID='s133'><Data ss:Type='String'>" + strXa + ", ngày " + System.DateTime.Now.Day.ToString() + " tháng " + System.DateTime.Now.Month.ToString() + " năm " + System.DateTime.Now.Year.ToString() + "</Data></Cell>  ");
            fs.WriteLine(" </Row>  ");          
            fs.WriteLine("  </Table> ");
            fs.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
            fs.WriteLine("   <PageSetup> ");
            fs.WriteLine("   <Header x:Margin='0.3'/> ");
            fs.WriteLine("   <Footer x:Margin='0.3'/> ");
            fs.WriteLine("    <PageMargins x:Bottom='0.75' x:Left='0.7' x:Right='0.7' x:Top='0.75'/> ");
            fs.WriteLine("   </PageSetup> ");
            fs.WriteLine("   <Print> ");
            fs.WriteLine("    <ValidPrinterInfo/> ");
            fs.WriteLine("    <HorizontalResolution>600</HorizontalResolution> ");
            fs.WriteLine("    <VerticalResolution>600</VerticalResolution> ");
            fs.WriteLine("   </Print> ");
            fs.WriteLine("   <TabColorIndex>13</TabColorIndex> ");
            fs.WriteLine("   <Selected/> ");
            fs.WriteLine("   <Panes> ");
            fs.WriteLine("   <Pane> ");
            fs.WriteLine("    <Number>3</Number> ");
            fs.WriteLine("     <ActiveRow>17</ActiveRow> ");
            fs.WriteLine("     <ActiveCol>32</ActiveCol> ");
            fs.WriteLine("    </Pane> ");
            fs.WriteLine("   </Panes> ");
            fs.WriteLine("   <ProtectObjects>False</ProtectObjects> ");
            fs.WriteLine("  <ProtectScenarios>False</ProtectScenarios> ");
            fs.WriteLine("   </WorksheetOptions> ");
            fs.WriteLine("  </Worksheet> ");            
            fs.WriteLine(" </Workbook> ");
            // Closing the writer flushes the workbook to disk, and the bar is reset for the next
            // run.
            fs.Close();
            prbar.Value = 0;
            
        }
        /// <summary>
        /// Formats a cell value as numeric text for SQL. It uses the invariant culture and the
        /// round-trip "R" format, so 12.5 becomes "12.5" whatever the machine's decimal separator.
        /// </summary>
        private static string giaTriSo(object giaTri)
        {
            double so;
            // DBNull and null both give an empty string here, and an empty string does not parse.
            string s = Convert.ToString(giaTri, CultureInfo.InvariantCulture);
            if (s == null || !double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out so))
            {
                // A comparison with Null matches no row in SQL, so such a parcel falls into the
                // no-match branch of the export.
                return "Null";
            }
            return so.ToString("R", CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// The export needs both a path in txtPath and the connection opened by the dialog.
        /// Otherwise it only shows a message.
        /// </summary>
        private void btnExportExcel_Click(object sender, System.EventArgs e)
        {
            if (txtPath.Text.Trim() == "" || oConnect2 == null)
            {
                MessageBox.Show("vui lòng chọn file VietMap để so sánh khác nhau với thuộc tính !", GlobalDefining.messCaption);
            }
            else
            {
                ghiDuLieuKhacNhau();
                MessageBox.Show("Đã tạo thông tin so sánh khác nhau giữa thuộc tính và không gian địa chính !", GlobalDefining.messCaption);
            }
        }
      
        private void btnOpenFile_Click(object sender, System.EventArgs e)
        {
            // Same path as ghiDuLieuKhacNhau writes. Process.Start opens it with the program
            // Windows associates with the extension.
            string strFileName = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "KhacNhauViNaLanvaVietMap.xls";
            if (System.IO.File.Exists(strFileName))
            {
                Process.Start(strFileName);
            }
            else
            {
                MessageBox.Show("Vui lòng tạo thông tin so sánh khác nhau giữa thuộc tính và không gian địa chính !", GlobalDefining.messCaption);
            }

        }

        /// <summary>
        /// Keeps both sides on the same sheet number. The left side loads the chosen sheet, the
        /// right side is cleared and then loaded for that number, and sosanh colours the totals.
        /// </summary>
        private void lvwToBanDo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Clearing first means a deselection, which raises this event with nothing selected,
            // leaves the left fields blank instead of showing the previous sheet.
            setText();
            if (lvwToBanDo.SelectedItems.Count > 0)
            {
                strBanDo = lvwToBanDo.Items[lvwToBanDo.SelectedIndices[0]].Text;
                txtBanDo.Text = strBanDo;
                banDoBin();
                setText2();
                // Copies the left choice to the file side, so the right list's own selection is
                // ignored from here on.
                strBanDo2 = strBanDo;
                txtBanDo2.Text = strBanDo;
                // Any exception from the file side is swallowed, for example when no file has been
                // opened and oConnect2 is still null. The left side still loads, and sosanh runs
                // against the cleared right fields.
                try
                {
                    banDoBin2();
                }
                catch{}
                // Runs after both sides are filled, because it reads the four total text boxes.
                sosanh();
            }
        }
        /// <summary>
        /// Clears the left sheet fields and count. setText2 does the same for the right side.
        /// </summary>
        private void setText()
        {
            txtBanDo.Text = "";
            txtTongDienTichTo.Text = "";
            txtTongThua.Text = "";
            iThuaThuocTinh = 0;
        }
        private void setText2()
        {
            txtBanDo2.Text = "";
            txtTongDienTichTo2.Text = "";
            txtTongThua2.Text = "";
            iThuaBanDo = 0;
        }
        /// <summary>
        /// Compares the totals of the two sides as trimmed text, not as numbers, so "12" against
        /// "12.0" counts as different.
        /// </summary>
        private void sosanh()
        {
            // A differing parcel count turns both boxes and both labels red.
            if (txtTongThua.Text.Trim() != txtTongThua2.Text.Trim())
            {
                txtTongThua.ForeColor = Color.Red;
                txtTongThua2.ForeColor = Color.Red;
                label6.ForeColor = Color.Red;
                label10.ForeColor = Color.Red;
            }
            else
            {
                // A matching count returns the boxes to black and label6 to its designer colour,
                // dark blue.
                txtTongThua.ForeColor = Color.Black;
                txtTongThua2.ForeColor = Color.Black;
                label6.ForeColor = Color.DarkBlue;
                label10.ForeColor = Color.Black;
            }
            // The area totals use the same rule, with label5 and label11.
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
        /// Hien thi noi dung bang ban do
        /// </summary>
        private void banDoBin2()
        {
            // Loads the right side for strBanDo2 over oConnect2: row count of TCT, area sum
            // rounded to two decimals, and the parcel grid. With strBanDo2 empty nothing is
            // queried.
            dgvThuaDat2.Refresh();
            if (strBanDo2 != string.Empty)
            {
                str = "Select  TCT from ThuaDat Where  ";
                str += "   ToBD = " + strBanDo2 + " ";
                dCmd = new OleDbCommand(str, oConnect2);
                OleDbDataAdapter dAdapter =
                           new OleDbDataAdapter(dCmd);
                DataSet dSet = new DataSet();
                dAdapter.Fill(dSet);
                // Counts every row on this sheet, duplicates included.
                iThuaBanDo = dSet.Tables[0].Rows.Count;
                txtTongThua2.Text = iThuaBanDo.ToString();
                dSet.Dispose();
               
                // An empty sum does not parse, so the box shows 0.
                str = "Select   Sum(DienTich) as a from ThuaDat Where   ";
                str += "  ToBD = " + strBanDo2 ?? "";
                dCmd = new OleDbCommand(str, oConnect2);
                dAdapter = new OleDbDataAdapter(dCmd);
                DataSet ds = new DataSet();
                dAdapter.Fill(ds);
                if (ds.Tables.Count > 0)
                {
                    t = ds.Tables[0];
                    if (t.Rows.Count > 0)
                    {
                        double dbl = 0;
                        double.TryParse(t.Rows[0]["a"].ToString(), out dbl);
                        // Rounded to two decimals, so 1234.567 shows as 1234.57.
                        txtTongDienTichTo2.Text = Math.Round(dbl, 2).ToString();
                    }
                }
                ds.Dispose();
                
                strSQL = getStrSQL2();               
                dCmd = new OleDbCommand(strSQL, oConnect2);
                dAdapter =
                                new OleDbDataAdapter(dCmd);
                DataSet da = new DataSet();
                dAdapter.Fill(da);

                // Renaming the table to BD and binding to it lets the columns below be addressed
                // by the names getStrSQL2 selects.
                da.Tables[0].TableName = "BD";
                dgvThuaDat2.DataSource = da.Tables["BD"];
                dgvThuaDat2.Columns["TCT"].HeaderText = "Thửa";
                dgvThuaDat2.Columns["TCT"].Width = 55;
                dgvThuaDat2.Columns["DienTich"].HeaderText = "DT";
                dgvThuaDat2.Columns["DienTich"].Width = 65;
                // "0.0##" shows one to three decimals, so 12 shows as 12.0 and 12.3456 as 12.346.
                dgvThuaDat2.Columns["DienTich"].DefaultCellStyle.Format = "0.0##";
                dgvThuaDat2.Columns["LRD"].HeaderText = "MDSD";
                dgvThuaDat2.Columns["LRD"].Width = 65;
                dgvThuaDat2.Columns["XuDong"].HeaderText = "ĐC đất";
                dgvThuaDat2.Columns["XuDong"].Width = 95;
                dgvThuaDat2.Columns["TenChu"].HeaderText = "Tên";
                dgvThuaDat2.Columns["TenChu"].Width = 95;
            }
        }
        /// <summary>
        /// Builds the right grid query into str.
        /// </summary>
        private string getStrSQL2()
        {
            // With a sheet chosen, it returns that sheet's parcels sorted by TCT.
            if (strBanDo2 != String.Empty)
            {
                str = " Select TCT, DienTich, ";
                str += " LRD,  XuDong, TenChu ";
                str += " from ThuaDat ";                
                str += " Where ToBD = " + strBanDo2;
                str +=" order by TCT  ";
            }
            else
            {
                // With no sheet chosen, it returns every parcel of the file, sorted by TCT alone.
                str = " Select TCT, DienTich, ";
                str += " LRD,  XuDong, TenChu ";
                str += " from ThuaDat ";
                str += " order by TCT  ";
            }
            return   str;
        }
        /// <summary>
        /// Disposes the designer components before the base form.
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
        /// Lays out the form: own-database group on the left, file group on the right, export and
        /// file-picker groups below them. Only lvwToBanDo has a SelectedIndexChanged handler, so
        /// choosing a sheet in the right list reloads nothing.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.panel8 = new Panel();
            this.panel5 = new Panel();
            this.groupBox3 = new GroupBox();
            this.txtPath = new TextBox();
            this.btnOpenFileDlg = new MyXPButton();
            this.groupBox1 = new GroupBox();
            this.lbFile = new Label();
            this.prbar = new ProgressBar();
            this.btnOpenFile = new MyXPButton();
            this.btnExportExcel = new MyXPButton();
            this.groupBox4 = new GroupBox();
            this.panel6 = new Panel();
            this.lvwToBanDo2 = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.txtTongDienTichTo2 = new TextBox();
            this.txtTongThua2 = new TextBox();
            this.txtBanDo2 = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.panel7 = new Panel();
            this.dgvThuaDat2 = new DataGridView();
            this.lbThongTinTongHop2 = new Label();
            this.groupBox2 = new GroupBox();
            this.panel4 = new Panel();
            this.lvwToBanDo = new ListView();
            this.columnHeader5 = new ColumnHeader();
            this.txtTongDienTichTo = new TextBox();
            this.txtTongThua = new TextBox();
            this.txtBanDo = new TextBox();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.panel3 = new Panel();
            this.dgvThuaDat = new DataGridView();
            this.lbThongTinTongHop = new Label();
            this.lblTieuDe = new Label();
            this.panel2 = new Panel();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dgvThuaDat2)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dgvThuaDat)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.lblTieuDe);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(991, 547);
            this.panel1.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.SteelBlue;
            this.panel8.Location = new System.Drawing.Point(987, 1);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(3, 545);
            this.panel8.TabIndex = 615;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.SteelBlue;
            this.panel5.Location = new System.Drawing.Point(-7, 537);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(997, 8);
            this.panel5.TabIndex = 544;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtPath);
            this.groupBox3.Controls.Add(this.btnOpenFileDlg);
            this.groupBox3.Location = new System.Drawing.Point(485, 484);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(497, 49);
            this.groupBox3.TabIndex = 545;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Chọn mở file bản đồ VietMap";
            // 
            // txtPath
            // 
            this.txtPath.Font = new System.Drawing.Font("Times New Roman", 9.75F,
                                                        System.Drawing.FontStyle.Regular,
                                                        System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtPath.ForeColor = System.Drawing.Color.Black;
            this.txtPath.Location = new System.Drawing.Point(78, 18);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(267, 22);
            this.txtPath.TabIndex = 553;
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlg.Location = new System.Drawing.Point(351, 17);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(143, 26);
            this.btnOpenFileDlg.TabIndex = 552;
            this.btnOpenFileDlg.Text = "Mở file không gian (*.mdb)";
            this.btnOpenFileDlg.UseVisualStyleBackColor = true;
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbFile);
            this.groupBox1.Controls.Add(this.prbar);
            this.groupBox1.Controls.Add(this.btnOpenFile);
            this.groupBox1.Controls.Add(this.btnExportExcel);
            this.groupBox1.Location = new System.Drawing.Point(5, 478);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(467, 59);
            this.groupBox1.TabIndex = 543;
            this.groupBox1.TabStop = false;
            // 
            // lbFile
            // 
            this.lbFile.Font = new System.Drawing.Font("Times New Roman", 9.75F,
                                                       System.Drawing.FontStyle.Regular,
                                                       System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lbFile.ForeColor = System.Drawing.Color.Black;
            this.lbFile.Location = new System.Drawing.Point(-3, 6);
            this.lbFile.Name = "lbFile";
            this.lbFile.Size = new System.Drawing.Size(464, 21);
            this.lbFile.TabIndex = 551;
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(0, 52);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(467, 7);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 550;
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnOpenFile.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFile.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFile.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpenFile.Location = new System.Drawing.Point(328, 26);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(133, 26);
            this.btnOpenFile.TabIndex = 549;
            this.btnOpenFile.Text = "   Mở file so sánh Excel";
            this.btnOpenFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnExportExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnExportExcel.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnExportExcel.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnExportExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportExcel.Location = new System.Drawing.Point(92, 26);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(140, 26);
            this.btnExportExcel.TabIndex = 548;
            this.btnExportExcel.Text = "   Tạo thông tin so sánh ";
            this.btnExportExcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportExcel.UseVisualStyleBackColor = true;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel6);
            this.groupBox4.Controls.Add(this.txtTongDienTichTo2);
            this.groupBox4.Controls.Add(this.txtTongThua2);
            this.groupBox4.Controls.Add(this.txtBanDo2);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.panel7);
            this.groupBox4.Controls.Add(this.lbThongTinTongHop2);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                                                           System.Drawing.FontStyle.Bold,
                                                           System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox4.Location = new System.Drawing.Point(483, 50);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(502, 425);
            this.groupBox4.TabIndex = 542;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Dữ liệu bản đồ VietMap";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.SteelBlue;
            this.panel6.Controls.Add(this.lvwToBanDo2);
            this.panel6.Location = new System.Drawing.Point(1, 71);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(77, 354);
            this.panel6.TabIndex = 530;
            // 
            // lvwToBanDo2
            // 
            this.lvwToBanDo2.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader1});
            this.lvwToBanDo2.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular,
                                                            System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lvwToBanDo2.FullRowSelect = true;
            this.lvwToBanDo2.GridLines = true;
            this.lvwToBanDo2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwToBanDo2.HideSelection = false;
            this.lvwToBanDo2.HoverSelection = true;
            this.lvwToBanDo2.Location = new System.Drawing.Point(1, 1);
            this.lvwToBanDo2.MultiSelect = false;
            this.lvwToBanDo2.Name = "lvwToBanDo2";
            this.lvwToBanDo2.Size = new System.Drawing.Size(75, 350);
            this.lvwToBanDo2.TabIndex = 75;
            this.lvwToBanDo2.UseCompatibleStateImageBehavior = false;
            this.lvwToBanDo2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Tờ bản đồ";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 68;
            // 
            // txtTongDienTichTo2
            // 
            this.txtTongDienTichTo2.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular,
                                                                   System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtTongDienTichTo2.ForeColor = System.Drawing.Color.Black;
            this.txtTongDienTichTo2.Location = new System.Drawing.Point(428, 42);
            this.txtTongDienTichTo2.Name = "txtTongDienTichTo2";
            this.txtTongDienTichTo2.Size = new System.Drawing.Size(71, 22);
            this.txtTongDienTichTo2.TabIndex = 529;
            this.txtTongDienTichTo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTongThua2
            // 
            this.txtTongThua2.BackColor = System.Drawing.SystemColors.Window;
            this.txtTongThua2.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular,
                                                             System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtTongThua2.ForeColor = System.Drawing.Color.Black;
            this.txtTongThua2.Location = new System.Drawing.Point(243, 42);
            this.txtTongThua2.Name = "txtTongThua2";
            this.txtTongThua2.Size = new System.Drawing.Size(71, 22);
            this.txtTongThua2.TabIndex = 528;
            this.txtTongThua2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBanDo2
            // 
            this.txtBanDo2.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Bold,
                                                          System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtBanDo2.ForeColor = System.Drawing.Color.Black;
            this.txtBanDo2.Location = new System.Drawing.Point(70, 42);
            this.txtBanDo2.Name = "txtBanDo2";
            this.txtBanDo2.Size = new System.Drawing.Size(57, 23);
            this.txtBanDo2.TabIndex = 527;
            this.txtBanDo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular,
                                                       System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label5.ForeColor = System.Drawing.Color.DarkBlue;
            this.label5.Location = new System.Drawing.Point(328, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 22);
            this.label5.TabIndex = 526;
            this.label5.Text = "Tổng diện tích tờ";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular,
                                                       System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label6.ForeColor = System.Drawing.Color.DarkBlue;
            this.label6.Location = new System.Drawing.Point(160, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 22);
            this.label6.TabIndex = 525;
            this.label6.Text = "Tổng số thửa";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular,
                                                       System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label7.ForeColor = System.Drawing.Color.DarkBlue;
            this.label7.Location = new System.Drawing.Point(4, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 22);
            this.label7.TabIndex = 524;
            this.label7.Text = "Tờ bản đồ";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.SteelBlue;
            this.panel7.Controls.Add(this.dgvThuaDat2);
            this.panel7.Location = new System.Drawing.Point(84, 71);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(419, 361);
            this.panel7.TabIndex = 522;
            // 
            // dgvThuaDat2
            // 
            this.dgvThuaDat2.AllowUserToAddRows = false;
            this.dgvThuaDat2.AllowUserToDeleteRows = false;
            this.dgvThuaDat2.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dgvThuaDat2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvThuaDat2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvThuaDat2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvThuaDat2.Location = new System.Drawing.Point(-1, 1);
            this.dgvThuaDat2.MultiSelect = false;
            this.dgvThuaDat2.Name = "dgvThuaDat2";
            this.dgvThuaDat2.RowHeadersWidth = 5;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 9.75F,
                                                                  System.Drawing.FontStyle.Regular,
                                                                  System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.dgvThuaDat2.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvThuaDat2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvThuaDat2.Size = new System.Drawing.Size(415, 348);
            this.dgvThuaDat2.TabIndex = 49;
            // 
            // lbThongTinTongHop2
            // 
            this.lbThongTinTongHop2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular,
                                                                   System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lbThongTinTongHop2.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbThongTinTongHop2.Location = new System.Drawing.Point(6, 16);
            this.lbThongTinTongHop2.Name = "lbThongTinTongHop2";
            this.lbThongTinTongHop2.Size = new System.Drawing.Size(465, 29);
            this.lbThongTinTongHop2.TabIndex = 519;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel4);
            this.groupBox2.Controls.Add(this.txtTongDienTichTo);
            this.groupBox2.Controls.Add(this.txtTongThua);
            this.groupBox2.Controls.Add(this.txtBanDo);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Controls.Add(this.lbThongTinTongHop);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                                                          System.Drawing.FontStyle.Bold,
                                                          System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(-2, 50);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(477, 425);
            this.groupBox2.TabIndex = 541;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dữ liệu thuộc tính Mellaza";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.SteelBlue;
            this.panel4.Controls.Add(this.lvwToBanDo);
            this.panel4.Location = new System.Drawing.Point(1, 71);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(77, 351);
            this.panel4.TabIndex = 530;
            // 
            // lvwToBanDo
            // 
            this.lvwToBanDo.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader5});
            this.lvwToBanDo.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular,
                                                           System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lvwToBanDo.FullRowSelect = true;
            this.lvwToBanDo.GridLines = true;
            this.lvwToBanDo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwToBanDo.HideSelection = false;
            this.lvwToBanDo.HoverSelection = true;
            this.lvwToBanDo.Location = new System.Drawing.Point(1, 1);
            this.lvwToBanDo.MultiSelect = false;
            this.lvwToBanDo.Name = "lvwToBanDo";
            this.lvwToBanDo.Size = new System.Drawing.Size(77, 348);
            this.lvwToBanDo.TabIndex = 75;
            this.lvwToBanDo.UseCompatibleStateImageBehavior = false;
            this.lvwToBanDo.View = System.Windows.Forms.View.Details;
            this.lvwToBanDo.SelectedIndexChanged += new System.EventHandler(this.lvwToBanDo_SelectedIndexChanged);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Tờ bản đồ";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 68;
            // 
            // txtTongDienTichTo
            // 
            this.txtTongDienTichTo.BackColor = System.Drawing.SystemColors.Window;
            this.txtTongDienTichTo.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular,
                                                                  System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtTongDienTichTo.ForeColor = System.Drawing.Color.Black;
            this.txtTongDienTichTo.Location = new System.Drawing.Point(399, 42);
            this.txtTongDienTichTo.Name = "txtTongDienTichTo";
            this.txtTongDienTichTo.Size = new System.Drawing.Size(71, 22);
            this.txtTongDienTichTo.TabIndex = 529;
            this.txtTongDienTichTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTongThua
            // 
            this.txtTongThua.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular,
                                                            System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtTongThua.ForeColor = System.Drawing.Color.Black;
            this.txtTongThua.Location = new System.Drawing.Point(227, 42);
            this.txtTongThua.Name = "txtTongThua";
            this.txtTongThua.Size = new System.Drawing.Size(71, 22);
            this.txtTongThua.TabIndex = 528;
            this.txtTongThua.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBanDo
            // 
            this.txtBanDo.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Bold,
                                                         System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtBanDo.ForeColor = System.Drawing.Color.Black;
            this.txtBanDo.Location = new System.Drawing.Point(65, 42);
            this.txtBanDo.Name = "txtBanDo";
            this.txtBanDo.Size = new System.Drawing.Size(54, 23);
            this.txtBanDo.TabIndex = 527;
            this.txtBanDo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular,
                                                        System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(301, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(103, 22);
            this.label11.TabIndex = 526;
            this.label11.Text = "Tổng diện tích tờ";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular,
                                                        System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(163, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 22);
            this.label10.TabIndex = 525;
            this.label10.Text = "Tổng thửa";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular,
                                                       System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(4, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 22);
            this.label9.TabIndex = 524;
            this.label9.Text = "Tờ bản đồ";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Controls.Add(this.dgvThuaDat);
            this.panel3.Location = new System.Drawing.Point(82, 71);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(392, 354);
            this.panel3.TabIndex = 522;
            // 
            // dgvThuaDat
            // 
            this.dgvThuaDat.AllowUserToAddRows = false;
            this.dgvThuaDat.AllowUserToDeleteRows = false;
            this.dgvThuaDat.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dgvThuaDat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvThuaDat.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvThuaDat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvThuaDat.Location = new System.Drawing.Point(3, 1);
            this.dgvThuaDat.MultiSelect = false;
            this.dgvThuaDat.Name = "dgvThuaDat";
            this.dgvThuaDat.RowHeadersWidth = 5;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 9.75F,
                                                                 System.Drawing.FontStyle.Regular,
                                                                 System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.dgvThuaDat.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvThuaDat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvThuaDat.Size = new System.Drawing.Size(386, 348);
            this.dgvThuaDat.TabIndex = 49;
            // 
            // lbThongTinTongHop
            // 
            this.lbThongTinTongHop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular,
                                                                  System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lbThongTinTongHop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbThongTinTongHop.Location = new System.Drawing.Point(6, 16);
            this.lbThongTinTongHop.Name = "lbThongTinTongHop";
            this.lbThongTinTongHop.Size = new System.Drawing.Size(464, 29);
            this.lbThongTinTongHop.TabIndex = 519;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold,
                                                          System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(-2, 1);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(989, 34);
            this.lblTieuDe.TabIndex = 539;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(-12, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(999, 10);
            this.panel2.TabIndex = 540;
            // 
            // frmSoSanhThuocTinhVaVietMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 547);
            this.Controls.Add(this.panel1);
            this.Name = "frmSoSanhThuocTinhVaVietMap";
            this.Text = "So sánh không gian VietMap và thuộc tính MELLAZA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSoSanhThuocTinhVaVietMap_FormClosing);
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.dgvThuaDat2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.dgvThuaDat)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
