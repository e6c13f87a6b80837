/*
 * Builds the list of land users who are not yet eligible for a certificate, for the current
 * commune. The constructor reads the heading names once and fills the list with distinct place
 * names of owners. The create button then runs three steps in order: it numbers the pages and rows
 * of parcels whose DuDieuKienCapGiay is 0, rebuilds the TrangCuoiDSCDDKCG summary table with
 * owner, parcel and area totals, and hands the progress bar and titles to LandSummaryExporter. The
 * steps share strSQL, oDataTable and the dataset refilled by every ConnectDB call. The Report
 * methods fill Crystal Reports header parameters from the same fields and the selected place name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using LIS.Components;
using Data;
using FontConverter = Data.FontConverter;

namespace LIS
{
    public class frmDanhSachChuaDuDieuKienCapGiay : Form
    {
        /// <summary>
        /// Query results are read from DatabaseHelper.oDataSet after each ConnectDB call, so a
        /// later ConnectDB replaces the tables an earlier one returned. DoSQL runs statements that
        /// return no rows.
        /// </summary>
        private ProcessData DatabaseHelper;
        private LandRecordQueries CodeLookup;
        /// <summary>
        /// The header strings below are read once in the constructor. The commune, district and
        /// province names pass through ConvertToUnicode; the title strings and strMaCap are kept as
        /// returned.
        /// </summary>
        private string strCommuneNameEscaped;
        private string strCommuneName;
        private string strTenCap;
        private string strDistrictName;
        private string strDistrictTitle;
        private string strProvinceName;
        private string strProvinceTitle;
        /// <summary>
        /// Parsed with Int32.Parse by the report methods, so it must hold an integer string or
        /// those methods throw.
        /// </summary>
        private string strMaCap;
        /// <summary>
        /// Shared scratch text that every method overwrites before it runs its own query.
        /// </summary>
        private string strSQL;
        private DataTable oDataTable;
        private FontConverter TextConverter;
        private Label lblTieuDe;
        private MyXPButton btnTaoThongTinDuDieuKienCapGiay;
        private ProgressBar prbar;
        private GroupBox groupBox1;
        private ListView lvwDiaDanh;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Panel panel1;
        private MyXPButton btnOpenDanhSach;
        /// <summary>
        /// Counts progress steps across ExportDsCoTrang and TrangTrongDSChuaDuDKCapGiay and keeps
        /// counting across clicks. When it passes 1000 the bar goes back to 0, so the bar keeps
        /// moving instead of stopping at its maximum of 1000.
        /// </summary>
        private int demTrangle = 0;
        /// <summary>
        /// Text of the place name selected in the list. It stays null when the list has no items.
        /// </summary>
        private string strDiaDanh = null;
        private IContainer components = null;

        /// <summary>
        /// Header values are read over one connection opened with OpenConnect, and that connection
        /// is closed before the list query runs through ConnectDB. The first list item is then
        /// preselected so strDiaDanh has a value before the user clicks.
        /// </summary>
        public frmDanhSachChuaDuDieuKienCapGiay()
        {
            InitializeComponent();
            DatabaseHelper = new ProcessData();
            CodeLookup = new LandRecordQueries();
            TextConverter = new FontConverter();

            // The range 0 to 1000 with step 1 matches the point where demTrangle wraps, at 1000
            // steps.
            prbar.Minimum = 0;
            prbar.Maximum = 1000;
            prbar.Step = 1;

            DatabaseHelper.OpenConnect();
            lblTieuDe.Text = CodeLookup.GetFullAddressWithTitles(DatabaseHelper.oConnect);
            strCommuneNameEscaped = CodeLookup.GetCommuneNameEscaped(DatabaseHelper.oConnect);
            strCommuneName = TextConverter.ConvertToUnicode(CodeLookup.GetCommuneName(DatabaseHelper.oConnect));
            strDistrictName = TextConverter.ConvertToUnicode(CodeLookup.GetDistrictName(DatabaseHelper.oConnect));
            strProvinceName = TextConverter.ConvertToUnicode(CodeLookup.GetProvinceName(DatabaseHelper.oConnect));
            strMaCap = CodeLookup.GetAdminLevelId(DatabaseHelper.oConnect);
            strTenCap = CodeLookup.GetAdminUnitTitle(DatabaseHelper.oConnect);
            strDistrictTitle = CodeLookup.GetDistrictTitle(DatabaseHelper.oConnect);
            strProvinceTitle = CodeLookup.GetProvinceTitle(DatabaseHelper.oConnect);
            DatabaseHelper.oConnect.Close();

            TextConverter = new FontConverter();
            // ABS(DN) = 1 accepts a DN of either 1 or -1. Null and blank place names are left out,
            // so they never reach the list.
            strSQL = "Select DISTINCT Dia_DanhO from CHUSD Where ABS(DN) = 1 and Dia_DanhO <> \" \" and Dia_DanhO is not null order by Dia_DanhO   ";
            DatabaseHelper.ConnectDB(strSQL);          
            lvwDiaDanh.Items.Clear();

            ListViewLoader oDiaDanh = new ListViewLoader();
            oDiaDanh.FillListViewWithRowNumbers(lvwDiaDanh, DatabaseHelper.oDataSet.Tables[0]);
            // The first item's second column is read directly, which gives strDiaDanh a default
            // even if the user never changes the selection.
            if( lvwDiaDanh.Items.Count > 0)
            {
               lvwDiaDanh.Items[0].Selected = true;
                strDiaDanh = lvwDiaDanh.Items[0].SubItems[1].Text;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example
        /// a'b becomes a''b. Null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
       
        /// <summary>
        /// Returns "3" unless the first row of the summary table holds a non-empty LoaiDon, in
        /// which case that text is returned.
        /// </summary>
        private string GetLoaiDon()
        {
            string strLDD = "3";
            strSQL = " Select DISTINCT LoaiDon from TrangCuoiDSCDDKCG";
            DatabaseHelper.ConnectDB(strSQL);
            if (DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                if (DatabaseHelper.oDataSet.Tables[0].Rows[0]["LoaiDon"].ToString() != string.Empty)
                {
                    strLDD = DatabaseHelper.oDataSet.Tables[0].Rows[0]["LoaiDon"].ToString();
                }
            }

            return strLDD;
        }

        /// <summary>
        /// The order matters: the page numbers and the summary table are written to the database
        /// before the exporter is called. The bar is set back to 0 before the completion message
        /// appears.
        /// </summary>
        private void btnTaoThongTinDuDieuKienCapGiay_Click(object sender, EventArgs e)
        {
            ExportDsCoTrang();
            TrangTrongDSChuaDuDKCapGiay();
            TaoDanhSachChuaDuDieuKienCapGiay();
            prbar.Value = 0;
            DialogResult dlr = MessageBox.Show("Đã tạo xong danh sách chưa đủ điều kiện cấp giấy !", GlobalDefining.messCaption);
        }

        private void ExportDsCoTrang()
        {
            int lstt, dong, trangapcuoi;
            int socd = 0;
            int demTrang = 1;

            // Clears page and order numbers on every parcel of the commune first, so parcels that
            // have dropped off the list do not keep numbers from an earlier run.
            strSQL = "Update Thuadat set TrangCDDKCG = 0 , ThuTuDSCDDKCG = 0 Where Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            bool reset = DatabaseHelper.DoSQL(strSQL);
            // Collects the distinct place names of owners with DN of 1 or -1 and not-eligible
            // parcels in the current commune, sorted by name.
            strSQL = "select Distinct Dia_DanhO from ThuaDat a, ChuSD b Where a.Ma_CSD = b.Ma_CSD ";
            strSQL = strSQL + " and abs(DN) = 1 and  Abs(DuDieuKienCapGiay)=0  ";
            strSQL = strSQL + "  and a.Ma_Xa = '" + GlobalDefining.strMaXa + "'   order by Dia_DanhO ";
            DatabaseHelper.ConnectDB(strSQL);
            if (DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                oDataTable = DatabaseHelper.oDataSet.Tables[0];
                socd = oDataTable.Rows.Count;
                // The names are copied into an array before the per-name queries run, because each
                // ConnectDB inside the loop replaces the dataset the names came from.
                string[] strDanhO = new string[socd];

                int ix = 0;
                foreach (DataRow rowApDung in oDataTable.Rows)
                {
                    strDanhO[ix] = rowApDung["Dia_DanhO"].ToString().Trim();
                    ix++;
                }
                oDataTable.Dispose();

                for (int i = 0; i < socd; i++)
                {
                    // Selects parcels of owners whose DTSD short code is GDC in this place name.
                    // They are ordered by the owner name code columns, then owner, map sheet and
                    // parcel, which sets the order numbers written below. GROUP BY returns one row
                    // per distinct combination of the grouped columns, so a parcel with several
                    // Ma_MDSD values returns more than once, and the numbers from its last row are
                    // the ones that remain.
                    strSQL = "Select SH_BD, Ma_Thua, a.Ma_CSD from CHUSD a, THUADAT b, DTSD c ";
                    strSQL = strSQL + " Where a.Ma_CSD = b.Ma_CSD  and a.Ma_Xa = '" + GlobalDefining.strMaXa + "'   and c.Ma_DTSD = a.Ma_DTSD ";
                    strSQL = strSQL + " And Abs(DN) = 1 And Abs(DuDieuKienCapGiay) = 0  and Dia_danho = '" + SqlText(strDanhO[i]) + "'";
                    strSQL = strSQL + " and c.VietTat = 'GDC' ";
                    strSQL = strSQL + " Group by  SH_BD, Ma_Thua, a.Ma_CSD , Ma_MDSD ";
                    strSQL = strSQL + " ,Dia_danhO, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8 ";
                    strSQL = strSQL + " ORDER BY Dia_danhO, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, a.Ma_CSD , SH_BD, Ma_Thua ";
                    DatabaseHelper.ConnectDB(strSQL);
                    if (DatabaseHelper.oDataSet.Tables.Count > 0)
                    {
                        oDataTable = DatabaseHelper.oDataSet.Tables[0];
                        // These three literal place values use the short layout: a start of 2 with
                        // 14 lines per page, so page 1 takes 12 rows. All other names start at 4
                        // with 23 lines.
                        if (strDanhO[i] == "x©m canh" || strDanhO[i] == "X©m canh" || strDanhO[i] == "X©m Canh")
                        {
                            lstt = 2;
                            dong = 14;
                        }
                        else
                        {
                            lstt = 4;
                            dong = 23;
                        }
                        // Page and order numbers restart at the first page for each place name.
                        demTrang = 1;
                        trangapcuoi = 0;

                        foreach (DataRow row in oDataTable.Rows)
                        {
                            lstt++;
                            // trangapcuoi is the running order within the group. It starts at 1
                            // and does not restart when a new page begins.
                            trangapcuoi++;

                            if (lstt > dong)
                            {
                                lstt = 0;
                                demTrang++;
                            }

                            strSQL = "Update Thuadat set TrangCDDKCG = " + demTrang + " , ThuTuDSCDDKCG = " + trangapcuoi;
                            // SH_BD and Ma_Thua are written into the statement without quotes, so
                            // the statement depends on them being numeric.
                            strSQL = strSQL +  "   Where  SH_BD = " + row["SH_BD"].ToString() + "  and Ma_Thua = " + row["Ma_Thua"].ToString() + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                            DatabaseHelper.DoSQL(strSQL);
                            demTrangle++;

                            if (demTrangle > 1000)
                            {
                                demTrangle = 0;
                                prbar.Value = 0;
                            }

                            prbar.PerformStep();

                        }

                    }

                    // Parcels of owners whose DTSD short code is not GDC are numbered as one
                    // sequence ordered across place names, because this query has no place-name
                    // filter. Each page holds 14 lines after a start of 2.
                    strSQL = "Select SH_BD, Ma_Thua, a.Ma_CSD from CHUSD a, THUADAT b, DTSD c ";
                    strSQL = strSQL + " Where a.Ma_CSD = b.Ma_CSD  and a.Ma_Xa = '" + GlobalDefining.strMaXa + "'   and c.Ma_DTSD = a.Ma_DTSD ";
                    strSQL = strSQL + " And Abs(DN) = 1 And Abs(DuDieuKienCapGiay) = 0  ";
                    strSQL = strSQL + " and c.VietTat <> 'GDC' ";
                    strSQL = strSQL + " Group by  SH_BD, Ma_Thua, a.Ma_CSD , Ma_MDSD ";
                    strSQL = strSQL + " ,Dia_danhO, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8 ";
                    strSQL = strSQL + " ORDER BY Dia_danhO, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, a.Ma_CSD ,SH_BD, Ma_Thua ";
                    DatabaseHelper.ConnectDB(strSQL);
                    if (DatabaseHelper.oDataSet.Tables.Count > 0)
                    {
                        oDataTable = DatabaseHelper.oDataSet.Tables[0];
                        lstt = 2;
                        demTrang = 1;
                        trangapcuoi = 0;

                        foreach (DataRow row in oDataTable.Rows)
                        {
                            lstt++;
                            trangapcuoi++;
                            dong = 14;

                            if (lstt > dong)
                            {
                                lstt = 0;
                                demTrang++;
                            }

                            strSQL = "Update Thuadat set TrangCDDKCG = " + demTrang + " , ThuTuDSCDDKCG = " + trangapcuoi;
                            strSQL = strSQL + "   Where  SH_BD = " + row["SH_BD"].ToString() + "  and Ma_Thua = " + row["Ma_Thua"].ToString() + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                            DatabaseHelper.DoSQL(strSQL);
                            demTrangle++;

                            if (demTrangle > 1000)
                            {
                                demTrangle = 0;
                                prbar.Value = 0;
                            }

                            prbar.PerformStep();

                        }

                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds TrangCuoiDSCDDKCG from scratch. The table is dropped first so that SELECT INTO
        /// can create it again with one row per place name and Ma_Xa. Owners whose Ma_DTSD is not
        /// '1' are pooled under one fixed label instead of their own place names. This query fills
        /// SoChu only; SoThua and DienTich start at 0 and are filled in by the loop below.
        /// </summary>
        private void TrangTrongDSChuaDuDKCapGiay()
        {
            DatabaseHelper.DoSQL("Drop table TrangCuoiDSCDDKCG");
            strSQL = " Select *  into TrangCuoiDSCDDKCG From (SELECT Dia_DanhO, Ma_Xa, count(Ma_CSD) AS SoChu, 0 As SoThua, 0 As DienTich  ";
            strSQL = strSQL + " From (";
            strSQL = strSQL + " SELECT a.Ma_CSD, 'C¸c tæ chøc' As Dia_DanhO, a.Ma_Xa";
            strSQL = strSQL + " FROM ChuSD AS a, ThuaDat AS b";
            strSQL = strSQL + " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=0 and  Ma_DTSD <> '1'";
            strSQL = strSQL + " GROUP BY  a.Ma_CSD, a.Ma_Xa ";
            // The inner GROUP BY reduces each owner to a single row per place, so SoChu counts
            // owners, not parcels. For example, an owner with three parcels in one place adds 1 to
            // SoChu, while the parcel query below adds 3 to SoThua.
            strSQL = strSQL + " UNION SELECT a.Ma_CSD, Dia_DanhO, a.Ma_Xa";
            strSQL = strSQL + " FROM ChuSD AS a, ThuaDat AS b";
            strSQL = strSQL + " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=0 and  Ma_DTSD = '1'";
            strSQL = strSQL + " GROUP BY Dia_DanhO, a.Ma_CSD, a.Ma_Xa";
            strSQL = strSQL + " ORDER BY Dia_DanhO )";
            strSQL = strSQL + " GROUP BY Dia_DanhO, Ma_Xa )";
            bool created = DatabaseHelper.DoSQL(strSQL);

            // Computes parcel counts and area sums with the same split by Ma_DTSD and the same
            // pooled label, so each result row matches a row created by the statement above.
            strSQL = "SELECT count(Ma_Thua) AS SoThua, sum(Dien_Tich) AS DienTich, 'C¸c tæ chøc' As Dia_DanhO, a.Ma_Xa";
            strSQL = strSQL + " FROM ChuSD AS a, ThuaDat AS b ";
            strSQL = strSQL + " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=0 and Ma_DTSD <> '1'";
            strSQL = strSQL + " GROUP BY  a.Ma_Xa ";
            strSQL = strSQL + " UNION SELECT count(Ma_Thua) AS SoThua, sum(Dien_Tich) AS DienTich, Dia_DanhO, a.Ma_Xa";
            strSQL = strSQL + " FROM ChuSD AS a, ThuaDat AS b ";
            strSQL = strSQL + " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=0 and Ma_DTSD = '1'";
            strSQL = strSQL + " GROUP BY Dia_DanhO, a.Ma_Xa ";
            strSQL = strSQL + " ORDER BY Dia_DanhO ";

            DatabaseHelper.ConnectDB(strSQL);
            if (DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                oDataTable = DatabaseHelper.oDataSet.Tables[0];
                foreach (DataRow row in oDataTable.Rows)
                {
                    // Each summary row is matched on place name and Ma_Xa, so a place name that
                    // occurs under more than one Ma_Xa keeps the counts of its own Ma_Xa.
                    // DienTich is inserted as the invariant text of the sum, or 0 when the sum is
                    // null.
                    strSQL = "Update TrangCuoiDSCDDKCG set SoThua = " + row["SoThua"].ToString();
                    strSQL = strSQL + ", DienTich = " + (row["DienTich"] == DBNull.Value ? "0" : Convert.ToString(row["DienTich"], System.Globalization.CultureInfo.InvariantCulture));
                    strSQL = strSQL + " Where Dia_DanhO = '" + SqlText(row["Dia_DanhO"].ToString()) + "' and Ma_Xa = '" + SqlText(row["Ma_Xa"].ToString()) + "'";
                    bool s = DatabaseHelper.DoSQL(strSQL);

                    // Uses the same progress counter and wrap at 1000 as the numbering pass.
                    demTrangle++;

                    if (demTrangle > 1000)
                    {
                        demTrangle = 0;
                        prbar.Value = 0;
                    }

                    prbar.PerformStep();
                }
            }

        }

        /// <summary>
        /// MultiSelect is off, so at most one item is selected. Its second column becomes
        /// strDiaDanh. When the selection is cleared, the previous value is kept. HoverSelection is
        /// on, so hovering over an item can also change the selection.
        /// </summary>
        private void lvwDiaDanh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwDiaDanh.SelectedItems.Count > 0)
            {
                strDiaDanh = lvwDiaDanh.Items[lvwDiaDanh.SelectedIndices[0]].SubItems[1].Text;
            }
        }

        /// <summary>
        /// Sets six parameters on the given report: the commune code, the administrative level as
        /// an integer, the converted commune, district and province names, and the selected place
        /// name. The report is then bound to a new frmReport viewer, which opens without blocking
        /// this form.
        /// </summary>
        private void Report(CrystalDecisions.CrystalReports.Engine.ReportClass myReport)
        {
            frmReport frm = new frmReport();
            //Ma xa
            CrystalDecisions.Shared.ParameterValues paravl = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval.Value = GlobalDefining.strMaXa;
            paravl.Add(paraval);
            myReport.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paravl);
            //Cap            
            CrystalDecisions.Shared.ParameterValues paravl1 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval1.Value = Int32.Parse(strMaCap);
            paravl1.Add(paraval1);
            myReport.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(paravl1);
            //Ten xa
            CrystalDecisions.Shared.ParameterValues paravl2 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval2.Value = strCommuneName;
            paravl2.Add(paraval2);
            myReport.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(paravl2);
            //Ten huyen
            CrystalDecisions.Shared.ParameterValues paravl3 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval3.Value = strDistrictName;
            paravl3.Add(paraval3);
            myReport.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(paravl3);
            //Ten tinh
            CrystalDecisions.Shared.ParameterValues paravl4 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval4.Value = strProvinceName;
            paravl4.Add(paraval4);
            myReport.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(paravl4);
            //Dia danh
            CrystalDecisions.Shared.ParameterValues paravl5 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval5.Value = strDiaDanh;
            paravl5.Add(paraval5);
            myReport.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(paravl5);

            frm.cRV.ReportSource = myReport;
            frm.cRV.Refresh();
            frm.Show();
        }

        /// <summary>
        /// Sets the same six parameters as Report, plus paraThongTinDiaDanh, which takes the
        /// heading text that the constructor built from the full address with titles.
        /// </summary>
        private void ReportThongTinDiaDanh(CrystalDecisions.CrystalReports.Engine.ReportClass myReport)
        {
            frmReport frm = new frmReport();
            //Ma xa
            CrystalDecisions.Shared.ParameterValues paravl = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval.Value = GlobalDefining.strMaXa;
            paravl.Add(paraval);
            myReport.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paravl);
            //Cap            
            CrystalDecisions.Shared.ParameterValues paravl1 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval1.Value = Int32.Parse(strMaCap);
            paravl1.Add(paraval1);
            myReport.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(paravl1);
            //Ten xa
            CrystalDecisions.Shared.ParameterValues paravl2 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval2.Value = strCommuneName;
            paravl2.Add(paraval2);
            myReport.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(paravl2);
            //Ten huyen
            CrystalDecisions.Shared.ParameterValues paravl3 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval3.Value = strDistrictName;
            paravl3.Add(paraval3);
            myReport.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(paravl3);
            //Ten tinh
            CrystalDecisions.Shared.ParameterValues paravl4 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval4.Value = strProvinceName;
            paravl4.Add(paraval4);
            myReport.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(paravl4);
            //Dia danh
            CrystalDecisions.Shared.ParameterValues paravl5 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval5.Value = strDiaDanh;
            paravl5.Add(paraval5);
            myReport.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(paravl5);
            //Thong tin dia danh
            CrystalDecisions.Shared.ParameterValues paravl6 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval6.Value = lblTieuDe.Text;
            paravl6.Add(paraval6);
            myReport.DataDefinition.ParameterFields["paraThongTinDiaDanh"].ApplyCurrentValues(paravl6);

            frm.cRV.ReportSource = myReport;
            frm.cRV.Refresh();
            frm.Show();
        }

        /// <summary>
        /// Sets the same parameters as Report except the place name, so the selection in the list
        /// does not affect this report.
        /// </summary>
        private void ReportChuSD(CrystalDecisions.CrystalReports.Engine.ReportClass myReport)
        {
            frmReport frm = new frmReport();
            //Ma xa
            CrystalDecisions.Shared.ParameterValues paravl = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval.Value = GlobalDefining.strMaXa;
            paravl.Add(paraval);
            myReport.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paravl);
            //Cap            
            CrystalDecisions.Shared.ParameterValues paravl1 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval1.Value = Int32.Parse(strMaCap);
            paravl1.Add(paraval1);
            myReport.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(paravl1);
            //Ten xa
            CrystalDecisions.Shared.ParameterValues paravl2 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval2.Value = strCommuneName;
            paravl2.Add(paraval2);
            myReport.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(paravl2);
            //Ten huyen
            CrystalDecisions.Shared.ParameterValues paravl3 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval3.Value = strDistrictName;
            paravl3.Add(paraval3);
            myReport.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(paravl3);
            //Ten tinh
            CrystalDecisions.Shared.ParameterValues paravl4 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval4.Value = strProvinceName;
            paravl4.Add(paraval4);
            myReport.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(paravl4);

            frm.cRV.ReportSource = myReport;
            frm.cRV.Refresh();
            frm.Show();
        }

        /// <summary>
        /// Passes only the commune code and the selected place name. Add returns the position of
        /// the new value, which is stored in rs and rs1.
        /// </summary>
        private void ReportNguoiSD(CrystalDecisions.CrystalReports.Engine.ReportClass myReport)
        {
            frmReport frm = new frmReport();
            //Ma xa
            CrystalDecisions.Shared.ParameterValues paravl = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval.Value = GlobalDefining.strMaXa;
            int rs = paravl.Add(paraval);
            myReport.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paravl);
            //Dia danh
            CrystalDecisions.Shared.ParameterValues paravl1 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paraval1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paraval1.Value = strDiaDanh;
            int rs1 = paravl1.Add(paraval1);
            myReport.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(paravl1);

            frm.cRV.ReportSource = myReport;
            frm.cRV.Refresh();
            frm.Show();
        }

        /// <summary>
        /// Moves the bar to 50 before passing it to the exporter with the administrative unit,
        /// district and province titles, then sets the bar back to 0.
        /// </summary>
        private void TaoDanhSachChuaDuDieuKienCapGiay()
        {
            prbar.Value = 50;
            LandSummaryExporter oChinhLyHoSo = new LandSummaryExporter();
            oChinhLyHoSo.ChinhLyHoSoCapNhatCapBangXoaNhap(prbar, strTenCap, strDistrictTitle, strProvinceTitle);
            prbar.Value = 0;
        }

        private void btnOpenDanhSach_Click(object sender, EventArgs e)
        {
            // The file is looked for under a folder named after the commune code inside the
            // startup folder. For example, code X gives StartupPath\X\XDSChuaDuDkCapGiay.xls.
            String fileName = GlobalDefining.strMaXa +"DSChuaDuDkCapGiay.xls";
            FileInfo oFileInfo = new FileInfo(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + fileName);
            if (oFileInfo.Exists)
            {
                // Process.Start opens the file with the program Windows associates with .xls.
                Process.Start(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + fileName);
            }
            else
            {
                DialogResult dlr = MessageBox.Show("Vui lòng tạo danh sách chưa đủ điều kiện cấp giấy theo địa danh chủ sử dụng !", GlobalDefining.messCaption);
            }
        }

        /// <summary>
        /// Releases the designer's component container when one was created, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the heading label, a two-column list with no headers inside the group box, the
        /// two action buttons and the progress bar. The heading and the list use the .VnTime font.
        /// The list's second column, 108 pixels wide, holds the text that is read into strDiaDanh.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvwDiaDanh = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnTaoThongTinDuDieuKienCapGiay = new LIS.Components.MyXPButton();
            this.btnOpenDanhSach = new LIS.Components.MyXPButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(2, 3);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(414, 47);
            this.lblTieuDe.TabIndex = 488;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(-2, 325);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(418, 13);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 499;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lvwDiaDanh);
            this.groupBox1.Location = new System.Drawing.Point(2, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(168, 264);
            this.groupBox1.TabIndex = 500;
            this.groupBox1.TabStop = false;
            // 
            // lvwDiaDanh
            // 
            this.lvwDiaDanh.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lvwDiaDanh.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwDiaDanh.FullRowSelect = true;
            this.lvwDiaDanh.GridLines = true;
            this.lvwDiaDanh.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwDiaDanh.HideSelection = false;
            this.lvwDiaDanh.HoverSelection = true;
            this.lvwDiaDanh.Location = new System.Drawing.Point(7, 14);
            this.lvwDiaDanh.MultiSelect = false;
            this.lvwDiaDanh.Name = "lvwDiaDanh";
            this.lvwDiaDanh.Size = new System.Drawing.Size(155, 245);
            this.lvwDiaDanh.TabIndex = 479;
            this.lvwDiaDanh.UseCompatibleStateImageBehavior = false;
            this.lvwDiaDanh.View = System.Windows.Forms.View.Details;
            this.lvwDiaDanh.SelectedIndexChanged += new System.EventHandler(this.lvwDiaDanh_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.Width = 38;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            this.columnHeader4.Width = 108;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(-1, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(417, 8);
            this.panel1.TabIndex = 501;
            // 
            // btnTaoThongTinDuDieuKienCapGiay
            // 
            this.btnTaoThongTinDuDieuKienCapGiay.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnTaoThongTinDuDieuKienCapGiay.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnTaoThongTinDuDieuKienCapGiay.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnTaoThongTinDuDieuKienCapGiay.Location = new System.Drawing.Point(176, 144);
            this.btnTaoThongTinDuDieuKienCapGiay.Name = "btnTaoThongTinDuDieuKienCapGiay";
            this.btnTaoThongTinDuDieuKienCapGiay.Size = new System.Drawing.Size(227, 39);
            this.btnTaoThongTinDuDieuKienCapGiay.TabIndex = 498;
            this.btnTaoThongTinDuDieuKienCapGiay.Text = "Tạo thông tin danh sách chưa đủ điều kiện cấp giấy theo địa danh chủ sử dụng";
            this.btnTaoThongTinDuDieuKienCapGiay.UseVisualStyleBackColor = true;
            this.btnTaoThongTinDuDieuKienCapGiay.Click += new System.EventHandler(this.btnTaoThongTinDuDieuKienCapGiay_Click);
            // 
            // btnOpenDanhSach
            // 
            this.btnOpenDanhSach.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenDanhSach.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenDanhSach.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenDanhSach.Location = new System.Drawing.Point(176, 280);
            this.btnOpenDanhSach.Name = "btnOpenDanhSach";
            this.btnOpenDanhSach.Size = new System.Drawing.Size(227, 39);
            this.btnOpenDanhSach.TabIndex = 548;
            this.btnOpenDanhSach.Text = "Mở danh sách chưa đủ điều kiện cấp giấy theo địa danh  chủ sử dụng";
            this.btnOpenDanhSach.UseVisualStyleBackColor = true;
            this.btnOpenDanhSach.Click += new System.EventHandler(this.btnOpenDanhSach_Click);
            // 
            // frmDanhSachChuaDuDieuKienCapGiay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 340);
            this.Controls.Add(this.btnOpenDanhSach);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.prbar);
            this.Controls.Add(this.btnTaoThongTinDuDieuKienCapGiay);
            this.Controls.Add(this.lblTieuDe);
            this.MaximizeBox = false;
            this.Name = "frmDanhSachChuaDuDieuKienCapGiay";
            this.Text = "DS chưa ĐĐK CG theo địa danh chủ SD";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
  }
