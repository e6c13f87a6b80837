/*
 * A form that rebuilds the DaDangKy table of parcels with filed applications, numbers those
 * parcels into pages and rows, exports them to a spreadsheet and opens that file. The constructor
 * reads the commune, district and province names and titles, fills the place-name list and
 * restores the radio choice from the code stored in DaDangKy. The generate button drops and
 * recreates DaDangKy, runs updateDanhThuTuTrangCho_DaDangKyTable to set Trang and ThuTu, then runs
 * exportFileExcel, in that order. The radio buttons pick a type code from "0" to "3", which
 * getThuTuLoaiDon returns and which is written into ThuTuLoaiDon. Selecting a button compares its
 * code with the stored value and warns on a mismatch.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LIS.Components;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Data;

namespace LIS
{
    public class frmDanhSachNopDon : Form
    {
        /// <summary>
        /// Shared query helper; each method reads pData.oDataSet straight after its own ConnectDB
        /// call.
        /// </summary>
        private ProcessData pData = new ProcessData();

        private LandRecordQueries cls = new LandRecordQueries();
        private string strTenXaEscaped;
        private string strTenXa;
        private string strTenHuyen;
        private string strTenTinh;
        /// <summary>
        /// Passed through Int32.Parse in two report methods, so it must hold integer text when
        /// either one runs, or a FormatException is thrown.
        /// </summary>
        private string strMaCapKy;
        private string sql;
        private DataTable dt;
        private Data.FontConverter cFont = new Data.FontConverter();
        /// <summary>
        /// These three title strings go unchanged to the spreadsheet export, while the names above
        /// are converted to Unicode first.
        /// </summary>
        private string strTieuDeXa;
        private string strTieuDeHuyen;
        private string strTieuDeTinh;
        private RadioButton optCapBienDong;
        private RadioButton optCapDoi;
        private RadioButton optCapMoi;
        private RadioButton optTatCa;
        private Panel panel1;
        private GroupBox groupBox1;
        private ListView lvwDiaDanh;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private MyXPButton btnTaoThongTinNopDon;
        private Label lblTieuDe;
        private ProgressBar prgBar;
        private MyXPButton btnOpenDanhSach;
        /// <summary>
        /// Running count of parcel updates across both numbering passes. Above 100 it is reset to 0
        /// together with the progress bar, so the 0–100 bar cycles. Example: the 101st update sets
        /// it to 0, the bar to 0, and PerformStep then moves the bar to 1.
        /// </summary>
        private int DemSoThua = 0;
        /// <summary>
        /// Place name from the list selection, passed as paraDiaDanh to the report methods; null
        /// until a row is selected.
        /// </summary>
        private string strDiaDanh = null;
        private IContainer components = null;

        public frmDanhSachNopDon()
        {
            InitializeComponent();
            // A range of 0–100 with Step 1 matches the wrap at DemSoThua > 100, so the per-parcel
            // PerformStep calls do not pass Maximum.
            prgBar.Minimum = 0;
            prgBar.Maximum = 100;

            prgBar.Step = 1;

            // First let's open a connection to database:
            pData.OpenConnect();
            // Every LandRecordQueries call uses the explicitly opened connection, which is closed
            // after the last one.
            lblTieuDe.Text = cls.GetFullAddressWithTitles(pData.oConnect);
            strTenXaEscaped = cls.GetCommuneNameEscaped(pData.oConnect);
            strTenXa = cFont.ConvertToUnicode(cls.GetCommuneName(pData.oConnect));
            strTenHuyen = cFont.ConvertToUnicode(cls.GetDistrictName(pData.oConnect));
            strTenTinh = cFont.ConvertToUnicode(cls.GetProvinceName(pData.oConnect));
            strMaCapKy = cls.GetAdminLevelId(pData.oConnect);
            strTieuDeXa = cls.GetAdminUnitTitle(pData.oConnect);
            strTieuDeHuyen = cls.GetDistrictTitle(pData.oConnect);
            strTieuDeTinh = cls.GetProvinceTitle(pData.oConnect);

            pData.oConnect.Close();
            cFont = new Data.FontConverter();

            // Distinct place names of owners with ABS(DN) = 1, skipping null and single-space
            // values, sorted to fill the list.
            sql = "Select DISTINCT Dia_DanhO from CHUSD Where ABS(DN) = 1 and Dia_DanhO <> \" \" and Dia_DanhO is not null order by Dia_DanhO   ";
            pData.ConnectDB(sql);

            lvwDiaDanh.Items.Clear();
            ListViewLoader d = new ListViewLoader();
            // The selection handler reads SubItems[1], so the place name has to land in the second
            // column of each row.
            d.FillListViewWithRowNumbers(lvwDiaDanh, pData.oDataSet.Tables[0]);
            if (lvwDiaDanh.Items.Count > 0)
            {
                // Preselects the first place so the list opens with a row highlighted.
                lvwDiaDanh.Items[0].Selected = true;
            }

          
            // Restores the type that the last build stored. Any value other than "0"–"2" leaves
            // optTatCa checked from InitializeComponent. The CheckedChanged handler fired here
            // compares against this same stored value, so no warning appears.
            string i = getLoaiNopDonTypePreviousInDatabase();

            if (i == "2") optCapBienDong.Checked = true;
            if (i == "1") optCapDoi.Checked = true;
            if (i == "0") optCapMoi.Checked = true;
        

        }

        /// <summary>
        /// Starts at "3" for "all" and is overwritten by the checked button. The buttons share one
        /// container, so at most one of them is checked.
        /// </summary>
        private string getThuTuLoaiDon()
        {

            string s = "3";


            if (optCapBienDong.Checked == true) s = "2";
            if (optCapMoi.Checked == true) s = "0";
            if (optCapDoi.Checked == true) s = "1";

            return s;
        }

        /// <summary>
        /// Only the first row of the DISTINCT result is used. The method returns "3" when no table,
        /// no row or an empty value comes back.
        /// </summary>
        private string getLoaiNopDonTypePreviousInDatabase()
        {
            string s = "3";

            sql = " Select DISTINCT ThuTuLoaiDon from DaDangKy";
            pData.ConnectDB(sql);

            if (pData.oDataSet.Tables.Count > 0)
            {
                if (pData.oDataSet.Tables[0].Rows.Count > 0)
                {
                    if (pData.oDataSet.Tables[0].Rows[0]["ThuTuLoaiDon"].ToString() != String.Empty)
                    {
                        s = pData.oDataSet.Tables[0].Rows[0]["ThuTuLoaiDon"].ToString();
                    }
                }
            }

            return s;
        }

        /// <summary>
        /// Rebuild sequence: drop the table, recreate it with SELECT INTO, number the rows, ensure
        /// the output folder exists, export, then reset the bar and report completion.
        /// </summary>
        private void btnTaoThongTinNopDon_Click(object sender, EventArgs e)
        {

            prgBar.Visible = true;


            // SELECT INTO needs the target table to be absent, hence the drop first.
            pData.ConnectDB("Drop table DaDangKy");

            // Every new row starts with Trang = 0, ThuTu = 0 and ThuTuLoaiDon = 3. The numbering
            // step overwrites these values, and the codeten columns are kept for its sort order.
            sql = " Select *  into DaDangKy  ";
            sql += " From (";

            sql += " SELECT SH_BD As ToBanDo, Ma_Thua AS ThuaSo, LoaiDon, Dien_Tich AS DienTich, DienTichTho, NguonGocTat As NguonGoc, ";
            sql += " Ma_MDSD AS MDSuDung,TENTC,Ho_CSD As Ho, Ten_CSD As Ten, Dia_DanhO as DiaDanh,Dia_Chi As DiaChi, VietTat As DTSuDung,  0 as Trang,0 as ThuTu,3 as ThuTuLoaiDon, a.Ma_Xa, ";

            sql += " codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8 ";
            sql += " FROM ChuSD AS a, ThuaDat AS b, DTSD c ";
            sql += " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1  and a.Ma_DTSD = c.Ma_DTSD ";
            sql += " ORDER BY SH_BD, Ma_Thua )";

            pData.ConnectDB(sql);

            updateDanhThuTuTrangCho_DaDangKyTable();

            // Folder under the startup path named by the commune code; btnOpenDanhSach_Click
            // builds the same path to find the file.
            String ab = Application.StartupPath + @"\" + GlobalDefining.strMaXa;
            if (!Directory.Exists(ab))
            {
                DirectoryInfo di = Directory.CreateDirectory(ab);
            }

            exportFileExcel();


            prgBar.Value = 0;
            prgBar.Visible = false;
            DialogResult b = MessageBox.Show("Đã tạo xong danh sách đã nộp đơn đăng ký !", GlobalDefining.messCaption);
        }


        /// <summary>
        /// With MultiSelect off, at most one row is selected. HoverSelection is on, so hovering
        /// over a row also changes strDiaDanh.
        /// </summary>
        private void lvwDiaDanh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwDiaDanh.SelectedItems.Count > 0)
            {
                strDiaDanh = lvwDiaDanh.Items[lvwDiaDanh.SelectedIndices[0]].SubItems[1].Text;  
            }
           
        }

        /// <summary>
        /// Stores the chosen type code, then numbers rows in two passes. The first pass numbers
        /// 'GDC' rows one place at a time; the second numbers all other rows of the commune as one
        /// sequence. For each row, Trang gets the page number j and ThuTu gets the running number
        /// m.
        /// </summary>
        private void updateDanhThuTuTrangCho_DaDangKyTable()
        {
         
            int i;
            int j = 0;    // Bien j tang bien hai len trang khac
            int n, k, m;
            int l;
            // Doubling single quotes lets the commune code sit inside the quoted SQL literals
            // below.
            string maXa = GlobalDefining.strMaXa == null ? null : GlobalDefining.strMaXa.Replace("'", "''");
            // For "all", LoaiDon is also set to 3; for a specific type, LoaiDon is kept and used
            // below as a row filter.
            if (getThuTuLoaiDon() == "3")
            {
                sql = "Update DaDangKy set ThuTuLoaiDon = " + getThuTuLoaiDon() + ", LoaiDon = " + getThuTuLoaiDon();
                bool d2 = pData.DoSQL(sql);
            }
            else
            {
                sql = "Update DaDangKy set ThuTuLoaiDon = " + getThuTuLoaiDon();
                bool d3 = pData.DoSQL(sql);
            }

            // Place names belonging to this commune, trimmed into v. Each name drives one pass of
            // the per-place loop.
            sql = " Select DISTINCT TEN_DD From Dia_Danh  Where ";
            sql = sql + "  ma_Xa = '" + maXa + "'";

            pData.ConnectDB(sql);

            String[] v;
            if (pData.oDataSet.Tables.Count > 0)
            {
                dt = pData.oDataSet.Tables[0];
                n = dt.Rows.Count;

                

                v = new string[n];

                i = 0;

                foreach (DataRow r in dt.Rows)
                {
                    v[i] = r["Ten_DD"].ToString().Trim();
                    i++;
                }

                dt.Dispose();

                for (i = 0; i < n; i++)
                {
                    sql = "Select * From DaDangKy ";
                    sql = sql + " Where  Ma_Xa = '" + maXa + "' ";
                    // Quotes inside the place name are doubled for the literal. The LoaiDon filter
                    // is added only when a specific type is chosen.
                    sql = sql + " and DiaDanh = '" + v[i].Replace("'", "''") + "'";


                    if (getThuTuLoaiDon() != "3")
                        sql = sql + " and LoaiDon = " + getThuTuLoaiDon();


                    sql += " and DTSuDung = 'GDC' ";


                    // The sort order fixes ThuTu: name codes first, then map sheet and parcel
                    // number.
                    sql += " ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, ToBanDo, ThuaSo ";


                    pData.ConnectDB(sql);

                    if (pData.oDataSet.Tables.Count > 0)
                    {



                        dt = pData.oDataSet.Tables[0];

                        // Names matching these three spellings use a shorter page, with k starting
                        // at 2 and a limit of 15. Others start at 4 with a limit of 24. Example
                        // for others: rows 1–20 raise k from 5 to 24 on page 1; row 21 makes k 25,
                        // which resets it to 0 and starts page 2; rows 21–45 fill that page.
                        if (v[i] == "x©m canh" || v[i] == "X©m canh" || v[i] == "X©m Canh")
                        {
                            k = 2;
                        }
                        else
                        {
                            k = 4;
                        }

                        // Page and row numbers restart at 1 for every place.
                        j = 1;
                        m = 0;

                        foreach (DataRow pRowSourceMT in dt.Rows)
                        {

                            k++;
                            m++;

                            if (v[i] == "x©m canh" || v[i] == "X©m canh" || v[i] == "X©m Canh")
                            {
                                l = 15;
                            }
                            else
                            {
                                l = 24;
                            }

                            if (k > l)
                            {
                                k = 0;
                                j++;
                            }


                            sql = "Update DaDangKy set Trang = " + j + " , ThuTu = " + m;
                            // Each UPDATE targets every DaDangKy row with this map sheet and
                            // parcel in the commune. Sheet and parcel values go in without quotes.
                            sql = sql + "   Where  ToBanDo = " + pRowSourceMT["ToBanDo"].ToString() + "  and ThuaSo = " + pRowSourceMT["ThuaSo"].ToString() + " and Ma_Xa = '" + maXa + "'";

                            pData.DoSQL(sql);

                            DemSoThua = DemSoThua + 1;


                            if (DemSoThua > 100)
                            {
                                DemSoThua = 0;
                                prgBar.Value = 0;
                            }

                            prgBar.PerformStep();

                        }
                    }
                }

                // Second pass over non-'GDC' rows of all places together, with no LoaiDon filter.
                // Paging is fixed at k = 2 and l = 15, so 13 rows fall on page 1 and 16 on each
                // later page.
                sql = "Select * From DaDangKy ";
                sql = sql + " Where  Ma_Xa = '" + maXa + "' ";


                sql += " and DTSuDung <> 'GDC' ";


                sql += " ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, ToBanDo, ThuaSo ";


                pData.ConnectDB(sql);

                if (pData.oDataSet.Tables.Count > 0)
                {
                    dt = pData.oDataSet.Tables[0];

                    k = 2;

                    j = 1;
                    m = 0;

                    foreach (DataRow pRowSourceMT in dt.Rows)
                    {

                        k++;
                        m++;

                        l = 15;

                        if (k > l)
                        {
                            k = 0;
                            j++;
                        }


                        sql = "Update DaDangKy set Trang = " + j + " , ThuTu = " + m;
                        sql = sql + "   Where  ToBanDo = " + pRowSourceMT["ToBanDo"].ToString() + "  and ThuaSo = " + pRowSourceMT["ThuaSo"].ToString() + " and Ma_Xa = '" + maXa + "'";

                        pData.DoSQL(sql);

                        i++;

                        DemSoThua = DemSoThua + 1;


                        if (DemSoThua > 100)
                        {
                            DemSoThua = 0;
                            prgBar.Value = 0;
                        }

                        prgBar.PerformStep();

                    }
                }
            }
        }

        /// <summary>
        /// Binds the commune code, the numeric administrative level, the commune, district and
        /// province names, and the selected place to the report's named parameters. It then shows
        /// the report in a new frmReport viewer.
        /// </summary>
        private void createReportAndDisplayin_metter(CrystalDecisions.CrystalReports.Engine.ReportClass a)
        {
            frmReport obj = new frmReport();

            // Set parameter cho r

            ParameterValues comVal = new ParameterValues();
            ParameterDiscreteValue disVal = new ParameterDiscreteValue();
            disVal.Value = GlobalDefining.strMaXa;
            comVal.Add(disVal);
            a.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(comVal);

            ParameterValues comVal1 = new ParameterValues();
            ParameterDiscreteValue disVal1 = new ParameterDiscreteValue();
            disVal1.Value = Int32.Parse(strMaCapKy); 
            comVal1.Add(disVal1);
            a.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(comVal1);


            // Truyen dia danh xa

            ParameterValues comVal2 = new ParameterValues();
            ParameterDiscreteValue disVal2 = new ParameterDiscreteValue();
            disVal2.Value = strTenXa;
            comVal2.Add(disVal2);
            a.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(comVal2);


            // Truyen dia danh huyen

            ParameterValues comVal3 = new ParameterValues();
            ParameterDiscreteValue disVal3 = new ParameterDiscreteValue();
            disVal3.Value = strTenHuyen;
            comVal3.Add(disVal3);
            a.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(comVal3);


            // Truyen dia danh tinh

            ParameterValues comVal4 = new ParameterValues();
            ParameterDiscreteValue disVal4 = new ParameterDiscreteValue();
            disVal4.Value = strTenTinh;
            comVal4.Add(disVal4);
            a.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(comVal4);

           
            ParameterValues comVal5 = new ParameterValues();
            ParameterDiscreteValue disVal5 = new ParameterDiscreteValue();
            disVal5.Value = strDiaDanh;
            comVal5.Add(disVal5);
            a.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(comVal5);


            obj.cRV.ReportSource = a;
            obj.cRV.Refresh();
            obj.Show();
        }

        /// <summary>
        /// Same parameters as the method above, plus paraLoaiDon. That value comes from
        /// getThuTuLoaiDon, which always returns "0"–"3", so Int32.Parse succeeds on it.
        /// </summary>
        private void createReportAndDisplayin_feet(CrystalDecisions.CrystalReports.Engine.ReportClass a)
        {
            frmReport obj = new frmReport();

            // Set parameter cho r

            ParameterValues comVal = new ParameterValues();
            ParameterDiscreteValue disVal = new ParameterDiscreteValue();
            disVal.Value = GlobalDefining.strMaXa;
            comVal.Add(disVal);
            a.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(comVal);

            ParameterValues comVal1 = new ParameterValues();
            ParameterDiscreteValue disVal1 = new ParameterDiscreteValue();
            disVal1.Value = Int32.Parse(strMaCapKy);
            comVal1.Add(disVal1);
            a.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(comVal1);


            // Truyen dia danh xa

            ParameterValues comVal2 = new ParameterValues();
            ParameterDiscreteValue disVal2 = new ParameterDiscreteValue();
            disVal2.Value = strTenXa;
            comVal2.Add(disVal2);
            a.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(comVal2);


            // Truyen dia danh huyen

            ParameterValues comVal3 = new ParameterValues();
            ParameterDiscreteValue disVal3 = new ParameterDiscreteValue();
            disVal3.Value = strTenHuyen;
            comVal3.Add(disVal3);
            a.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(comVal3);


            // Truyen dia danh tinh

            ParameterValues comVal4 = new ParameterValues();
            ParameterDiscreteValue disVal4 = new ParameterDiscreteValue();
            disVal4.Value = strTenTinh;
            comVal4.Add(disVal4);
            a.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(comVal4);




            ParameterValues comVal5 = new ParameterValues();
            ParameterDiscreteValue disVal5 = new ParameterDiscreteValue();
            disVal5.Value = strDiaDanh;
            comVal5.Add(disVal5);
            a.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(comVal5);


            ParameterValues comVal6 = new ParameterValues();
            ParameterDiscreteValue disVal6 = new ParameterDiscreteValue();
            disVal6.Value = Int32.Parse(getThuTuLoaiDon());
            comVal6.Add(disVal6);
            a.DataDefinition.ParameterFields["paraLoaiDon"].ApplyCurrentValues(comVal6);


            obj.cRV.ReportSource = a;
            obj.cRV.Refresh();
            obj.Show();
        }

        /// <summary>
        /// Binds only the commune code, the place name and the type code, then shows the report.
        /// </summary>
        private void createReportAndDisplayin_foot(CrystalDecisions.CrystalReports.Engine.ReportClass a)
        {

            frmReport obj = new frmReport();

            // Set parameter cho r

            ParameterValues comVal = new ParameterValues();
            ParameterDiscreteValue disVal = new ParameterDiscreteValue();
            disVal.Value = GlobalDefining.strMaXa;
            comVal.Add(disVal);
            a.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(comVal);

            ParameterValues comVal5 = new ParameterValues();
            ParameterDiscreteValue disVal5 = new ParameterDiscreteValue();
            disVal5.Value = strDiaDanh;
            comVal5.Add(disVal5);
            a.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(comVal5);


            ParameterValues comVal4 = new ParameterValues();
            ParameterDiscreteValue disVal4 = new ParameterDiscreteValue();
            disVal4.Value = Int32.Parse(getThuTuLoaiDon());
            comVal4.Add(disVal4);
            a.DataDefinition.ParameterFields["paraLoaiDon"].ApplyCurrentValues(comVal4);

            obj.cRV.ReportSource = a;
            obj.cRV.Refresh();
            obj.Show();
        }

        /// <summary>
        /// Binds only the commune code and the place name. strDiaDanh is passed as null if no row
        /// was ever selected.
        /// </summary>
        private void createReportAndDisplayin_DiaDanh(CrystalDecisions.CrystalReports.Engine.ReportClass a)
        {

            frmReport obj = new frmReport();

            // Set parameter cho r

            ParameterValues comVal = new ParameterValues();
            ParameterDiscreteValue disVal = new ParameterDiscreteValue();
            disVal.Value = GlobalDefining.strMaXa;
            comVal.Add(disVal);
            a.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(comVal);

            ParameterValues comVal5 = new ParameterValues();
            ParameterDiscreteValue disVal5 = new ParameterDiscreteValue();
            disVal5.Value = strDiaDanh;
            comVal5.Add(disVal5);
            a.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(comVal5);

            obj.cRV.ReportSource = a;
            obj.cRV.Refresh();
            obj.Show();
        }



      

        /// <summary>
        /// Opens the workbook with its associated program. The path must match the folder created
        /// in btnTaoThongTinNopDon_Click.
        /// </summary>
        private void btnOpenDanhSach_Click(object sender, EventArgs e)
        {

            FileInfo t = new FileInfo(Application.StartupPath + @"\" + GlobalDefining.strMaXa + @"\" + GlobalDefining.strMaXa + "DSNopDonDK.xls");


            if (t.Exists)
            {
           
                // Starting a process with a file path opens it in the program registered for its
                // extension. If the file is missing, the user is asked to generate the list first.
                System.Diagnostics.Process.Start(Application.StartupPath + @"\" + GlobalDefining.strMaXa + @"\" + GlobalDefining.strMaXa + "DSNopDonDK.xls");

            }
            else
            {
                DialogResult a = MessageBox.Show("Vui lòng tạo danh sách nộp đơn đăng ký !", GlobalDefining.messCaption);
            }


        }

        /// <summary>
        /// A button change raises CheckedChanged on both the old and the new button. Only the newly
        /// checked one queries the stored type and warns if it differs from "0".
        /// </summary>
        private void optCapMoi_CheckedChanged(object sender, EventArgs e)
        {
            if (optCapMoi.Checked == true)
            {
                if (getLoaiNopDonTypePreviousInDatabase() != "0")
                {
                    MessageBox.Show("Vui lòng tạo thông tin nộp đơn đăng ký cấp mới giấy chứng nhận trước khi mở danh sách !", GlobalDefining.messCaption);
                }
            }
        }

        /// <summary>
        /// Warns when the stored type is not "1".
        /// </summary>
        private void optCapDoi_CheckedChanged(object sender, EventArgs e)
        {
            if (optCapDoi.Checked == true)
            {
                if (getLoaiNopDonTypePreviousInDatabase() != "1")
                {
                    DialogResult a = MessageBox.Show("Vui lòng tạo thông tin nộp đơn đăng ký cấp lại, cấp đổi giấy chứng nhận trước khi mở danh sách !", GlobalDefining.messCaption);
                }
            }
        }

        /// <summary>
        /// Warns when the stored type is not "2".
        /// </summary>
        private void optCapBienDong_CheckedChanged(object sender, EventArgs e)
        {
            if (optCapBienDong.Checked == true)
            {
                if (getLoaiNopDonTypePreviousInDatabase() != "2")
                {
                    MessageBox.Show("Vui lòng tạo thông tin nộp đơn đăng ký cấp biến động giấy chứng nhận trước khi mở danh sách !", GlobalDefining.messCaption);
                }
            }
        }

        /// <summary>
        /// Warns when the stored type is not "3", the code that an "all" build stores.
        /// </summary>
        private void optTatCa_CheckedChanged(object sender, EventArgs e)
        {
            if (optTatCa.Checked == true)
            {
                if (getLoaiNopDonTypePreviousInDatabase() != "3")
                {
                    MessageBox.Show("Vui lòng tạo thông tin nộp đơn đăng ký cấp giấy chứng nhận trước khi mở danh sách !", GlobalDefining.messCaption);
                }
            }
        }

        /// <summary>
        /// The bar jumps to 50 and is passed into the export along with the titles and the type
        /// code. It is cleared afterwards.
        /// </summary>
        private void exportFileExcel()
        {

            prgBar.Value = 50;

            LIS.ExcelComponents.ExportExcel obj = new LIS.ExcelComponents.ExportExcel();
            obj.DSNopDonDK(prgBar, strTieuDeXa, strTieuDeHuyen, strTieuDeTinh, getThuTuLoaiDon());
            prgBar.Value = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. optTatCa is set to Checked before its handler is attached, so no
        /// warning fires during construction, and getThuTuLoaiDon returns "3" until another button
        /// is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.optCapBienDong = new RadioButton();
            this.optCapDoi = new RadioButton();
            this.optCapMoi = new RadioButton();
            this.optTatCa = new RadioButton();
            this.panel1 = new Panel();
            this.groupBox1 = new GroupBox();
            this.lvwDiaDanh = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.btnTaoThongTinNopDon = new MyXPButton();
            this.lblTieuDe = new Label();
            this.prgBar = new ProgressBar();
            this.btnOpenDanhSach = new MyXPButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // optCapBienDong
            // 
            this.optCapBienDong.AutoSize = true;
            this.optCapBienDong.Location = new Point(357, 79);
            this.optCapBienDong.Name = "optBienDong";
            this.optCapBienDong.Size = new Size(95, 17);
            this.optCapBienDong.TabIndex = 514;
            this.optCapBienDong.Text = "Cấp biến động";
            this.optCapBienDong.UseVisualStyleBackColor = true;
            this.optCapBienDong.CheckedChanged += new EventHandler(this.optCapBienDong_CheckedChanged);
            // 
            // optCapDoi
            // 
            this.optCapDoi.AutoSize = true;
            this.optCapDoi.Location = new Point(289, 79);
            this.optCapDoi.Name = "optCapDoi";
            this.optCapDoi.Size = new Size(62, 17);
            this.optCapDoi.TabIndex = 513;
            this.optCapDoi.Text = "Cấp đổi";
            this.optCapDoi.UseVisualStyleBackColor = true;
            this.optCapDoi.CheckedChanged += new EventHandler(this.optCapDoi_CheckedChanged);
            // 
            // optCapMoi
            // 
            this.optCapMoi.AutoSize = true;
            this.optCapMoi.Location = new Point(209, 79);
            this.optCapMoi.Name = "optCapMoi";
            this.optCapMoi.Size = new Size(63, 17);
            this.optCapMoi.TabIndex = 512;
            this.optCapMoi.Text = "Cấp mới";
            this.optCapMoi.UseVisualStyleBackColor = true;
            this.optCapMoi.CheckedChanged += new EventHandler(this.optCapMoi_CheckedChanged);
            // 
            // optTatCa
            // 
            this.optTatCa.AutoSize = true;
            this.optTatCa.Checked = true;
            this.optTatCa.Location = new Point(289, 128);
            this.optTatCa.Name = "optTatCa";
            this.optTatCa.Size = new Size(56, 17);
            this.optTatCa.TabIndex = 511;
            this.optTatCa.TabStop = true;
            this.optTatCa.Text = "Tất cả";
            this.optTatCa.UseVisualStyleBackColor = true;
            this.optTatCa.CheckedChanged += new EventHandler(this.optTatCa_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.SteelBlue;
            this.panel1.Location = new Point(-2, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(494, 8);
            this.panel1.TabIndex = 510;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lvwDiaDanh);
            this.groupBox1.Location = new Point(1, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(168, 267);
            this.groupBox1.TabIndex = 509;
            this.groupBox1.TabStop = false;
            // 
            // lvwDiaDanh
            // 
            this.lvwDiaDanh.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvwDiaDanh.Font = new Font(".VnTime", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lvwDiaDanh.FullRowSelect = true;
            this.lvwDiaDanh.GridLines = true;
            this.lvwDiaDanh.HeaderStyle = ColumnHeaderStyle.None;
            this.lvwDiaDanh.HideSelection = false;
            this.lvwDiaDanh.HoverSelection = true;
            this.lvwDiaDanh.Location = new Point(7, 14);
            this.lvwDiaDanh.MultiSelect = false;
            this.lvwDiaDanh.Name = "lvwDiaDanh";
            this.lvwDiaDanh.Size = new Size(155, 245);
            this.lvwDiaDanh.TabIndex = 479;
            this.lvwDiaDanh.UseCompatibleStateImageBehavior = false;
            this.lvwDiaDanh.View = View.Details;
            this.lvwDiaDanh.SelectedIndexChanged += new EventHandler(this.lvwDiaDanh_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 38;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 108;
            // 
            // btnTaoThongTinNopDon
            // 
            this.btnTaoThongTinNopDon.AdjustImageLocation = new Point(0, 0);
            this.btnTaoThongTinNopDon.BtnShape = emunType.BtnShape.Rectangle;
            this.btnTaoThongTinNopDon.BtnStyle = emunType.XPStyle.Default;
            this.btnTaoThongTinNopDon.Location = new Point(214, 180);
            this.btnTaoThongTinNopDon.Name = "btnTaoThongTinNopDon";
            this.btnTaoThongTinNopDon.Size = new Size(236, 26);
            this.btnTaoThongTinNopDon.TabIndex = 508;
            this.btnTaoThongTinNopDon.Text = "Tạo danh sách đã nộp đơn đăng ký";
            this.btnTaoThongTinNopDon.UseVisualStyleBackColor = true;
            this.btnTaoThongTinNopDon.Click += new EventHandler(this.btnTaoThongTinNopDon_Click);
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new Font(".VnTime", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = Color.SteelBlue;
            this.lblTieuDe.Location = new Point(1, -1);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new Size(476, 47);
            this.lblTieuDe.TabIndex = 507;
            this.lblTieuDe.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // prgBar
            // 
            this.prgBar.Location = new Point(-2, 317);
            this.prgBar.Name = "prbar";
            this.prgBar.Size = new Size(494, 18);
            this.prgBar.Step = 1;
            this.prgBar.TabIndex = 515;
            // 
            // btnOpenDanhSach
            // 
            this.btnOpenDanhSach.AdjustImageLocation = new Point(0, 0);
            this.btnOpenDanhSach.BtnShape = emunType.BtnShape.Rectangle;
            this.btnOpenDanhSach.BtnStyle = emunType.XPStyle.Default;
            this.btnOpenDanhSach.Location = new Point(188, 272);
            this.btnOpenDanhSach.Name = "btnOpenDanhSach";
            this.btnOpenDanhSach.Size = new Size(284, 26);
            this.btnOpenDanhSach.TabIndex = 520;
            this.btnOpenDanhSach.Text = "Mở danh sách nộp đơn";
            this.btnOpenDanhSach.UseVisualStyleBackColor = true;
            this.btnOpenDanhSach.Click += new EventHandler(this.btnOpenDanhSach_Click);
            // 
            // frmDanhSachNopDon
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 329);
            this.Controls.Add(this.btnOpenDanhSach);
            this.Controls.Add(this.prgBar);
            this.Controls.Add(this.optCapBienDong);
            this.Controls.Add(this.optCapDoi);
            this.Controls.Add(this.optCapMoi);
            this.Controls.Add(this.optTatCa);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnTaoThongTinNopDon);
            this.Controls.Add(this.lblTieuDe);
            this.MaximizeBox = false;
            this.Name = "frmDanhSachNopDon";
            this.Text = "Danh sách nộp đơn";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
