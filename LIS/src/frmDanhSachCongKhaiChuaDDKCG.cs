/*
 * Builds the commune's public list of parcels whose Abs(DN) is 1 and Abs(DuDieuKienCapGiay) is 0,
 * and the supporting data for its reports. The constructor reads the address texts and the admin
 * level once. The report methods later pass these values to Crystal Reports as parameters. The
 * generate button numbers the parcels in ThuaDat with page and order values, then rebuilds
 * TrangCuoiDSCDDKCG2 with per-place counts and a total row. The export writes the same parcel set
 * to an Excel XML spreadsheet. Every ConnectDB call replaces dataProcessor.oDataSet, so each
 * method reads Tables[0] before it issues its next query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LIS.Components;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Data;

namespace LIS
{
    public partial class frmDanhSachCongKhaiChuaDDKCG : System.Windows.Forms.Form
    {
        #region Khai bao
        /// <summary>
        /// Shared query helper: DoSQL runs statements, and ConnectDB fills oDataSet, which the next
        /// ConnectDB call overwrites.
        /// </summary>
        private LIS.Components.ProcessData dataProcessor;
        private LandRecordQueries recordReader;
        string communeNameEscaped;
        /// <summary>
        /// WardName, DistrictName and ProvinceName are converted to Unicode once in the
        /// constructor. The reports take them as paraXa, paraHuyen and paraTinh, and the
        /// spreadsheet title uses WardName.
        /// </summary>
        string WardName;
        string DistrictName;
        string ProvinceName;
        /// <summary>
        /// Kept as text and parsed with int.Parse only when a report is shown, so a non-numeric
        /// value fails there rather than in the constructor.
        /// </summary>
        string AdminLevel;
        string formattedAddress;
        string districtTitle;
        /// <summary>
        /// Scratch buffer that every method rebuilds before each statement; no value carries over
        /// between steps.
        /// </summary>
        string sqlText;
        DataTable resultTable;
        private Data.FontConverter fontConverter;
        /// <summary>
        /// Never reset between runs and shared by all three numbering loops. When it passes 100,
        /// the progress bar restarts from 0, so the bar cycles every 101 rows instead of filling
        /// once.
        /// </summary>
        int processedCount = 0;
        /// <summary>
        /// Passed to the place-name report as paraDiaDanh.
        /// </summary>
        string PlaceName = null;
        #endregion

        public frmDanhSachCongKhaiChuaDDKCG()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            dataProcessor = new LIS.Components.ProcessData();
            recordReader = new LandRecordQueries();
            fontConverter = new Data.FontConverter();
            // The bar starts at 0–100 in steps of 1; the export widens Maximum to fit its row
            // count.
            loadProgress.Minimum = 0;
            loadProgress.Maximum = 100;
            loadProgress.Step = 1;

            // Hien thi cac thong tin chung
            dataProcessor.OpenConnect();
            // All the address reads use the one connection opened just above and closed below, so
            // any new read must stay between the two calls.
            infoLabel.Text = recordReader.GetFullAddressWithTitles(dataProcessor.oConnect);
            formattedAddress = recordReader.GetFormattedAddress(dataProcessor.oConnect);
            districtTitle = recordReader.GetDistrictTitle(dataProcessor.oConnect);
            communeNameEscaped = recordReader.GetCommuneNameEscaped(dataProcessor.oConnect);
            // The names are converted here once because the reports and the spreadsheet use them
            // as they are.
            WardName = fontConverter.ConvertToUnicode(recordReader.GetAdminUnitTitleShort(dataProcessor.oConnect));
            DistrictName = fontConverter.ConvertToUnicode(recordReader.GetDistrictTitle(dataProcessor.oConnect));
            ProvinceName = fontConverter.ConvertToUnicode(recordReader.GetProvinceTitle(dataProcessor.oConnect));
            AdminLevel = recordReader.GetAdminLevelId(dataProcessor.oConnect);
            dataProcessor.oConnect.Close();

            // Loads the distinct place names, skipping nulls and a single space, into oDataSet.
            sqlText = "Select DISTINCT Dia_Danh from ThuaDat Where  Dia_Danh <> \" \" and Dia_Danh is not null order by Dia_Danh   ";
            dataProcessor.ConnectDB(sqlText);

            // When the province code equals "82", the default template switches from the first
            // checkbox to chkMau2.
            if (GlobalDefining.strMaTinh == "82")
            {
                chkMau1.Checked = false;
                chkMau2.Checked = true;
                chkMau3.Checked = false;
            }
        }
        /// <summary>
        /// Writes the public list in the 06/ĐK layout (Excel XML Spreadsheet 2003) to
        /// "&lt;MaXa&gt;CongKhaiKDDK6.xls" (households) or "&lt;MaXa&gt;CongKhaiToChucKDDK6.xls" (organisations) in the
        /// commune folder, the names that the open button looks for: one row per parcel.
        /// </summary>
        private void ExportListToExcelXml()
        {
            // The folder is created if it is missing so that opening the StreamWriter below does
            // not fail on a new commune.
            string folder = Application.StartupPath + "\\" + GlobalDefining.strMaXa;
            if (!System.IO.Directory.Exists(folder)) System.IO.Directory.CreateDirectory(folder);
            // chkHoGiaDinh drives both the file name here and the Ma_DTSD filter in the query
            // below; the two must stay in step.
            string path = folder + "\\" + GlobalDefining.strMaXa + (chkHoGiaDinh.Checked ? "CongKhaiKDDK6.xls" : "CongKhaiToChucKDDK6.xls");
            // OleDb binds "?" parameters by position, not by name, so the AddWithValue calls must
            // stay in this order: commune code first, then the flag value. Abs lets a stored -1 or
            // 1 count as set. The adapter opens and closes its own connection during Fill.
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("SELECT Ho_CSD & \" \" & Ten_CSD AS HoTen, a.TENTC, a.Ma_DTSD, a.Dia_Chi, b.SH_BD, b.Ma_Thua, b.Dien_Tich, b.MA_MDSD, b.NguonGoc, b.ThoiDiemSuDungDat FROM CHUSD AS a, ThuaDat AS b "
                + "WHERE a.Ma_CSD = b.Ma_CSD AND b.Ma_Xa = ? AND Abs(DN) = 1 AND Abs(DuDieuKienCapGiay) = ? AND " + (chkHoGiaDinh.Checked ? "a.Ma_DTSD = '1'" : "a.Ma_DTSD <> '1'") + " ORDER BY Ho_CSD, a.Ma_CSD, b.SH_BD, b.Ma_Thua", new System.Data.OleDb.OleDbConnection(GlobalDefining.sConn));
            cmd.Parameters.AddWithValue("@MaXa", GlobalDefining.strMaXa);
            // A value of 0 selects the parcels whose DuDieuKienCapGiay flag is cleared.
            cmd.Parameters.AddWithValue("@DuDieuKien", 0);
            DataTable rows = new DataTable();
            new System.Data.OleDb.OleDbDataAdapter(cmd).Fill(rows);
            // Each row advances the bar by one step; with 0 rows, Maximum is 1 and the bar stays
            // empty.
            loadProgress.Maximum = rows.Rows.Count + 1;
            loadProgress.Value = 0;
            // StreamWriter writes UTF-8 by default, which matches the XML declaration having no
            // encoding attribute.
            System.IO.StreamWriter file = new System.IO.StreamWriter(path);
            file.WriteLine("<?xml version='1.0'?>");
            file.WriteLine("<?mso-application progid='Excel.Sheet'?>");
            file.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'>");
            file.WriteLine("<Worksheet ss:Name='Mau06DK'><Table>");
            file.WriteLine("<Row><Cell><Data ss:Type='String'>Mẫu số 06/ĐK</Data></Cell></Row>");
            // WardName is escaped because it could contain characters such as & or < that would
            // break the XML.
            file.WriteLine("<Row><Cell><Data ss:Type='String'>Danh sách công khai các trường hợp không đủ điều kiện cấp giấy chứng nhận - " + System.Security.SecurityElement.Escape(WardName) + "</Data></Cell></Row>");
            string[] header = { "STT", "Tên người sử dụng đất", "Địa chỉ", "Tờ bản đồ số", "Thửa đất số", "Diện tích (m2)", "Mục đích sử dụng", "Nguồn gốc sử dụng", "Thời điểm sử dụng" };
            file.Write("<Row>");
            foreach (string h in header) file.Write("<Cell><Data ss:Type='String'>" + h + "</Data></Cell>");
            file.WriteLine("</Row>");
            int stt = 0;
            foreach (DataRow row in rows.Rows)
            {
                stt++;
                // Household owners (Ma_DTSD "1") show HoTen, built in the query as surname plus
                // given name; all others show TENTC.
                string name = row["Ma_DTSD"].ToString() == "1" ? row["HoTen"].ToString() : row["TENTC"].ToString();
                // Nine values in the same order as the header: a running number from 1, then name,
                // address, map sheet, parcel number, area, purpose, origin and time of use.
                string[] cells = { stt.ToString(), fontConverter.ConvertToUnicode(name), fontConverter.ConvertToUnicode(row["Dia_Chi"].ToString()), row["SH_BD"].ToString(), row["Ma_Thua"].ToString(),
                    row["Dien_Tich"].ToString(), row["MA_MDSD"].ToString(), fontConverter.ConvertToUnicode(row["NguonGoc"].ToString()), fontConverter.ConvertToUnicode(row["ThoiDiemSuDungDat"].ToString()) };
                file.Write("<Row>");
                // Every cell is typed String, so area and numbers appear as text in Excel. Escape
                // encodes &, <, >, quotes and apostrophes.
                foreach (string c in cells) file.Write("<Cell><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(c) + "</Data></Cell>");
                file.WriteLine("</Row>");
                loadProgress.PerformStep();
            }
            file.WriteLine("</Table></Worksheet></Workbook>");
            file.Close();
            loadProgress.Value = 0;
            MessageBox.Show("Đã tạo xong danh sách công khai mẫu 06/ĐK !", GlobalDefining.messCaption);
        }
        /// <summary>
        /// Doubles single quotes so that a value can sit inside a quoted SQL literal; for example
        /// a'b becomes a''b. Null stays null and concatenates as empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Returns LoaiDon from the first row of a DISTINCT query with no ORDER BY, so with several
        /// values the one picked is not fixed. It falls back to "3" when the table has no rows or
        /// the value is empty.
        /// </summary>
        private string GetDocumentType()
        {
            string strResult = "3"; // Mac dinh la GCNC
            // Kiem tra xem lap mau nao , 
            // 3: GCNC , 1 : GCNGD
            sqlText = " Select DISTINCT LoaiDon from TrangCuoiDSDDKCG";
            dataProcessor.ConnectDB(sqlText);
            if (dataProcessor.oDataSet.Tables.Count > 0 && dataProcessor.oDataSet.Tables[0].Rows.Count > 0)
            {
                if (dataProcessor.oDataSet.Tables[0].Rows[0]["LoaiDon"].ToString() != string.Empty)
                {
                    strResult = dataProcessor.oDataSet.Tables[0].Rows[0]["LoaiDon"].ToString();
                }
            }
            return strResult;
        }

        /// <summary>
        /// Numbers the parcels, then rebuilds the summary table; the bar is reset and the message
        /// shown once both have finished.
        /// </summary>
        private void GenerateButtonClick(object sender, System.EventArgs e)
        {

            RebuildRegistrationOrder();
            BuildSummaryTable();
            loadProgress.Value = 0;
            MessageBox.Show("Đã tạo xong danh sách chưa đủ điều kiện cấp giấy !", GlobalDefining.messCaption);

        }
        /// <summary>
        /// Writes a page number (TrangCDDKCG) and a running position (ThuTuDSCDDKCG) into each
        /// matching parcel. It does this in two passes: owners whose DTSD.VietTat is 'GDC', then
        /// all other owners. Each pass numbers from page 1 and position 1 on its own, so the two
        /// groups reuse the same numbers.
        /// </summary>
        private void RebuildRegistrationOrder()
        {
            int J;
            int k;
            int i;
            // Row threshold per page: once k passes 15, a new page starts.
            int trang = 15;
            // Every parcel of the commune is reset to 0 first, so parcels that no longer match
            // either query below keep 0 instead of a stale page or order from an earlier run.
            sqlText = "Update Thuadat set TrangCDDKCG = 0 , ThuTuDSCDDKCG = 0 Where Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
            dataProcessor.DoSQL(sqlText);
            // Ap dung
            sqlText = "Select SH_BD, Ma_Thua, a.Ma_CSD from CHUSD a, THUADAT b, DTSD c ";
            sqlText += " Where a.Ma_CSD = b.Ma_CSD  and a.Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "'   and c.Ma_DTSD = a.Ma_DTSD ";
            sqlText += " And Abs(DN) = 1 And Abs(DuDieuKienCapGiay) = 0  ";
            sqlText += " and c.VietTat = 'GDC' ";
            // When a query aggregates, Access needs every ORDER BY column in the GROUP BY, which
            // is why the sort keys are repeated here. The grouping also collapses duplicate rows
            // from the three-table join.
            sqlText += " Group by  SH_BD, Ma_Thua, a.Ma_CSD , Ma_MDSD ";
            sqlText += " ,Dia_danh, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, SoGCN ";
            // This sort order fixes the numbering: name codes, surname, owner, place, certificate
            // number compared numerically through val, then map sheet and parcel.
            sqlText += " ORDER BY  codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, a.Ma_CSD , Dia_danh, val(SoGCN), SH_BD, Ma_Thua ";
            dataProcessor.ConnectDB(sqlText);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                resultTable = dataProcessor.oDataSet.Tables[0];
                // k starts at 2, so page 1 takes 13 rows (k = 3..15). On row 14, k reaches 16 and
                // resets to 0, starting page 2. From then on each page holds 16 rows (k = 0..15).
                // For example, 30 rows give pages 1, 2 and 3 with 13, 16 and 1 rows.
                k = 2;
                trang = 15;
                i = 1;
                J = 0;
                foreach (DataRow b in resultTable.Rows)
                {
                    k++;
                    J++;
                    if (k > trang)
                    {
                        k = 0; i++;
                    }
                    sqlText = "Update Thuadat set TrangCDDKCG = " + i + " , ThuTuDSCDDKCG = " + J;
                    // The update is keyed by map sheet, parcel and commune. If a parcel comes back
                    // in more than one row, the last row's page and position remain.
                    sqlText = sqlText + "   Where  SH_BD = " + b["SH_BD"].ToString() + "  and Ma_Thua = " + b["Ma_Thua"].ToString() + " and Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "'";
                    dataProcessor.DoSQL(sqlText);
                    processedCount++;
                    // The bar is reset so it never sticks at Maximum during long runs.
                    if (processedCount > 100)
                    {
                        processedCount = 0;
                        loadProgress.Value = 0;
                    }
                    loadProgress.PerformStep();

                }
            }
            // Ap dung
            sqlText = "Select SH_BD, Ma_Thua, a.Ma_CSD from CHUSD a, THUADAT b, DTSD c ";
            sqlText = sqlText + " Where a.Ma_CSD = b.Ma_CSD  and a.Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "'   and c.Ma_DTSD = a.Ma_DTSD ";
            sqlText += " And Abs(DN) = 1 And Abs(DuDieuKienCapGiay) = 0  ";
            // Same filter, grouping and numbering as the first pass, but for all non-'GDC' owners;
            // this sort has no certificate-number key.
            sqlText += " and c.VietTat <> 'GDC' ";
            sqlText += " Group by  SH_BD, Ma_Thua, a.Ma_CSD , Ma_MDSD ";
            sqlText += " ,Dia_danh, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD ";
            sqlText += " ORDER BY  codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, a.Ma_CSD ,Dia_danh, SH_BD, Ma_Thua ";
            dataProcessor.ConnectDB(sqlText);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                resultTable = dataProcessor.oDataSet.Tables[0];
                k = 2;
                i = 1;
                J = 0;
                foreach (DataRow a in resultTable.Rows)
                {
                    k++;
                    J++;
                    // Reassigned on every row with the same value, so the page size stays 15 as in
                    // the first pass.
                    trang = 15;
                    if (k > trang)
                    {
                        k = 0; i++;
                    }
                    sqlText = "Update Thuadat set TrangCDDKCG = " + i + " , ThuTuDSCDDKCG = " + J;
                    sqlText = sqlText + "   Where  SH_BD = " + a["SH_BD"].ToString() + "  and Ma_Thua = " + a["Ma_Thua"].ToString() + " and Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "'";
                    dataProcessor.DoSQL(sqlText);
                    processedCount++;
                    if (processedCount > 100)
                    {
                        processedCount = 0;
                        loadProgress.Value = 0;
                    }
                    loadProgress.PerformStep();
                }
            }
        }
        //Update insert du lieu vao bang TrangCuoiDSCDDKCG2
        private void BuildSummaryTable()
        {

            // Tao bang tai dia phuong
            bool oB = dataProcessor.DoSQL("Drop table TrangCuoiDSCDDKCG2");
            // Recreates the table through SELECT INTO, after the unchecked drop above, so a first
            // run with no table still works. The inner UNION gives one row per owner. Household
            // owners keep their place name, and all other owners share one fixed label literal.
            // The outer GROUP BY then counts owners per place. SoThua starts at 0 as a
            // placeholder.
            sqlText = " Select *  into TrangCuoiDSCDDKCG2 From (SELECT Dia_Danh, Ma_Xa, count(Ma_CSD) AS SoChu, 0 As SoThua  ";
            sqlText += " From (";
            sqlText += " SELECT a.Ma_CSD, 'C¸c tæ chøc' As Dia_Danh, a.Ma_Xa";
            sqlText += " FROM ChuSD AS a, ThuaDat AS b";
            sqlText += " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=0 and  Ma_DTSD <> '1'";
            sqlText += " GROUP BY  a.Ma_CSD, a.Ma_Xa ";
            sqlText += " UNION SELECT a.Ma_CSD, Dia_Danh, a.Ma_Xa";
            sqlText += " FROM ChuSD AS a, ThuaDat AS b";
            sqlText += " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=0 and  Ma_DTSD = '1'";
            // Household parcels with no place name are left out of both the owner counts and the
            // parcel counts.
            sqlText += " and Dia_Danh is not null ";
            sqlText += " GROUP BY Dia_Danh, a.Ma_CSD, a.Ma_Xa";
            sqlText += " ORDER BY Dia_Danh )";
            sqlText += " GROUP BY Dia_Danh, Ma_Xa )";
            oB = dataProcessor.DoSQL(sqlText);
            // SELECT INTO creates only the selected columns, so LoaiDon, DienTich and SoThuTu must
            // be added before the updates and the insert below.
            sqlText = "alter table TrangCuoiDSCDDKCG2  add LoaiDon Number null";
            oB = dataProcessor.DoSQL(sqlText);

            sqlText = "alter table TrangCuoiDSCDDKCG2  add DienTich Double null";
            oB = dataProcessor.DoSQL(sqlText);

            sqlText = "alter table TrangCuoiDSCDDKCG2  add SoThuTu Number null";
            oB = dataProcessor.DoSQL(sqlText);

            // Counts parcels and sums area under the same place keys as the first query. The label
            // literal must be identical in both, or the update below will not find the row.
            sqlText = "SELECT count(Ma_Thua) AS SoThua, sum(Dien_Tich) AS DienTich, 'C¸c tæ chøc' As Dia_Danh, a.Ma_Xa";
            sqlText += " FROM ChuSD AS a, ThuaDat AS b ";
            sqlText += " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=0 and Ma_DTSD <> '1'";
            sqlText += " GROUP BY  a.Ma_Xa ";
            sqlText += " UNION SELECT count(Ma_Thua) AS SoThua, sum(Dien_Tich) AS DienTich, Dia_Danh, a.Ma_Xa";
            sqlText += " FROM ChuSD AS a, ThuaDat AS b ";
            sqlText += " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=0 and Ma_DTSD = '1'";
            sqlText += " and Dia_Danh is not null ";
            sqlText += " GROUP BY Dia_Danh, a.Ma_Xa ";
            sqlText += " ORDER BY Dia_Danh ";
            // SoThuTu is given in the order the rows come back, sorted by place name; the first
            // place gets 1, the second 2, and so on.
            int I = 1;
            dataProcessor.ConnectDB(sqlText);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                resultTable = dataProcessor.oDataSet.Tables[0];
                foreach (DataRow a in resultTable.Rows)
                {
                    sqlText = "Update TrangCuoiDSCDDKCG2 set SoThua = " + a["SoThua"].ToString();
                    sqlText = sqlText + ", DienTich = " + a["DienTich"].ToString();
                    sqlText = sqlText + ", SoThuTu = " + I;
                    // Rows are matched by place name only, not by commune.
                    sqlText = sqlText + "  Where Dia_Danh = '" + EscapeSql(a["Dia_Danh"].ToString()) + "'";
                    dataProcessor.DoSQL(sqlText);
                    processedCount++;
                    I++;
                    if (processedCount > 100)
                    {
                        processedCount = 0;
                        loadProgress.Value = 0;
                    }
                    loadProgress.PerformStep();
                }
            }
            // Insert dong tong

            sqlText = "select sum(SoChu) as sc, sum(SoThua) as st, sum(DienTich) as dt ";
            sqlText += " From TrangCuoiDSCDDKCG2  ";
            dataProcessor.ConnectDB(sqlText);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                resultTable = dataProcessor.oDataSet.Tables[0];
                foreach (DataRow a in resultTable.Rows)
                {
                    // The total row gets a fixed SoThuTu of 99, LoaiDon 3 and a fixed label
                    // literal. Its values are written as quoted text for Access to convert. The
                    // per-place rows keep LoaiDon null.
                    sqlText = "Insert into TrangCuoiDSCDDKCG2(SoThuTu, Dia_Danh, Ma_Xa, SoThua, SoChu, LoaiDon, DienTich)";
                    sqlText = sqlText + " Values ( '99', 'Tæng céng', '" + EscapeSql(GlobalDefining.strMaXa) + "'";
                    sqlText = sqlText + ", '" + a["st"].ToString() + "'";
                    sqlText = sqlText + ", '" + a["sc"].ToString() + "'";
                    sqlText = sqlText + ",'3'";
                    sqlText = sqlText + ", '" + a["dt"].ToString() + "')";
                    dataProcessor.DoSQL(sqlText);
                }
            }
        }
        // Xem ket qua
        private void ShowCertificateReport(ReportClass Rpt)
        {
            frmReport frm = new frmReport();
            ParameterValues paraMaxa = new ParameterValues();
            ParameterDiscreteValue Maxa = new ParameterDiscreteValue();
            Maxa.Value = GlobalDefining.strMaXa;
            paraMaxa.Add(Maxa);
            Rpt.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paraMaxa);
            ParameterValues paraCHC = new ParameterValues();
            ParameterDiscreteValue CapHC = new ParameterDiscreteValue();
            CapHC.Value = int.Parse(AdminLevel);
            paraCHC.Add(CapHC);
            Rpt.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(paraCHC);
            ParameterValues paraXa = new ParameterValues();
            ParameterDiscreteValue Xa = new ParameterDiscreteValue();
            Xa.Value = WardName;
            paraXa.Add(Xa);
            Rpt.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(paraXa);
            ParameterValues paraH = new ParameterValues();
            ParameterDiscreteValue Huyen = new ParameterDiscreteValue();
            Huyen.Value = DistrictName;
            paraH.Add(Huyen);
            Rpt.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(paraH);
            ParameterValues paraT = new ParameterValues();
            ParameterDiscreteValue Tinh = new ParameterDiscreteValue();
            Tinh.Value = ProvinceName;
            paraT.Add(Tinh);
            Rpt.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(paraT);
            frm.cRV.ReportSource = Rpt;
            frm.cRV.Refresh();
            frm.Show();
        }
        private void ShowDiaDanhReport(ReportClass Rpt)
        {
            frmReport frm = new frmReport();
            ParameterValues paraMaxa = new ParameterValues();
            ParameterDiscreteValue Maxa = new ParameterDiscreteValue();
            Maxa.Value = GlobalDefining.strMaXa;
            paraMaxa.Add(Maxa);
            Rpt.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paraMaxa);
            ParameterValues paraCHC = new ParameterValues();
            ParameterDiscreteValue CapHC = new ParameterDiscreteValue();
            CapHC.Value = int.Parse(AdminLevel);
            paraCHC.Add(CapHC);
            Rpt.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(paraCHC);
            ParameterValues paraXa = new ParameterValues();
            ParameterDiscreteValue Xa = new ParameterDiscreteValue();
            Xa.Value = WardName;
            paraXa.Add(Xa);
            Rpt.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(paraXa);
            ParameterValues paraH = new ParameterValues();
            ParameterDiscreteValue Huyen = new ParameterDiscreteValue();
            Huyen.Value = DistrictName;
            paraH.Add(Huyen);
            Rpt.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(paraH);
            ParameterValues paraT = new ParameterValues();
            ParameterDiscreteValue Tinh = new ParameterDiscreteValue();
            Tinh.Value = ProvinceName;
            paraT.Add(Tinh);
            Rpt.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(paraT);
            ParameterValues paraDD = new ParameterValues();
            ParameterDiscreteValue DiaDanh = new ParameterDiscreteValue();
            DiaDanh.Value = PlaceName;
            paraDD.Add(DiaDanh);
            Rpt.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(paraDD);
            ParameterValues paraTTDiaDanh = new ParameterValues();
            ParameterDiscreteValue TTDiaDanh = new ParameterDiscreteValue();
            TTDiaDanh.Value = infoLabel.Text;
            paraTTDiaDanh.Add(TTDiaDanh);
            Rpt.DataDefinition.ParameterFields["paraThongTinDiaDanh"].ApplyCurrentValues(paraTTDiaDanh);
            frm.cRV.ReportSource = Rpt;
            frm.cRV.Refresh();
            frm.Show();
        }
    }
}
