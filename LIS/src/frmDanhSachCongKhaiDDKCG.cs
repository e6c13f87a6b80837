/*
 * Marks the current commune's eligible parcels with a page and sequence number, and rebuilds the
 * summary table TrangCuoiDSDDKCG2 that backs the public list. The constructor reads the commune,
 * district and province names once, closes that connection, and then uses the application type
 * stored in the summary table to preselect a radio button. The create button runs
 * BuildCertificateList and then BuildSummaryTable. Both read the radio buttons through
 * allTypesRadio and GetSelectedType, and both reuse the shared sqlText, resultTable,
 * progressCounter and processData.oDataSet after each ConnectDB. ShowReport passes the names from
 * the constructor to a Crystal report, and FromExcelWorkShet_DSCC_TheoLanCap writes the same
 * parcels as an XML spreadsheet.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using LIS.Components;
using Data;
namespace LIS
{
    public partial class frmDanhSachCongKhaiDDKCG : Form
    {
        /// <summary>
        /// Runs every query in this form. DoSQL executes statements, and each ConnectDB result is
        /// read back from processData.oDataSet right after the call.
        /// </summary>
        private ProcessData processData;
        private LandRecordQueries landDataService;
        /// <summary>
        /// Filled once in the constructor. communeName, districtName and provinceName pass through
        /// textConverter first, because they go to report parameters and the spreadsheet title.
        /// </summary>
        string communeNameEscaped, communeName, districtName, provinceName, administrativeLevel, formattedAddress, districtTitle;
        /// <summary>
        /// Scratch SQL buffer shared by all methods. Each method rebuilds it completely before it
        /// runs a query.
        /// </summary>
        string sqlText;
        /// <summary>
        /// Holds the most recent query result. Each loop reassigns it before iterating.
        /// </summary>
        private DataTable resultTable;
        private FontConverter textConverter;
        private ReportDocument reportDocument;
        private LIS.Components.MyXPButton createListButton;
        private RadioButton radioChange;
        private RadioButton radioReissue;
        private RadioButton radioNewIssue;
        private RadioButton allTypesRadio;
        private Panel headerPanel;
        private ProgressBar progressBar;
        private Label locationInfoLabel;
        private CheckBox chkHoGiaDinh;
        private CheckBox chkToChuc;
        private CheckBox chkNguonGoc;
        private CheckBox chkNguonGocTat;
        private CheckBox chkMau3;
        private CheckBox chkMau2;
        private CheckBox chkMau1;
        private Panel buttonPanel;
        private LIS.Components.MyXPButton openListButton;
        /// <summary>
        /// Counts steps across both numbering passes and the summary update, so it keeps running
        /// from one pass to the next. It goes back to 0 after 101 steps.
        /// </summary>
        int progressCounter = 0;
        private string placeName = null;
        private IContainer components = null;

        public frmDanhSachCongKhaiDDKCG()
        {
            InitializeComponent();

            processData = new ProcessData();
            landDataService = new LandRecordQueries();
            textConverter = new FontConverter();
            reportDocument = new ReportDocument();
            // The range 0..100 with step 1 is what the wrap at progressCounter > 100 is written
            // against.
            progressBar.Minimum = 0;
            progressBar.Maximum = 100;
            progressBar.Step = 1;
            // This connection is used only for the name lookups and is closed again before any
            // ConnectDB call.
            processData.OpenConnect();
            locationInfoLabel.Text = landDataService.GetFullAddressWithTitles(processData.oConnect);
            formattedAddress = landDataService.GetFormattedAddress(processData.oConnect);
            districtTitle = landDataService.GetDistrictTitle(processData.oConnect);
            communeNameEscaped = landDataService.GetCommuneNameEscaped(processData.oConnect);
            communeName = textConverter.ConvertToUnicode(landDataService.GetAdminUnitTitleShort(processData.oConnect));
            districtName = textConverter.ConvertToUnicode(landDataService.GetDistrictTitle(processData.oConnect));
            provinceName = textConverter.ConvertToUnicode(landDataService.GetProvinceTitle(processData.oConnect));
            administrativeLevel = landDataService.GetAdminLevelId(processData.oConnect);
            processData.oConnect.Close();
            sqlText = "Select DISTINCT Dia_Danh from ThuaDat Where  Dia_Danh <> \" \" and Dia_Danh is not null order by Dia_Danh   ";
            processData.ConnectDB(sqlText);
            // Each call runs its own query. The stored type is "2", "1" or "0", or "3" after an
            // "all types" run. For "3", none of these three radios gets checked.
            if (GetApplicationType() == "2") radioChange.Checked = true;
            if (GetApplicationType() == "1") radioReissue.Checked = true; 
            if (GetApplicationType() == "0") radioNewIssue.Checked = true;
            // For this province code, template 2 is the default instead of template 1.
            if (GlobalDefining.strMaTinh == "82")
            {
                chkMau1.Checked = false;
                chkMau2.Checked = true;
                chkMau3.Checked = false;
            }
        }
        private string GetApplicationType()
        {
            // "3" is kept when the table has no rows or the first LoaiDon is empty.
            string strLoaiDon="3";
            sqlText = " Select DISTINCT LoaiDon from TrangCuoiDSDDKCG2";
            processData.ConnectDB(sqlText);
            // Only the first row is read. BuildSummaryTable writes the same LoaiDon to every row,
            // including the total row, so DISTINCT normally yields a single value.
            if (processData.oDataSet.Tables.Count > 0 && processData.oDataSet.Tables[0].Rows.Count > 0)
            {
                if (processData.oDataSet.Tables[0].Rows[0]["LoaiDon"].ToString() != string.Empty)
                {
                    strLoaiDon = processData.oDataSet.Tables[0].Rows[0]["LoaiDon"].ToString();
                }
            }
            return strLoaiDon;
        }
        /// <summary>
        /// When several radio buttons are checked, the later checks win. With none of the three
        /// checked, the result is "3".
        /// </summary>
        /// <summary>
        /// Writes the public list in the 06/ĐK layout (Excel XML Spreadsheet 2003) to
        /// "&lt;MaXa&gt;CongKhaiDDK6.xls" (households) or "&lt;MaXa&gt;CongKhaiToChucDDK6.xls" (organisations) in the
        /// commune folder, the names that the open button looks for: one row per parcel.
        /// </summary>
        private void FromExcelWorkShet_DSCC_TheoLanCap()
        {
            // The output folder is named after the commune code under the startup path, and it is
            // created on first use.
            string folder = Application.StartupPath + "\\" + GlobalDefining.strMaXa;
            if (!System.IO.Directory.Exists(folder)) System.IO.Directory.CreateDirectory(folder);
            // chkHoGiaDinh picks both the file name and the owner filter in the query, so the two
            // always match.
            string path = folder + "\\" + GlobalDefining.strMaXa + (chkHoGiaDinh.Checked ? "CongKhaiDDK6.xls" : "CongKhaiToChucDDK6.xls");
            // OleDb binds "?" placeholders by position, not by name, so the two AddWithValue calls
            // must stay in the order Ma_Xa, then eligibility. Abs() is applied because a
            // Jet/Access boolean True is stored as -1.
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("SELECT Ho_CSD & \" \" & Ten_CSD AS HoTen, a.TENTC, a.Ma_DTSD, a.Dia_Chi, b.SH_BD, b.Ma_Thua, b.Dien_Tich, b.MA_MDSD, b.NguonGoc, b.ThoiDiemSuDungDat FROM CHUSD AS a, ThuaDat AS b "
                + "WHERE a.Ma_CSD = b.Ma_CSD AND b.Ma_Xa = ? AND Abs(DN) = 1 AND Abs(DuDieuKienCapGiay) = ? AND " + (chkHoGiaDinh.Checked ? "a.Ma_DTSD = '1'" : "a.Ma_DTSD <> '1'") + " ORDER BY Ho_CSD, a.Ma_CSD, b.SH_BD, b.Ma_Thua", new System.Data.OleDb.OleDbConnection(GlobalDefining.sConn));
            cmd.Parameters.AddWithValue("@MaXa", GlobalDefining.strMaXa);
            cmd.Parameters.AddWithValue("@DuDieuKien", 1);
            DataTable rows = new DataTable();
            // Fill opens the closed connection itself and closes it when done.
            new System.Data.OleDb.OleDbDataAdapter(cmd).Fill(rows);
            // The bar is rescaled to the row count here. Each data row below advances it by one
            // step.
            progressBar.Maximum = rows.Rows.Count + 1;
            progressBar.Value = 0;
            // StreamWriter writes UTF-8 by default, which is the encoding an XML declaration
            // without an encoding attribute assumes.
            System.IO.StreamWriter file = new System.IO.StreamWriter(path);
            file.WriteLine("<?xml version='1.0'?>");
            file.WriteLine("<?mso-application progid='Excel.Sheet'?>");
            file.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'>");
            file.WriteLine("<Worksheet ss:Name='Mau06DK'><Table>");
            file.WriteLine("<Row><Cell><Data ss:Type='String'>Mẫu số 06/ĐK</Data></Cell></Row>");
            // The commune name is XML-escaped so that characters such as & or < cannot break the
            // markup.
            file.WriteLine("<Row><Cell><Data ss:Type='String'>Danh sách công khai các trường hợp đủ điều kiện cấp giấy chứng nhận - " + System.Security.SecurityElement.Escape(communeName) + "</Data></Cell></Row>");
            string[] header = { "STT", "Tên người sử dụng đất", "Địa chỉ", "Tờ bản đồ số", "Thửa đất số", "Diện tích (m2)", "Mục đích sử dụng", "Nguồn gốc sử dụng", "Thời điểm sử dụng" };
            file.Write("<Row>");
            foreach (string h in header) file.Write("<Cell><Data ss:Type='String'>" + h + "</Data></Cell>");
            file.WriteLine("</Row>");
            int stt = 0;
            foreach (DataRow row in rows.Rows)
            {
                stt++;
                // Households (Ma_DTSD "1") show surname and given name joined by a space. Every
                // other owner type shows TENTC.
                string name = row["Ma_DTSD"].ToString() == "1" ? row["HoTen"].ToString() : row["TENTC"].ToString();
                // Text columns go through ConvertToUnicode. Map sheet, parcel number, area and
                // purpose code are written unchanged. Every cell is typed as String.
                string[] cells = { stt.ToString(), textConverter.ConvertToUnicode(name), textConverter.ConvertToUnicode(row["Dia_Chi"].ToString()), row["SH_BD"].ToString(), row["Ma_Thua"].ToString(),
                    row["Dien_Tich"].ToString(), row["MA_MDSD"].ToString(), textConverter.ConvertToUnicode(row["NguonGoc"].ToString()), textConverter.ConvertToUnicode(row["ThoiDiemSuDungDat"].ToString()) };
                file.Write("<Row>");
                foreach (string c in cells) file.Write("<Cell><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(c) + "</Data></Cell>");
                file.WriteLine("</Row>");
                progressBar.PerformStep();
            }
            file.WriteLine("</Table></Worksheet></Workbook>");
            // Close flushes the buffered rows. Without it the file can end before the closing
            // tags.
            file.Close();
            progressBar.Value = 0;
            MessageBox.Show("Đã tạo xong danh sách công khai mẫu 06/ĐK !", GlobalDefining.messCaption);
        }
        /// <summary>
        /// Writes the list in the template that the template boxes pick (createFileExcelPhu).
        /// </summary>
        private void CheckFileExistToExcel()
        {
            createFileExcelPhu();
        }
        private string GetSelectedType()
        {
            string strLoaiDon = "3";
            if (radioChange.Checked) strLoaiDon = "2";
            if (radioNewIssue.Checked) strLoaiDon = "0";
            if (radioReissue.Checked) strLoaiDon = "1";
            return strLoaiDon;
        }
        private void OnCreateListClick(object sender, EventArgs e)
        {
            // Numbering runs first and the summary table second. The summary also records the
            // selected type that the constructor reads on the next open.
            BuildCertificateList();
            BuildSummaryTable();
            progressBar.Value = 0;
            DialogResult traloi;
            traloi = MessageBox.Show("Đã tạo xong danh sách đủ điều kiện cấp giấy !", LIS.Components.GlobalDefining.messCaption);
        }
        private void BuildCertificateList()
        {
            int i, j, z;
            // The page limit compared with i in both passes below.
            int demtongso = 15;
           // Clears every page and sequence of the commune first. Parcels that are no longer
           // eligible then keep 0 instead of a stale number from an earlier run.
           sqlText = "Update Thuadat set TrangDDKCG = 0 , ThuTuDSDDKCG = 0 Where Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
         processData.DoSQL(sqlText);
            // The "all types" choice leaves out the LoaiDon filter. Any other choice limits the
            // first pass to the selected application type. The second pass below applies the same
            // LoaiDon filter.
            if (allTypesRadio.Checked)
            {
                // Owners whose DTSD.VietTat is 'GDC' are numbered in this first pass. Every column
                // used in ORDER BY also appears in GROUP BY, because Access rejects ordering by a
                // field that is not grouped in an aggregate query.
                sqlText = "Select SH_BD, Ma_Thua, a.Ma_CSD from CHUSD a, THUADAT b, DTSD c ";
                sqlText = sqlText + " Where a.Ma_CSD = b.Ma_CSD  and a.Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'   and c.Ma_DTSD = a.Ma_DTSD ";
                sqlText += " And Abs(DN) = 1 And Abs(DuDieuKienCapGiay) = 1  ";
                sqlText += " and c.VietTat = 'GDC' ";
                sqlText += " Group by  SH_BD, Ma_Thua, a.Ma_CSD , Ma_MDSD ";
                sqlText += " ,Dia_danh, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, SoGCN ";
                // Val(SoGCN) sorts certificate numbers numerically, so "10" comes after "9"
                // instead of after "1". Grouping on SH_BD, Ma_Thua and Ma_CSD collapses duplicate
                // join rows into one row per parcel and owner.
                sqlText += " ORDER BY  codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, a.Ma_CSD , Dia_danh, val(SoGCN), SH_BD, Ma_Thua ";
            }
            else
            {
                sqlText = "Select SH_BD, Ma_Thua, a.Ma_CSD from CHUSD a, THUADAT b, DTSD c ";
                sqlText = sqlText + " Where a.Ma_CSD = b.Ma_CSD  and a.Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'   and c.Ma_DTSD = a.Ma_DTSD ";
                sqlText += " And Abs(DN) = 1 And Abs(DuDieuKienCapGiay) = 1  ";
                sqlText = sqlText + " and c.VietTat = 'GDC' And LoaiDon =  " + GetSelectedType();
                sqlText += " Group by  SH_BD, Ma_Thua, a.Ma_CSD , Ma_MDSD ";
                sqlText += " ,Dia_danh, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, SoGCN ";
                sqlText += " ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, a.Ma_CSD , Dia_danh,Val(SoGCN), SH_BD, Ma_Thua ";


            }
               processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                resultTable = processData.oDataSet.Tables[0];
                // With i starting at 2, rows 1–13 get page 1 (i runs 3..15). Row 14 pushes i to
                // 16, which resets i to 0 and moves to page 2. From then on each page holds 16
                // rows (i runs 0..15). z is the running sequence 1, 2, 3, and so on.
                i = 2;
                demtongso = 15;
                j = 1;  z = 0;
                foreach (DataRow _dr in resultTable.Rows)
                {
                    i++;
                    z++;
                    if (i > demtongso) { i = 0; j++; }
 
                    // The row is matched by map sheet number and parcel number inside the commune,
                    // so every parcel that shares that key gets the same page and sequence.
                    sqlText = "Update Thuadat set TrangDDKCG = " + j + " , ThuTuDSDDKCG = " + z;
                    sqlText = sqlText + "   Where  SH_BD = " + _dr["SH_BD"].ToString() + "  and Ma_Thua = " + _dr["Ma_Thua"].ToString() + " and Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
                    processData.DoSQL(sqlText);
                    progressCounter += 1;
                    // PerformStep stops at Maximum. Resetting to 0 after more than 100 steps makes
                    // the bar cycle instead of sitting full on long lists.
                    if (progressCounter > 100)
                    {
                        progressCounter = 0;
                        progressBar.Value = 0;
                    }
                    this.progressBar.PerformStep();
                }
            }

            // The second pass covers owners whose VietTat is not 'GDC'. Page, row and sequence
            // restart at 2, 1 and 0, so this group's numbering starts again at page 1, sequence 1,
            // and does not continue from the first pass.
            sqlText = "Select SH_BD, Ma_Thua, a.Ma_CSD from CHUSD a, THUADAT b, DTSD c ";
            sqlText = sqlText + " Where a.Ma_CSD = b.Ma_CSD  and a.Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'   and c.Ma_DTSD = a.Ma_DTSD ";
            sqlText += " And Abs(DN) = 1 And Abs(DuDieuKienCapGiay) = 1  ";
            sqlText += " and c.VietTat <> 'GDC' ";
            // As in the first pass, the LoaiDon filter is added only when a single type is
            // selected.
            if (!allTypesRadio.Checked)
                sqlText = sqlText + " And LoaiDon = " + GetSelectedType();
            sqlText += " Group by  SH_BD, Ma_Thua, a.Ma_CSD , Ma_MDSD ";
            sqlText += " ,Dia_danh, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, SoGCN ";
            sqlText += " ORDER BY  codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, a.Ma_CSD ,Dia_danh, val(SoGCN), SH_BD, Ma_Thua ";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                resultTable = processData.oDataSet.Tables[0];
                i = 2;  j = 1; z = 0;
                foreach (DataRow _dr in resultTable.Rows)
                {
                    i++; z++; demtongso = 15;
                    if (i > demtongso) { i = 0; j++; }

                    sqlText = "Update Thuadat set TrangDDKCG = " + j + " , ThuTuDSDDKCG = " + z;
                    sqlText = sqlText + "   Where  SH_BD = " + _dr["SH_BD"].ToString() + "  and Ma_Thua = " + _dr["Ma_Thua"].ToString() + " and Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
                    processData.DoSQL(sqlText);
                    progressCounter += 1;
                    if (progressCounter > 100)
                    {
                        progressCounter = 0;
                        progressBar.Value = 0;
                    }
                    this.progressBar.PerformStep();
                }
            }
        }
        private void BuildSummaryTable()
        {
            // The table is dropped and recreated by the SELECT INTO below, so every run starts
            // from an empty summary.
            processData.DoSQL("Drop table TrangCuoiDSDDKCG2");
            // Creates one row per place and commune. SoChu is the number of distinct owners, and
            // SoThua is a placeholder 0 that the update loop fills in later. Neither subquery
            // filters on Ma_Xa, so rows for every commune in the data are kept apart by Ma_Xa.
            sqlText =" Select *  into TrangCuoiDSDDKCG2 From (SELECT Dia_Danh, Ma_Xa, count(Ma_CSD) AS SoChu, 0 As SoThua  ";
                sqlText +=" From (";
                // Every non-household owner is grouped under one fixed label instead of its own
                // Dia_Danh. The update below matches that row with the identical literal.
                sqlText +=" SELECT a.Ma_CSD, 'C¸c tæ chøc' As Dia_Danh, a.Ma_Xa";
                sqlText +=" FROM ChuSD AS a, ThuaDat AS b";
                sqlText +=" WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=1 and  Ma_DTSD <> '1'";
                if (!allTypesRadio.Checked)
                    sqlText = sqlText + " and LoaiDon = " + GetSelectedType();
                // Grouping by Ma_CSD makes each owner appear once per place, so count(Ma_CSD)
                // counts owners, not parcels.
                sqlText +=" GROUP BY  a.Ma_CSD, a.Ma_Xa ";
                sqlText +=" UNION SELECT a.Ma_CSD, Dia_Danh, a.Ma_Xa";
                sqlText +=" FROM ChuSD AS a, ThuaDat AS b";
                sqlText +=" WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=1 and  Ma_DTSD = '1'";
                if (!allTypesRadio.Checked)
                    sqlText = sqlText + " and LoaiDon = " + GetSelectedType();
                sqlText +=" GROUP BY Dia_Danh, a.Ma_CSD, a.Ma_Xa";
                sqlText +=" ORDER BY Dia_Danh )";
                sqlText +=" GROUP BY Dia_Danh, Ma_Xa )";
            processData.DoSQL(sqlText);
                // SELECT INTO creates only the selected columns, so LoaiDon, DienTich and SoThuTu
                // are added afterwards.
                sqlText = "alter table TrangCuoiDSDDKCG2  add LoaiDon Number null";
                processData.DoSQL(sqlText);
                sqlText = "alter table TrangCuoiDSDDKCG2  add DienTich Double null";
                processData.DoSQL(sqlText);
                sqlText = "alter table TrangCuoiDSDDKCG2  add SoThuTu Number null";
                processData.DoSQL(sqlText);
                // Every row gets the same type. After an "all types" run this is "3", so no
                // single-type radio is preselected next time.
                sqlText = "Update TrangCuoiDSDDKCG2 set LoaiDon = " + GetSelectedType();
                processData.DoSQL(sqlText);
            // Second aggregate, with the same place split and the same filters as the owner count,
            // giving the parcel count and total area per place.
            sqlText = "SELECT count(Ma_Thua) AS SoThua, sum(Dien_Tich) AS DienTich, 'C¸c tæ chøc' As Dia_Danh, a.Ma_Xa";
            sqlText += " FROM ChuSD AS a, ThuaDat AS b ";
            sqlText += " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=1 and Ma_DTSD <> '1'";
            if (!allTypesRadio.Checked)
                sqlText = sqlText + " and LoaiDon = " + GetSelectedType();
            sqlText += " GROUP BY  a.Ma_Xa ";
            sqlText += " UNION SELECT count(Ma_Thua) AS SoThua, sum(Dien_Tich) AS DienTich, Dia_Danh, a.Ma_Xa";
            sqlText += " FROM ChuSD AS a, ThuaDat AS b ";
            sqlText += " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=1 and Ma_DTSD = '1'";
            if (!allTypesRadio.Checked)
                sqlText = sqlText + " and LoaiDon = " + GetSelectedType();
            sqlText += " GROUP BY Dia_Danh, a.Ma_Xa ";
            sqlText +=" ORDER BY Dia_Danh ";
            // SoThuTu follows the Dia_Danh order of this query, starting at 1.
            int i = 1;
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                resultTable = processData.oDataSet.Tables[0];
                foreach (DataRow _dr in resultTable.Rows)
                {
                    sqlText = "Update TrangCuoiDSDDKCG2 set SoThua = " + _dr["SoThua"].ToString();
                    // A missing area stays SQL Null. The invariant culture always writes the
                    // decimal point as ".", which the SQL text needs regardless of the machine's
                    // locale.
                    sqlText = sqlText + ", DienTich = " + (_dr["DienTich"] == DBNull.Value ? "Null" : Convert.ToString(_dr["DienTich"], CultureInfo.InvariantCulture));
                    sqlText = sqlText + ", SoThuTu = " + i;
                    // Single quotes in the place name are doubled so they do not end the SQL
                    // string literal.
                    sqlText = sqlText + "  Where Dia_Danh = '" + _dr["Dia_Danh"].ToString().Replace("'", "''") + "' and Ma_Xa = '" + _dr["Ma_Xa"] + "'";
                    processData.DoSQL(sqlText);
                    progressCounter += 1;
                    i++;
                    if (progressCounter > 100)
                    {
                        progressCounter = 0;
                        progressBar.Value = 0;
                    }
                    this.progressBar.PerformStep();
                }
            }
                // Without GROUP BY this returns one row summing every row of the table, so exactly
                // one total row is inserted.
                sqlText = "select sum(SoChu) as sc, sum(SoThua) as st, sum(DienTich) as dt ";
                sqlText += " From TrangCuoiDSDDKCG2  ";
            processData.ConnectDB(sqlText);
                if (processData.oDataSet.Tables.Count > 0)
                {
                    resultTable = processData.oDataSet.Tables[0];
                    foreach (DataRow _dr in resultTable.Rows)
                    {
                        sqlText = "Insert into TrangCuoiDSDDKCG2(SoThuTu, Dia_Danh, Ma_Xa, SoThua, SoChu, LoaiDon, DienTich)";
                        // SoThuTu 99 gives the total row its own order number, separate from the
                        // place rows numbered 1, 2, 3, and so on. Its label is a fixed literal,
                        // and its Ma_Xa is the current commune.
                        sqlText = sqlText + " Values ( '99', 'Tæng céng', '" + LIS.Components.GlobalDefining.strMaXa + "'";
                        // The totals are sent as quoted strings, and Access converts them into the
                        // numeric columns.
                        sqlText = sqlText + ", '" + _dr["st"].ToString() + "'";
                        sqlText = sqlText + ", '" + _dr["sc"].ToString() + "'";
                        sqlText = sqlText + ",'" + GetSelectedType() + "'";
                        sqlText = sqlText + ", '" + _dr["dt"].ToString() + "')";
                        processData.DoSQL(sqlText);
                    }
                }

        }

        private void ShowReport(CrystalDecisions.CrystalReports.Engine.ReportClass Rpt)
        {
            frmReport Frm = new frmReport();
            CrystalDecisions.Shared.ParameterValues paraValues = new CrystalDecisions.Shared.ParameterValues();
            // Each report parameter is set by name through its own ParameterValues collection. The
            // names must exist in the report, or the lookup fails.
            CrystalDecisions.Shared.ParameterDiscreteValue paraValue = new CrystalDecisions.Shared.ParameterDiscreteValue();            paraValue.Value = LIS.Components.GlobalDefining.strMaXa;
            paraValues.Add(paraValue);            Rpt.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paraValues);
            CrystalDecisions.Shared.ParameterValues paraValues1 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraValue1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // int.Parse throws if the administrative level read in the constructor is not a whole
            // number.
            paraValue1.Value = int.Parse(administrativeLevel);
            paraValues1.Add(paraValue1);
            Rpt.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(paraValues1);
            CrystalDecisions.Shared.ParameterValues paraValues2 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraValue2 = new CrystalDecisions.Shared.ParameterDiscreteValue();            paraValue2.Value = communeName;
            paraValues2.Add(paraValue2);            Rpt.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(paraValues2);
            CrystalDecisions.Shared.ParameterValues paraValues3 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraValue3 = new CrystalDecisions.Shared.ParameterDiscreteValue();            paraValue3.Value = districtName;
            paraValues3.Add(paraValue3);            Rpt.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(paraValues3);
            CrystalDecisions.Shared.ParameterValues paraValues4 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraValue4 = new CrystalDecisions.Shared.ParameterDiscreteValue();            paraValue4.Value = provinceName;
            paraValues4.Add(paraValue4);            Rpt.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(paraValues4);
            // The source is set before Refresh so the viewer loads this report with the parameters
            // applied above.
            Frm.cRV.ReportSource = Rpt;
            Frm.cRV.Refresh();
            Frm.Show();
        }
    }
}
